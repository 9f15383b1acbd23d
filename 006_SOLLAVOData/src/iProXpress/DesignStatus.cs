namespace iProXpress.Data
{
	public enum DesignStatus
	{
		Not_Designed,
		Designed
	}
}
