namespace SOLLAVO.Reports
{
	/// <summary>
	/// A quantity of the reports: the key of its symbol's picture (img_Alias) in
	/// Properties.Resources. AliasP names its picture in a column head.
	/// </summary>
	public sealed class Formula
	{
		public Formula(string alias)
		{
			Alias = alias;
			AliasP = alias;
		}

		public string Alias { get; private set; }

		public string AliasP { get; private set; }
	}

	/// <summary>
	/// The quantities whose symbols head the characteristic resistances.
	/// </summary>
	public static class Formulas
	{
		public static readonly Formula My_Rk = new Formula("My_Rk");
		public static readonly Formula Ftensk = new Formula("Ftensk");
		public static readonly Formula AngleS1 = new Formula("AngleS1");
		public static readonly Formula FTaxRkS1 = new Formula("FTaxRkS1");
		public static readonly Formula AngleS2 = new Formula("AngleS2");
		public static readonly Formula FTaxRkS2 = new Formula("FTaxRkS2");
		public static readonly Formula FTaxRk = new Formula("FTaxRk");
		public static readonly Formula FconcreteS1 = new Formula("FconcreteS1");
		public static readonly Formula FconcreteS2 = new Formula("FconcreteS2");
		public static readonly Formula FPaxRk = new Formula("FPaxRk");
		public static readonly Formula FhK = new Formula("FhK");
		public static readonly Formula FvRk = new Formula("FvRk");
	}
}

namespace SOLLAVO.Translations
{
	/// <summary>
	/// The screw's design characteristics, by the keys of their symbols' pictures
	/// ("Systemtilstand.key" in Properties.Resources).
	/// </summary>
	public static class Variables
	{
		public const string ConnMyk = "ConnMyk";
		public const string ConnFtk = "ConnFtk";
		public const string ConnFyk = "ConnFyk";
		public const string ConnFaxk = "ConnFaxk";
	}
}
