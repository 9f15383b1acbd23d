using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A screw of the catalogue: its model, sizes in mm and characteristic capacities in N.
	/// </summary>
	public class Screw
	{
		internal static List<Screw> all = new List<Screw>();
		private static List<Screw> custom = new List<Screw>();

		public static List<Screw> All
		{
			get { return all; }
		}

		/// <summary>
		/// The screws whose model is available too.
		/// </summary>
		public static IEnumerable<Screw> AllAvailalable
		{
			get { return all.Where(s => s.Available && s.Model.Available); }
		}

		/// <summary>
		/// The first available screw, or null when there is none.
		/// </summary>
		public static Screw Default
		{
			get { return AllAvailalable.FirstOrDefault(); }
		}

		public string ID { get; private set; }
		public ScrewModel Model { get; private set; }
		public string Name { get; private set; }
		public string Description { get; private set; }
		public string ShortDescription { get; private set; }
		public bool Available { get; private set; }

		/// <summary>
		/// Length and nominal (thread) diameter.
		/// </summary>
		public double Length { get; private set; }
		public double Diameter { get; private set; }

		/// <summary>
		/// Head diameter, core diameter, head length, shank diameter at the thread and at the
		/// smooth part, thread length and clamping (smooth shank) length.
		/// </summary>
		public double D_K { get; private set; }
		public double D_2 { get; private set; }
		public double L_Head { get; private set; }
		public double D_S_G { get; private set; }
		public double D_S_S { get; private set; }
		public double S_G { get; private set; }
		public double S_Spann { get; private set; }

		/// <summary>
		/// Characteristic axial withdrawal, tensile and shear capacities.
		/// </summary>
		public double AxialCapacity { get; private set; }
		public double TensileCapacity { get; private set; }
		public double ShearCapacity { get; private set; }

		internal Screw(XElement e)
		{
			ID = (string)e.Attribute("ID");
			Model = ScrewModel.FindByID((int)e.Attribute("Model"));
			Name = (string)e.Attribute("Name");
			Description = (string)e.Attribute("Description") ?? Name;
			ShortDescription = (string)e.Attribute("ShortDescription") ?? Name;
			Available = (bool?)e.Attribute("Available") ?? true;
			Length = (double)e.Attribute("Length");
			Diameter = (double)e.Attribute("Diameter");
			D_K = (double?)e.Attribute("D_K") ?? 0;
			D_2 = (double?)e.Attribute("D_2") ?? 0;
			L_Head = (double?)e.Attribute("L_Head") ?? 0;
			D_S_G = (double?)e.Attribute("D_S_G") ?? 0;
			D_S_S = (double?)e.Attribute("D_S_S") ?? 0;
			S_G = (double?)e.Attribute("S_G") ?? 0;
			S_Spann = (double?)e.Attribute("S_Spann") ?? 0;
			AxialCapacity = (double)e.Attribute("AxialCapacity");
			TensileCapacity = (double)e.Attribute("TensileCapacity");
			ShearCapacity = (double)e.Attribute("ShearCapacity");
		}

		public static Screw FindByID(string id)
		{
			return all.Find(s => s.ID == id) ?? custom.Find(s => s.ID == id && ScrewModel.All.Contains(s.Model));
		}

		/// <summary>
		/// The screw of the given screw's model and diameter at a custom length: the catalogue's
		/// screw of that length, else a copy of the given screw at that length, its capacities
		/// unchanged, found again by its ID while the catalogue stays loaded. Null when no screw is
		/// given.
		/// </summary>
		public static Screw FindCustomLengthScrew(Screw screw, double length)
		{
			if (screw == null)
				return null;
			// Those of an earlier catalogue are dropped.
			custom.RemoveAll(s => !ScrewModel.All.Contains(s.Model));
			Screw found = all.Concat(custom).FirstOrDefault(s => s.Model == screw.Model && s.Diameter == screw.Diameter && s.Length == length);
			if (found == null)
			{
				found = (Screw)screw.MemberwiseClone();
				found.Length = length;
				found.ID = screw.Model.Code + "-" + screw.Diameter + "-" + length;
				found.Name = found.Description = found.ShortDescription = screw.Model.Name + " " + screw.Diameter + "x" + length;
				custom.Add(found);
			}
			return found;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
