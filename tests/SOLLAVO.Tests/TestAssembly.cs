using System.Linq;
using iProXpress.Data;
using SOLLAVO.Data;

namespace SOLLAVO.Tests
{
	/// <summary>
	/// The smallest assembly kind for the models' tests: one load case with the design load as the
	/// withdrawal action, and one candidate screw. The seven real kinds come with their own issues.
	/// </summary>
	public class TestAssembly : SOLLAVO.Data.Assembly
	{
		public TestAssembly()
		{
		}

		public TestAssembly(Project project)
			: base(project)
		{
		}

		protected override void WriteDesignInput(DesignFile input)
		{
			input.Add("input").Add("span", BeamSpan.Value);
			input.Add("loadcase").Add("id", 1).Add("action.Withdrawal", Loads.Design.Value * 1000);
			Screw screw = Screw.Default;
			input.Add("candidate").Add("id", 1).Add("model", screw.Model.ID).Add("length", screw.Length).Add("count", 1)
				.Add("kmod", 0.9).Add("gammaM", SFSGammaM.Tax).Add("capacity.Withdrawal", screw.AxialCapacity);
		}

		protected override DesignResult ReadDesignOutput(DesignFile output)
		{
			return output["result"].Single()["status"] == "Pass" ? DesignResult.Pass : DesignResult.Fail;
		}
	}
}
