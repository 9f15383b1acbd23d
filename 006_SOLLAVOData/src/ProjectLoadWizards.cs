/*
 * Adds the per-country wind and snow wizard inputs to Project: text locations, integer zone,
 * region and category codes, double factors and one AreaLoad, the type the using directive brings
 * in. Every public setter passes through SetWizard, which stores a value and sets Modified only
 * when the value differs from the stored one. CopyLoadWizardSettings writes the backing fields
 * straight from another Project instead, so taking over settings read from a file leaves Modified
 * as it was. A new setting needs a field, a property calling SetWizard and a line in that copy, or
 * a loaded project keeps its old value for it.
 */
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The settings of the national wind and snow load wizards of the roof insulation fixings:
	/// the site (location, zones, terrain), which every fixing of the project shares. A change
	/// marks the project modified.
	/// </summary>
	public partial class Project
	{
		/// <summary>
		/// Until set or copied, the string fields hold null and the int and double fields hold 0.
		/// </summary>
		private string ec5GermanyLocation;
		private string ec5GermanyWindLoadLocationSubZone;
		private int ec5GermanyWindLoadSubZone;
		private int ec5GermanyWindLoadRegion;
		private int ec5GermanyWindLoadRegionSubZone;
		private int ec5GermanySnowLoadZone;
		private int ec5GermanySnowLoadRegion;
		private string ec5FranceTown;
		private int ec5FranceWindLoadECZone;
		private int ec5FranceWindLoadECCategory;
		/// <summary>
		/// Doubles are compared exactly by SetWizard, so storing 0.1 + 0.2 over 0.3 counts as a
		/// change because the two doubles differ in their last bit.
		/// </summary>
		private double ec5FranceOrographyFactor;
		private double ec5FranceRefRoughnessLength;
		private double ec5FranceTurbulenceFactor;
		private int ec5FranceSnowLoadZone;
		private string ec5AustriaWindLoadLocation;
		private int ec5AustriaWindLoadLocationType;
		private int ec5AustriaWindLoadECCategory;
		private double ec5AustriaOrographyFactor;
		private double ec5AustriaRefRoughnessLength;
		private int ec5AustriaSnowLoadZone;
		private string ec5AustriaSnowLoadLocation;
		private int ec5ItalyWindLoadZone;
		private int ec5ItalyWindLoadECCategory;
		private int ec5ItalySnowLoadZone;
		private string ec5ItalySnowLoadLocation;
		private int ec5CzechRepublicSnowLoadZone;
		/// <summary>
		/// SetWizard compares this value with AreaLoad's own Equals, whatever that defines.
		/// </summary>
		private AreaLoad ec5CzechRepublicSnowLoadZone8CustomLoad;

		/// <summary>
		/// Getters return the raw field and no setter validates or clamps, so any int or double,
		/// negative included, is accepted and stored.
		/// </summary>
		public string EC5_Germany_Location { get { return ec5GermanyLocation; } set { SetWizard(ref ec5GermanyLocation, value); } }
		public string EC5_Germany_WindLoadLocationSubZone { get { return ec5GermanyWindLoadLocationSubZone; } set { SetWizard(ref ec5GermanyWindLoadLocationSubZone, value); } }
		public int EC5_Germany_WindLoadSubZone { get { return ec5GermanyWindLoadSubZone; } set { SetWizard(ref ec5GermanyWindLoadSubZone, value); } }
		public int EC5_Germany_WindLoadRegion { get { return ec5GermanyWindLoadRegion; } set { SetWizard(ref ec5GermanyWindLoadRegion, value); } }
		public int EC5_Germany_WindLoadRegionSubZone { get { return ec5GermanyWindLoadRegionSubZone; } set { SetWizard(ref ec5GermanyWindLoadRegionSubZone, value); } }
		public int EC5_Germany_SnowLoadZone { get { return ec5GermanySnowLoadZone; } set { SetWizard(ref ec5GermanySnowLoadZone, value); } }
		public int EC5_Germany_SnowLoadRegion { get { return ec5GermanySnowLoadRegion; } set { SetWizard(ref ec5GermanySnowLoadRegion, value); } }
		public string EC5_France_Town { get { return ec5FranceTown; } set { SetWizard(ref ec5FranceTown, value); } }
		public int EC5_France_WindLoadECZone { get { return ec5FranceWindLoadECZone; } set { SetWizard(ref ec5FranceWindLoadECZone, value); } }
		public int EC5_France_WindLoadECCategory { get { return ec5FranceWindLoadECCategory; } set { SetWizard(ref ec5FranceWindLoadECCategory, value); } }
		public double EC5_France_OrographyFactor { get { return ec5FranceOrographyFactor; } set { SetWizard(ref ec5FranceOrographyFactor, value); } }
		public double EC5_France_RefRoughnessLength { get { return ec5FranceRefRoughnessLength; } set { SetWizard(ref ec5FranceRefRoughnessLength, value); } }
		public double EC5_France_TurbulenceFactor { get { return ec5FranceTurbulenceFactor; } set { SetWizard(ref ec5FranceTurbulenceFactor, value); } }
		public int EC5_France_SnowLoadZone { get { return ec5FranceSnowLoadZone; } set { SetWizard(ref ec5FranceSnowLoadZone, value); } }
		public string EC5_Austria_WindLoadLocation { get { return ec5AustriaWindLoadLocation; } set { SetWizard(ref ec5AustriaWindLoadLocation, value); } }
		public int EC5_Austria_WindLoadLocationType { get { return ec5AustriaWindLoadLocationType; } set { SetWizard(ref ec5AustriaWindLoadLocationType, value); } }
		public int EC5_Austria_WindLoadECCategory { get { return ec5AustriaWindLoadECCategory; } set { SetWizard(ref ec5AustriaWindLoadECCategory, value); } }
		public double EC5_Austria_OrographyFactor { get { return ec5AustriaOrographyFactor; } set { SetWizard(ref ec5AustriaOrographyFactor, value); } }
		public double EC5_Austria_RefRoughnessLength { get { return ec5AustriaRefRoughnessLength; } set { SetWizard(ref ec5AustriaRefRoughnessLength, value); } }
		public int EC5_Austria_SnowLoadZone { get { return ec5AustriaSnowLoadZone; } set { SetWizard(ref ec5AustriaSnowLoadZone, value); } }
		public string EC5_Austria_SnowLoadLocation { get { return ec5AustriaSnowLoadLocation; } set { SetWizard(ref ec5AustriaSnowLoadLocation, value); } }
		public int EC5_Italy_WindLoadZone { get { return ec5ItalyWindLoadZone; } set { SetWizard(ref ec5ItalyWindLoadZone, value); } }
		public int EC5_Italy_WindLoadECCategory { get { return ec5ItalyWindLoadECCategory; } set { SetWizard(ref ec5ItalyWindLoadECCategory, value); } }
		public int EC5_Italy_SnowLoadZone { get { return ec5ItalySnowLoadZone; } set { SetWizard(ref ec5ItalySnowLoadZone, value); } }
		public string EC5_Italy_SnowLoadLocation { get { return ec5ItalySnowLoadLocation; } set { SetWizard(ref ec5ItalySnowLoadLocation, value); } }
		public int EC5_CzechRepublic_SnowLoadZone { get { return ec5CzechRepublicSnowLoadZone; } set { SetWizard(ref ec5CzechRepublicSnowLoadZone, value); } }
		public AreaLoad EC5_CzechRepublic_SnowLoadZone8CustomLoad { get { return ec5CzechRepublicSnowLoadZone8CustomLoad; } set { SetWizard(ref ec5CzechRepublicSnowLoadZone8CustomLoad, value); } }

		/// <summary>
		/// The static object.Equals returns true for two nulls and false when only one is null;
		/// otherwise it calls field.Equals(value), boxing value types for the call. Example:
		/// EC5_Italy_WindLoadZone at 3 set to 3 changes nothing, while set to 4 it stores 4 and
		/// sets Modified.
		/// </summary>
		private void SetWizard<T>(ref T field, T value)
		{
			// For doubles this treats NaN as equal to NaN, so assigning NaN over NaN does not mark
			// the project.
			if (!Equals(field, value))
			{
				field = value;
				// SetWizard only raises Modified and never clears it, so setting a value and then
				// setting it back still leaves the project marked.
				Modified = true;
			}
		}

		/// <summary>
		/// Takes the wizard settings of the project read from a file.
		/// </summary>
		private void CopyLoadWizardSettings(Project p)
		{
			// Reads p's private fields with no null check, so a null p throws here before any
			// field is taken; writing fields rather than properties keeps SetWizard out of the
			// copy.
			ec5GermanyLocation = p.ec5GermanyLocation;
			ec5GermanyWindLoadLocationSubZone = p.ec5GermanyWindLoadLocationSubZone;
			ec5GermanyWindLoadSubZone = p.ec5GermanyWindLoadSubZone;
			ec5GermanyWindLoadRegion = p.ec5GermanyWindLoadRegion;
			ec5GermanyWindLoadRegionSubZone = p.ec5GermanyWindLoadRegionSubZone;
			ec5GermanySnowLoadZone = p.ec5GermanySnowLoadZone;
			ec5GermanySnowLoadRegion = p.ec5GermanySnowLoadRegion;
			ec5FranceTown = p.ec5FranceTown;
			ec5FranceWindLoadECZone = p.ec5FranceWindLoadECZone;
			ec5FranceWindLoadECCategory = p.ec5FranceWindLoadECCategory;
			ec5FranceOrographyFactor = p.ec5FranceOrographyFactor;
			ec5FranceRefRoughnessLength = p.ec5FranceRefRoughnessLength;
			ec5FranceTurbulenceFactor = p.ec5FranceTurbulenceFactor;
			ec5FranceSnowLoadZone = p.ec5FranceSnowLoadZone;
			ec5AustriaWindLoadLocation = p.ec5AustriaWindLoadLocation;
			ec5AustriaWindLoadLocationType = p.ec5AustriaWindLoadLocationType;
			ec5AustriaWindLoadECCategory = p.ec5AustriaWindLoadECCategory;
			ec5AustriaOrographyFactor = p.ec5AustriaOrographyFactor;
			ec5AustriaRefRoughnessLength = p.ec5AustriaRefRoughnessLength;
			ec5AustriaSnowLoadZone = p.ec5AustriaSnowLoadZone;
			ec5AustriaSnowLoadLocation = p.ec5AustriaSnowLoadLocation;
			ec5ItalyWindLoadZone = p.ec5ItalyWindLoadZone;
			ec5ItalyWindLoadECCategory = p.ec5ItalyWindLoadECCategory;
			ec5ItalySnowLoadZone = p.ec5ItalySnowLoadZone;
			ec5ItalySnowLoadLocation = p.ec5ItalySnowLoadLocation;
			ec5CzechRepublicSnowLoadZone = p.ec5CzechRepublicSnowLoadZone;
			// This is the last field copied: each of the 27 fields declared above appears once in
			// this list, and a field left out would keep its previous value after a load.
			ec5CzechRepublicSnowLoadZone8CustomLoad = p.ec5CzechRepublicSnowLoadZone8CustomLoad;
		}
	}
}
