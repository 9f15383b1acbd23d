using System.Collections.Generic;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The fixing configuration of a roof insulation fixing: A for incompressible insulation, B
	/// and C for compressible insulation (compression and tension screws in pairs; C puts the
	/// tension screws halfway between the compression screws). The three are singletons.
	/// </summary>
	public sealed class RIFFixingConfig
	{
		private static readonly List<RIFFixingConfig> all = new List<RIFFixingConfig>();

		public static readonly RIFFixingConfig A = new RIFFixingConfig("A");
		public static readonly RIFFixingConfig B = new RIFFixingConfig("B");
		public static readonly RIFFixingConfig C = new RIFFixingConfig("C");

		private RIFFixingConfig(string code)
		{
			Code = code;
			all.Add(this);
		}

		public string Code { get; private set; }

		public static RIFFixingConfig FindByCode(string code)
		{
			return all.Find(c => c.Code == code);
		}

		public override string ToString()
		{
			return Code;
		}
	}
}
