/*
 * Moment pairs a value with a MomentUnit on the TypeUnit base, and it converts implicitly from int
 * or double through the object constructor.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace TellaRa.Common.Units
{
	[Serializable]
	[TypeConverter(typeof (TypeUnitConverter<Moment>))]
	public partial class Moment
		: TypeUnit<MomentUnit, Moment>
	{
		public Moment()
		{
		}

		public Moment(object o)
			: base(o)
		{
		}

		public static implicit operator Moment(int i)
		{
			return new Moment(i);
		}

		public static implicit operator Moment(double d)
		{
			return new Moment(d);
		}
	}
}
