// Stand-in for the window models of the maker's load wizards: each takes the settings of its
// country's wizard and gives them back unchanged, with the user-defined load(s) that
// LoadWizardWindow lets the user enter. No national load is calculated.
using TellaRa.Common.Units;

namespace TellaRa.iProSuite.LoadWizards
{
	/// <summary>
	/// The loads a wizard hands back. Snow wizards have an accidental snow load as well.
	/// </summary>
	public abstract class LoadWizardWindowModel
	{
		protected LoadWizardWindowModel(AreaLoad userDefinedLoad, AreaLoad userDefinedAccidentalLoad, bool hasAccidentalLoad)
		{
			UserDefinedLoad = userDefinedLoad;
			UserDefinedAccidentalLoad = userDefinedAccidentalLoad;
			HasAccidentalLoad = hasAccidentalLoad;
		}

		public AreaLoad UserDefinedLoad { get; set; }

		public AreaLoad UserDefinedAccidentalLoad { get; set; }

		public bool HasAccidentalLoad { get; private set; }
	}
}

namespace TellaRa.iProSuite.LoadWizards.EC5_Germany
{
	using TellaRa.iProSuite.LoadWizards.Data.EC5_Germany;

	public class WindLoadWizardWindowModel : LoadWizardWindowModel
	{
		public WindLoadWizardWindowModel(WindLoadType type, string location, string locationSubZone, int subZone, int region, int regionSubZone, AreaLoad userDefinedLoad, Altitude altitude)
			: base(userDefinedLoad, null, false)
		{
			Type = type;
			Location = location;
			LocationSubZone = locationSubZone;
			SubZone = subZone;
			Region = region;
			RegionSubZone = regionSubZone;
		}

		public WindLoadType Type { get; set; }
		public string Location { get; set; }
		public string LocationSubZone { get; set; }
		public int SubZone { get; set; }
		public int Region { get; set; }
		public int RegionSubZone { get; set; }
	}

	public class SnowLoadWizardWindowModel : LoadWizardWindowModel
	{
		public SnowLoadWizardWindowModel(SnowLoadType type, string location, int zone, int region, AreaLoad userDefinedLoad, AccidentalSnowLoadType accidentalType, AreaLoad userDefinedAccidentalLoad, bool snowObstruction, Altitude altitude)
			: base(userDefinedLoad, userDefinedAccidentalLoad, true)
		{
			Type = type;
			Location = location;
			Zone = zone;
			Region = region;
			AccidentalType = accidentalType;
			SnowObstruction = snowObstruction;
		}

		public SnowLoadType Type { get; set; }
		public string Location { get; set; }
		public int Zone { get; set; }
		public int Region { get; set; }
		public AccidentalSnowLoadType AccidentalType { get; set; }
		public bool SnowObstruction { get; set; }
	}
}

namespace TellaRa.iProSuite.LoadWizards.EC5_France
{
	using TellaRa.iProSuite.LoadWizards.Data.EC5_France;

	public class WindLoadWizardWindowModel : LoadWizardWindowModel
	{
		public WindLoadWizardWindowModel(WindLoadType type, string town, int ecZone, int terrainCategory, double orographyFactor, Length refRoughnessLength, double turbulenceFactor, AreaLoad userDefinedLoad, Length ridgeHeight)
			: base(userDefinedLoad, null, false)
		{
			Type = type;
			Town = town;
			ECZone = ecZone;
			TerrainCategory = terrainCategory;
			OrographyFactor = orographyFactor;
			RefRoughnessLength = refRoughnessLength;
			TurbulenceFactor = turbulenceFactor;
		}

		public WindLoadType Type { get; set; }
		public string Town { get; set; }
		public int ECZone { get; set; }
		public int TerrainCategory { get; set; }
		public double OrographyFactor { get; set; }
		public Length RefRoughnessLength { get; set; }
		public double TurbulenceFactor { get; set; }
	}

	public class SnowLoadWizardWindowModel : LoadWizardWindowModel
	{
		public SnowLoadWizardWindowModel(SnowLoadType type, string town, int zone, AreaLoad userDefinedLoad, AreaLoad userDefinedAccidentalLoad, bool snowObstruction, Altitude altitude, Angle roofPitch)
			: base(userDefinedLoad, userDefinedAccidentalLoad, true)
		{
			Type = type;
			Town = town;
			Zone = zone;
			SnowObstruction = snowObstruction;
		}

		public SnowLoadType Type { get; set; }
		public string Town { get; set; }
		public int Zone { get; set; }
		public bool SnowObstruction { get; set; }
	}
}

namespace TellaRa.iProSuite.LoadWizards.EC5_Austria
{
	using TellaRa.iProSuite.LoadWizards.Data.EC5_Austria;

	public class WindLoadWizardWindowModel : LoadWizardWindowModel
	{
		public WindLoadWizardWindowModel(WindLoadType type, string location, int locationType, int terrainCategory, double orographyFactor, Length refRoughnessLength, AreaLoad userDefinedLoad, Altitude altitude, Length ridgeHeight)
			: base(userDefinedLoad, null, false)
		{
			Type = type;
			Location = location;
			LocationType = locationType;
			TerrainCategory = terrainCategory;
			OrographyFactor = orographyFactor;
			RefRoughnessLength = refRoughnessLength;
			Altitude = altitude;
		}

		public WindLoadType Type { get; set; }
		public string Location { get; set; }
		public int LocationType { get; set; }
		public int TerrainCategory { get; set; }
		public double OrographyFactor { get; set; }
		public Length RefRoughnessLength { get; set; }
		public Altitude Altitude { get; set; }
	}

	public class SnowLoadWizardWindowModel : LoadWizardWindowModel
	{
		public SnowLoadWizardWindowModel(SnowLoadType type, int zone, string location, AreaLoad userDefinedLoad, AreaLoad userDefinedAccidentalLoad, bool snowObstruction, Altitude altitude)
			: base(userDefinedLoad, userDefinedAccidentalLoad, true)
		{
			Type = type;
			Zone = zone;
			Location = location;
			SnowObstruction = snowObstruction;
		}

		public SnowLoadType Type { get; set; }
		public int Zone { get; set; }
		public string Location { get; set; }
		public bool SnowObstruction { get; set; }
	}
}

namespace TellaRa.iProSuite.LoadWizards.EC5_Italy
{
	using TellaRa.iProSuite.LoadWizards.Data.EC5_Italy;

	public class WindLoadWizardWindowModel : LoadWizardWindowModel
	{
		public WindLoadWizardWindowModel(WindLoadType type, int ecZone, int terrainCategory, AreaLoad userDefinedLoad, Altitude altitude, Length ridgeHeight)
			: base(userDefinedLoad, null, false)
		{
			Type = type;
			ECZone = ecZone;
			TerrainCategory = terrainCategory;
		}

		public WindLoadType Type { get; set; }
		public int ECZone { get; set; }
		public int TerrainCategory { get; set; }
	}

	public class SnowLoadWizardWindowModel : LoadWizardWindowModel
	{
		public SnowLoadWizardWindowModel(SnowLoadType type, int zone, string location, AreaLoad userDefinedLoad, AreaLoad userDefinedAccidentalLoad, bool snowObstruction, Altitude altitude)
			: base(userDefinedLoad, userDefinedAccidentalLoad, true)
		{
			Type = type;
			Zone = zone;
			Location = location;
			SnowObstruction = snowObstruction;
		}

		public SnowLoadType Type { get; set; }
		public int Zone { get; set; }
		public string Location { get; set; }
		public bool SnowObstruction { get; set; }
	}
}

namespace TellaRa.iProSuite.LoadWizards.EC5_CzechRepublic
{
	using TellaRa.iProSuite.LoadWizards.Data.EC5_CzechRepublic;

	public class SnowLoadWizardWindowModel : LoadWizardWindowModel
	{
		public SnowLoadWizardWindowModel(SnowLoadType type, int zone, AreaLoad zone8CustomLoad, AreaLoad userDefinedLoad, AreaLoad userDefinedAccidentalLoad, bool snowObstruction)
			: base(userDefinedLoad, userDefinedAccidentalLoad, true)
		{
			Type = type;
			Zone = zone;
			Zone8CustomLoad = zone8CustomLoad;
			SnowObstruction = snowObstruction;
		}

		public SnowLoadType Type { get; set; }
		public int Zone { get; set; }
		public AreaLoad Zone8CustomLoad { get; set; }
		public bool SnowObstruction { get; set; }
	}
}
