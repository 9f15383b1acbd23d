using System.Collections.Generic;
using System.Linq;

namespace iProXpress.Data
{
	/// <summary>
	/// The user's γM values. Two lists are equal when they hold the same values for the same
	/// materials in the same order, so that the settings see whether they changed.
	/// </summary>
	public class CustomGammaMList : List<CustomGammaM>
	{
		public static bool operator ==(CustomGammaMList a, CustomGammaMList b)
		{
			if (ReferenceEquals(a, b))
				return true;
			if ((object)a == null || (object)b == null)
				return false;
			return a.Count == b.Count && a.Zip(b, (x, y) => x.MaterialID == y.MaterialID && x.Value == y.Value).All(same => same);
		}

		public static bool operator !=(CustomGammaMList a, CustomGammaMList b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			return this == obj as CustomGammaMList;
		}

		public override int GetHashCode()
		{
			return Count;
		}
	}
}
