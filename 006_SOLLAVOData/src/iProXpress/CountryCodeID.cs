namespace iProXpress.Data
{
	/// <summary>
	/// The IDs of the design codes that have national load wizards. Germany (the DIN code) and
	/// Austria are the catalogue's 6 and 5; France, Italy and the Czech Republic are not in it.
	/// </summary>
	public enum CountryCodeID
	{
		EC5_France = 2,
		EC5_Italy = 3,
		EC5_CzechRepublic = 4,
		EC5_Austria = 5,
		EC5_Germany = 6
	}
}
