using System.Linq;
using System.Xml.Serialization;
using iProXpress.Data;

namespace SOLLAVO.Data.Tests
{
	/// <summary>
	/// The smallest assembly kind: one member, one load case with one check, and one candidate
	/// screw. The seven real kinds come with their own issues.
	/// </summary>
	public class TestKind : Assembly
	{
		private AssemblyMember beam;

		public TestKind()
		{
		}

		public TestKind(Project project)
			: base(project)
		{
			Beam = new AssemblyMember();
		}

		public AssemblyMember Beam
		{
			get { return beam; }
			set { beam = value; beam.Assembly = this; }
		}

		/// <summary>
		/// Design withdrawal action in N.
		/// </summary>
		public double Action { get; set; }

		[XmlIgnore]
		public double Ratio { get; private set; }

		protected override void WriteDesignInput(DesignFile input)
		{
			input.Add("input").Add("width", Beam.Width.Value);
			input.Add("loadcase").Add("id", 1).Add("action.Withdrawal", Action);
			Screw screw = Screw.Default;
			input.Add("candidate").Add("id", 1).Add("model", screw.Model.ID).Add("length", screw.Length).Add("count", 1)
				.Add("kmod", 0.9).Add("gammaM", SFSGammaM.Tax).Add("capacity.Withdrawal", screw.AxialCapacity);
		}

		protected override DesignResult ReadDesignOutput(DesignFile output)
		{
			DesignFile.Section result = output["result"].Single();
			Ratio = result.GetDouble("ratio");
			return result["status"] == "Pass" ? DesignResult.Pass : DesignResult.Fail;
		}
	}
}
