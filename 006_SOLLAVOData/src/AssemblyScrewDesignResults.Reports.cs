using System.Xml.Serialization;
using iProXpress.Data;

namespace SOLLAVO.Data
{
	/// <summary>
	/// What the reports print of the results besides the sets and layouts: the loads and beam
	/// values the design used. Null where the design gave none.
	/// </summary>
	public partial class AssemblyScrewDesignResults
	{
		[XmlIgnore]
		public LoadsInfos LoadsInfos { get; set; }

		[XmlIgnore]
		public BeamInfos BeamInfos { get; set; }
	}

	public partial class AssemblyScrewDesignResultSet
	{
		/// <summary>
		/// The name of the place the set was designed for, as the reports head its column.
		/// </summary>
		[XmlAttribute]
		public string Name { get; set; }
	}

	public partial class AssemblyScrewDesignResult
	{
		private CharacteristicResistances member1CharacteristicResistances = new CharacteristicResistances();
		private CharacteristicResistances member2CharacteristicResistances = new CharacteristicResistances();
		private CharacteristicResistances member3CharacteristicResistances = new CharacteristicResistances();

		/// <summary>
		/// The screw's characteristic values in the members it joins; a member it doesn't reach
		/// holds none (IsNull).
		/// </summary>
		public CharacteristicResistances Member1CharacteristicResistances
		{
			get { return member1CharacteristicResistances; }
			set { member1CharacteristicResistances = value ?? new CharacteristicResistances(); }
		}

		public CharacteristicResistances Member2CharacteristicResistances
		{
			get { return member2CharacteristicResistances; }
			set { member2CharacteristicResistances = value ?? new CharacteristicResistances(); }
		}

		public CharacteristicResistances Member3CharacteristicResistances
		{
			get { return member3CharacteristicResistances; }
			set { member3CharacteristicResistances = value ?? new CharacteristicResistances(); }
		}

		public DesignCharacteristics DesignCharacteristics { get; set; }

		/// <summary>
		/// The screw's tension values as the notch notes test them: those of the WB model have
		/// the correction of its own approval, which the notes then name.
		/// </summary>
		[XmlIgnore]
		public ScrewTension Tension
		{
			get { return new ScrewTension() { HasWinkelbecherkorrektur = Screw != null && Screw.Model == ScrewModel.WB }; }
		}
	}

	public partial class ResultDetails
	{
		/// <summary>
		/// The governing check of each kind over the load cases; null for a kind of check the
		/// assembly doesn't make.
		/// </summary>
		public LoadCaseCheck Compression { get; set; }

		public LoadCaseCheck AxialCompression { get; set; }

		public LoadCaseCheck Withdrawal { get; set; }

		public LoadCaseCheck ShearMbr2 { get; set; }
	}

	public partial class LoadCase
	{
		/// <summary>
		/// The name of the load case (its combination), as the reports head its row.
		/// </summary>
		[XmlAttribute]
		public string Name { get; set; }
	}

	/// <summary>
	/// The characteristic resistances of a screw in one member, in N, N·mm and degrees.
	/// </summary>
	public class CharacteristicResistances
	{
		[XmlAttribute]
		public double My_Rk { get; set; }

		[XmlAttribute]
		public double Ftensk { get; set; }

		[XmlAttribute]
		public double AngleS1 { get; set; }

		[XmlAttribute]
		public double FTaxRkS1 { get; set; }

		[XmlAttribute]
		public double AngleS2 { get; set; }

		[XmlAttribute]
		public double FTaxRkS2 { get; set; }

		[XmlAttribute]
		public double FTaxRk { get; set; }

		[XmlAttribute]
		public double FconcreteC20 { get; set; }

		[XmlAttribute]
		public double FconcreteE20 { get; set; }

		[XmlAttribute]
		public double FPaxRk { get; set; }

		[XmlAttribute]
		public double FhK { get; set; }

		[XmlAttribute]
		public double FvRk { get; set; }

		/// <summary>
		/// True when the member holds no value at all.
		/// </summary>
		[XmlIgnore]
		public bool IsNull
		{
			get { return My_Rk == 0 && Ftensk == 0 && FTaxRkS1 == 0 && FTaxRkS2 == 0 && FTaxRk == 0 && FconcreteC20 == 0 && FconcreteE20 == 0 && FPaxRk == 0 && FhK == 0 && FvRk == 0; }
		}
	}

	/// <summary>
	/// The reference densities of the screw's withdrawal (Tax) and head pull-through (Pax)
	/// values, in kg/m³.
	/// </summary>
	public class DesignCharacteristics
	{
		[XmlAttribute]
		public double Ref_p_k_Tax { get; set; }

		[XmlAttribute]
		public double Ref_p_k_Pax { get; set; }
	}

	/// <summary>
	/// The service class and characteristic loads the design used; a load it didn't use is null.
	/// </summary>
	public class LoadsInfos
	{
		public ServiceClass ServiceClass { get; set; }

		public LoadInfo Gk { get; set; }

		public LoadInfo Qk { get; set; }

		public LoadInfo Rk { get; set; }

		public LoadInfo qk_conc { get; set; }

		public LoadInfo Sk { get; set; }

		public LoadInfo Sad { get; set; }

		public LoadInfo Wk { get; set; }

		public LoadInfo Wup_k { get; set; }
	}

	public class ScrewTension
	{
		public bool HasWinkelbecherkorrektur { get; set; }
	}

	public class LoadInfo
	{
		[XmlAttribute]
		public double Load { get; set; }
	}

	public class BeamInfos
	{
		[XmlAttribute]
		public double GammaM_Accidental { get; set; }
	}
}
