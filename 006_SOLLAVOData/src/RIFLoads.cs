using System;
using System.Xml.Serialization;
using TellaRa.Common.Units;
using EC5_Austria = TellaRa.iProSuite.LoadWizards.Data.EC5_Austria;
using EC5_CzechRepublic = TellaRa.iProSuite.LoadWizards.Data.EC5_CzechRepublic;
using EC5_France = TellaRa.iProSuite.LoadWizards.Data.EC5_France;
using EC5_Germany = TellaRa.iProSuite.LoadWizards.Data.EC5_Germany;
using EC5_Italy = TellaRa.iProSuite.LoadWizards.Data.EC5_Italy;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The characteristic loads of a roof insulation fixing, per m² of roof: the roofing's dead
	/// load, wind (suction) and snow, accidental snow, and a concentrated load. Wind and snow are
	/// user defined or come from the design code's load wizard; the wizards' own settings are the
	/// project's. A change clears the fixing's design.
	/// </summary>
	public class RIFLoads
	{
		private DeadLoadType deadLoadType;
		private AreaLoad dead = new AreaLoad();
		private AreaLoad userDefinedWind = new AreaLoad();
		private AreaLoad userDefinedSnow = new AreaLoad();
		private AreaLoad userDefinedSnowAccidental = new AreaLoad();
		private PointLoad conc = new PointLoad();
		private bool snowObstruction;
		private EC5_Germany.WindLoadType ec5GermanyWindLoadType;
		private EC5_Germany.SnowLoadType ec5GermanySnowLoadType;
		private EC5_Germany.AccidentalSnowLoadType ec5GermanyAccidentalSnowLoadType;
		private EC5_France.WindLoadType ec5FranceWindLoadType;
		private EC5_France.SnowLoadType ec5FranceSnowLoadType;
		private EC5_Austria.WindLoadType ec5AustriaWindLoadType;
		private EC5_Austria.SnowLoadType ec5AustriaSnowLoadType;
		private EC5_Italy.WindLoadType ec5ItalyWindLoadType;
		private EC5_Italy.SnowLoadType ec5ItalySnowLoadType;
		private EC5_CzechRepublic.SnowLoadType ec5CzechRepublicSnowLoadType;

		/// <summary>
		/// Raised when the wind, snow or accidental snow that a wizard defines may have changed.
		/// </summary>
		public event EventHandler WizardDefinedWindChanged;
		public event EventHandler WizardDefinedSnowChanged;
		public event EventHandler WizardDefinedSnowAccidentalChanged;

		[XmlIgnore]
		public RoofInsulationFixing RoofInsulationFixing { get; set; }

		[XmlIgnore]
		public DeadLoadType DeadLoadType
		{
			get { return deadLoadType; }
			set { if (deadLoadType != value) { deadLoadType = value; Changed(); } }
		}

		/// <summary>
		/// The ID of DeadLoadType, as the project file keeps it.
		/// </summary>
		[XmlAttribute("DeadLoadType")]
		public int DeadLoadTypeID
		{
			get { return deadLoadType != null ? deadLoadType.ID : 0; }
			set { deadLoadType = DeadLoadType.FindByID(value); }
		}

		public AreaLoad Dead
		{
			get { return dead; }
			set { if (dead != value) { dead = value; Changed(); } }
		}

		public AreaLoad UserDefinedWind
		{
			get { return userDefinedWind; }
			set { if (userDefinedWind != value) { userDefinedWind = value; Changed(); } }
		}

		public AreaLoad UserDefinedSnow
		{
			get { return userDefinedSnow; }
			set { if (userDefinedSnow != value) { userDefinedSnow = value; Changed(); } }
		}

		public AreaLoad UserDefinedSnowAccidental
		{
			get { return userDefinedSnowAccidental; }
			set { if (userDefinedSnowAccidental != value) { userDefinedSnowAccidental = value; Changed(); } }
		}

		/// <summary>
		/// The loads the design takes. The wizards' stand-in defines none of its own (its only load
		/// type is UserDefined), so these are the user-defined loads.
		/// </summary>
		[XmlIgnore]
		public AreaLoad Wind
		{
			get { return userDefinedWind; }
		}

		[XmlIgnore]
		public AreaLoad Snow
		{
			get { return userDefinedSnow; }
		}

		[XmlIgnore]
		public AreaLoad SnowAccidental
		{
			get { return userDefinedSnowAccidental; }
		}

		/// <summary>
		/// Concentrated load on the roofing; for information, it is not designed for.
		/// </summary>
		public PointLoad Conc
		{
			get { return conc; }
			set { if (conc != value) { conc = value; Changed(); } }
		}

		public bool SnowObstruction
		{
			get { return snowObstruction; }
			set { if (snowObstruction != value) { snowObstruction = value; Changed(); } }
		}

		public EC5_Germany.WindLoadType EC5_Germany_WindLoadType
		{
			get { return ec5GermanyWindLoadType; }
			set { if (ec5GermanyWindLoadType != value) { ec5GermanyWindLoadType = value; WindTypeChanged(); } }
		}

		public EC5_Germany.SnowLoadType EC5_Germany_SnowLoadType
		{
			get { return ec5GermanySnowLoadType; }
			set { if (ec5GermanySnowLoadType != value) { ec5GermanySnowLoadType = value; SnowTypeChanged(); } }
		}

		public EC5_Germany.AccidentalSnowLoadType EC5_Germany_AccidentalSnowLoadType
		{
			get { return ec5GermanyAccidentalSnowLoadType; }
			set
			{
				if (ec5GermanyAccidentalSnowLoadType != value)
				{
					ec5GermanyAccidentalSnowLoadType = value;
					Changed();
					WizardDefinedSnowAccidentalChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public EC5_France.WindLoadType EC5_France_WindLoadType
		{
			get { return ec5FranceWindLoadType; }
			set { if (ec5FranceWindLoadType != value) { ec5FranceWindLoadType = value; WindTypeChanged(); } }
		}

		public EC5_France.SnowLoadType EC5_France_SnowLoadType
		{
			get { return ec5FranceSnowLoadType; }
			set { if (ec5FranceSnowLoadType != value) { ec5FranceSnowLoadType = value; SnowTypeChanged(); } }
		}

		public EC5_Austria.WindLoadType EC5_Austria_WindLoadType
		{
			get { return ec5AustriaWindLoadType; }
			set { if (ec5AustriaWindLoadType != value) { ec5AustriaWindLoadType = value; WindTypeChanged(); } }
		}

		public EC5_Austria.SnowLoadType EC5_Austria_SnowLoadType
		{
			get { return ec5AustriaSnowLoadType; }
			set { if (ec5AustriaSnowLoadType != value) { ec5AustriaSnowLoadType = value; SnowTypeChanged(); } }
		}

		public EC5_Italy.WindLoadType EC5_Italy_WindLoadType
		{
			get { return ec5ItalyWindLoadType; }
			set { if (ec5ItalyWindLoadType != value) { ec5ItalyWindLoadType = value; WindTypeChanged(); } }
		}

		public EC5_Italy.SnowLoadType EC5_Italy_SnowLoadType
		{
			get { return ec5ItalySnowLoadType; }
			set { if (ec5ItalySnowLoadType != value) { ec5ItalySnowLoadType = value; SnowTypeChanged(); } }
		}

		public EC5_CzechRepublic.SnowLoadType EC5_CzechRepublic_SnowLoadType
		{
			get { return ec5CzechRepublicSnowLoadType; }
			set { if (ec5CzechRepublicSnowLoadType != value) { ec5CzechRepublicSnowLoadType = value; SnowTypeChanged(); } }
		}

		private void WindTypeChanged()
		{
			Changed();
			WizardDefinedWindChanged?.Invoke(this, EventArgs.Empty);
		}

		private void SnowTypeChanged()
		{
			Changed();
			WizardDefinedSnowChanged?.Invoke(this, EventArgs.Empty);
			WizardDefinedSnowAccidentalChanged?.Invoke(this, EventArgs.Empty);
		}

		private void Changed()
		{
			if (RoofInsulationFixing != null)
				RoofInsulationFixing.Invalidate();
		}
	}
}
