using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The design shear forces and moments left and right of a hole, with their load duration. A
	/// change clears the design.
	/// </summary>
	public class HoleLoads
	{
		private Strength leftDesignShear = new Strength();
		private Strength rightDesignShear = new Strength();
		private Moment leftDesignMoment = new Moment();
		private Moment rightDesignMoment = new Moment();
		private DesignDOL dol;

		/// <summary>
		/// For the XML serializer; the owning assembly sets Assembly.
		/// </summary>
		public HoleLoads()
		{
		}

		public HoleLoads(HoleReinforcement assembly)
		{
			Assembly = assembly;
		}

		[XmlIgnore]
		public HoleReinforcement Assembly { get; set; }

		public Strength LeftDesignShear
		{
			get { return leftDesignShear; }
			set { if (leftDesignShear != value) { leftDesignShear = value; Changed(); } }
		}

		public Strength RightDesignShear
		{
			get { return rightDesignShear; }
			set { if (rightDesignShear != value) { rightDesignShear = value; Changed(); } }
		}

		public Moment LeftDesignMoment
		{
			get { return leftDesignMoment; }
			set { if (leftDesignMoment != value) { leftDesignMoment = value; Changed(); } }
		}

		public Moment RightDesignMoment
		{
			get { return rightDesignMoment; }
			set { if (rightDesignMoment != value) { rightDesignMoment = value; Changed(); } }
		}

		[XmlIgnore]
		public DesignDOL DOL
		{
			get { return dol; }
			set { if (dol != value) { dol = value; Changed(); } }
		}

		/// <summary>
		/// The ID of DOL, as the project file keeps it.
		/// </summary>
		[XmlAttribute("DOL")]
		public int DOLID
		{
			get { return dol != null ? dol.ID : 0; }
			set { dol = DesignDOL.FindByID(value); }
		}

		private void Changed()
		{
			if (Assembly != null)
				Assembly.Invalidate();
		}
	}
}
