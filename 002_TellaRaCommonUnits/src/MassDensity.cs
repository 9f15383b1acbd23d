/*
 * MassDensity pairs a value with a MassDensityUnit on the TypeUnit base. Implicit conversions from
 * int and double box the number into the object constructor.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace TellaRa.Common.Units
{
	[Serializable]
	[TypeConverter(typeof (TypeUnitConverter<MassDensity>))]
	public partial class MassDensity
		: TypeUnit<MassDensityUnit, MassDensity>
	{
		public MassDensity()
		{
		}

		public MassDensity(object o)
			: base(o)
		{
		}

		public static implicit operator MassDensity(int i)
		{
			return new MassDensity(i);
		}

		public static implicit operator MassDensity(double d)
		{
			return new MassDensity(d);
		}
	}
}
