/*
 * Frequency pairs a value with a FrequencyUnit on the shared TypeUnit base. Implicit conversions
 * from int and double box the number into the object constructor.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace TellaRa.Common.Units
{
	[Serializable]
	[TypeConverter(typeof (TypeUnitConverter<Frequency>))]
	public partial class Frequency
		: TypeUnit<FrequencyUnit, Frequency>
	{
		public Frequency()
		{
		}

		public Frequency(object o)
			: base(o)
		{
		}

		public static implicit operator Frequency(int i)
		{
			return new Frequency(i);
		}

		public static implicit operator Frequency(double d)
		{
			return new Frequency(d);
		}
	}
}
