using System.Collections.Generic;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The values of one equation of the detailed calculation (ID is the equation's), one per
	/// variable in the order of Variables, kept in one of four shapes: per load case (Results by
	/// load-case ID, named by LoadCases), per member, per limit state (ultimate, serviceability,
	/// final), or as one row (DataResults). A shape the equation doesn't use is null.
	/// </summary>
	public class RDEquation
	{
		public int ID { get; set; }

		public IList<string> Variables { get; set; }

		public IDictionary<int, IList<double>> Results { get; set; }

		public IEnumerable<LoadCase> LoadCases { get; set; }

		public IList<double> Mbr1Results { get; set; }

		public IList<double> Mbr2Results { get; set; }

		public IList<double> Mbr3Results { get; set; }

		public IList<double> ULSResults { get; set; }

		public IList<double> SERResults { get; set; }

		public IList<double> FINResults { get; set; }

		public IList<double> DataResults { get; set; }
	}
}
