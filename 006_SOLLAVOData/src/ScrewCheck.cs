using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A check of the detailed calculation that the reports print for an assembly kind: its title
	/// and its equations, in print order. Read from the catalogue.
	/// </summary>
	public class ScrewCheck
	{
		internal static List<ScrewCheck> all = new List<ScrewCheck>();

		public int ScrewCheckID { get; private set; }
		public string Name { get; private set; }

		/// <summary>
		/// The assembly kind (its class name) whose report prints the check.
		/// </summary>
		public string Kind { get; private set; }

		public IEnumerable<ScrewEquation> Equations { get; private set; }

		internal ScrewCheck(XElement e)
		{
			ScrewCheckID = (int)e.Attribute("ID");
			Name = (string)e.Attribute("Name");
			Kind = (string)e.Attribute("Kind");
			Equations = e.Elements("ScrewEquation").Select(q => new ScrewEquation(q)).ToList();
		}

		/// <summary>
		/// The checks of an assembly kind, in catalogue order.
		/// </summary>
		public static IEnumerable<ScrewCheck> ForKind(string kind)
		{
			return all.Where(c => c.Kind == kind);
		}
	}

	/// <summary>
	/// An equation of a check: its ID (the RDEquation results carry it too), its type (how the
	/// reports print it, 1 to 10) and its variables in column order.
	/// </summary>
	public class ScrewEquation
	{
		public int ID { get; private set; }
		public int Type { get; private set; }
		public IEnumerable<ScrewEquationVariable> Variables { get; private set; }

		internal ScrewEquation(XElement e)
		{
			ID = (int)e.Attribute("ID");
			Type = (int)e.Attribute("Type");
			Variables = e.Elements("Variable").Select(v => new ScrewEquationVariable((int)v.Attribute("ID"), (string)v.Attribute("Name"))).ToList();
		}

		public static ScrewEquation FindByID(int id)
		{
			return ScrewCheck.all.SelectMany(c => c.Equations).FirstOrDefault(q => q.ID == id);
		}
	}

	public class ScrewEquationVariable
	{
		public ScrewEquationVariable(int id, string name)
		{
			ID = id;
			Name = name;
		}

		public int ID { get; private set; }
		public string Name { get; private set; }
	}
}
