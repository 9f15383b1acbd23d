using System.Collections.Generic;
using System.Xml.Linq;

namespace SOLLAVO.Data
{
	public class ScrewModel
	{
		internal static List<ScrewModel> all = new List<ScrewModel>();

		public static List<ScrewModel> All
		{
			get { return all; }
		}

		/// <summary>
		/// The washer-head model.
		/// </summary>
		public static ScrewModel WB { get { return all.Find(m => m.Code == "WB"); } }

		/// <summary>
		/// The fully threaded model.
		/// </summary>
		public static ScrewModel WR_T { get { return all.Find(m => m.Code == "WR_T"); } }

		public int ID { get; private set; }
		public string Code { get; private set; }
		public string Name { get; private set; }
		public string CertificateName { get; private set; }

		/// <summary>
		/// True when the model is made to any length within the custom-length range.
		/// </summary>
		public bool CustomLength { get; private set; }
		public bool Available { get; private set; }

		/// <summary>
		/// The distances from the screw head to the bearing face, and to half its length, for which
		/// the drawings show a screw of the model, in mm.
		/// </summary>
		public double DW_HeadBearingOffsetMin { get; private set; }
		public double DW_HeadBearingOffsetMax { get; private set; }
		public double DW_HalfHeadBearingOffsetMin { get; private set; }
		public double DW_HalfHeadBearingOffsetMax { get; private set; }

		internal ScrewModel(XElement e)
		{
			ID = (int)e.Attribute("ID");
			Code = (string)e.Attribute("Code");
			Name = (string)e.Attribute("Name");
			CertificateName = (string)e.Attribute("CertificateName");
			CustomLength = (bool?)e.Attribute("CustomLength") ?? false;
			Available = (bool?)e.Attribute("Available") ?? true;
			DW_HeadBearingOffsetMin = (double?)e.Attribute("DW_HeadBearingOffsetMin") ?? 0;
			DW_HeadBearingOffsetMax = (double?)e.Attribute("DW_HeadBearingOffsetMax") ?? 0;
			DW_HalfHeadBearingOffsetMin = (double?)e.Attribute("DW_HalfHeadBearingOffsetMin") ?? 0;
			DW_HalfHeadBearingOffsetMax = (double?)e.Attribute("DW_HalfHeadBearingOffsetMax") ?? 0;
		}

		public static ScrewModel FindByID(int id)
		{
			return all.Find(m => m.ID == id);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
