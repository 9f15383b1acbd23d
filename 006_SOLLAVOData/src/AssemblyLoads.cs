using System;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// How the loads of an assembly are entered: one design load, permanent and variable loads
	/// with their partial factors, or characteristic loads by action.
	/// </summary>
	public enum LoadsInputMode
	{
		Design,
		PermVar,
		Characteristic
	}

	/// <summary>
	/// The loads of an assembly, in the three input modes, with the additional point loads of a
	/// load plate. The characteristic loads are plain numbers read in the unit of LoadType (kN,
	/// kN/m or kN/m²); the design, permanent, variable and additional loads are in kN (the
	/// permanent and variable ones in kN/m where the assembly takes them as linear loads). Any
	/// change clears the assembly's design. Catalogue objects are kept in the project file by ID.
	/// </summary>
	public class AssemblyLoads
	{
		public enum LoadTypeEnum
		{
			PointLoad,
			LinearLoad,
			AreaLoad
		}

		private ServiceClass serviceClass;
		private DesignCategory categoryOfUse;
		private LoadsInputMode loadsInputMode = LoadsInputMode.Design;
		private LoadTypeEnum loadType = LoadTypeEnum.PointLoad;
		private LoadTypeEnum permVarLoadType = LoadTypeEnum.PointLoad;
		private PointLoad design = new PointLoad();
		private double permanent, variable;
		private double permanentFactor = 1.35, variableFactor = 1.5;
		private double dead, floor, roof, snow, accidentalSnow, wind, windUplift;
		private DesignDOL designDOL, variableDOL;
		private DesignDOL deadDOL, floorDOL, roofDOL, snowDOL, accidentalSnowDOL, windDOL, windUpliftDOL;
		private bool customDOLs;
		private PointLoad addDesign = new PointLoad(), addPermanent = new PointLoad(), addVariable = new PointLoad();
		private PointLoad addDead = new PointLoad(), addFloor = new PointLoad(), addRoof = new PointLoad(), addSnow = new PointLoad(), addAccidentalSnow = new PointLoad(), addWind = new PointLoad(), addWindUplift = new PointLoad();
		private bool isPLIncluded;
		private WidthDepth plPosition = new WidthDepth();

		/// <summary>
		/// For the XML serializer; the owning assembly sets Assembly. Starts with the first
		/// service class and category of use of the catalogue, its floor and roof loads, the
		/// standard load-duration classes and the partial factors 1.35 and 1.5.
		/// </summary>
		public AssemblyLoads()
		{
			serviceClass = ServiceClass.All.Count > 0 ? ServiceClass.All[0] : null;
			categoryOfUse = DesignCategory.All.Count > 0 ? DesignCategory.All[0] : null;
			designDOL = DesignDOL.FindByID(3);
			variableDOL = DesignDOL.FindByID(3);
			SetDefaultDOLs();
			SetCharacteristicFloorAndRoofDefaults();
		}

		public AssemblyLoads(Assembly assembly)
			: this()
		{
			Assembly = assembly;
		}

		[XmlIgnore]
		public Assembly Assembly { get; set; }

		[XmlIgnore]
		public ServiceClass ServiceClass
		{
			get { return serviceClass; }
			set { if (serviceClass != value) { serviceClass = value; Changed(); } }
		}

		[XmlAttribute("ServiceClass")]
		public int ServiceClassID
		{
			get { return serviceClass != null ? serviceClass.ID : 0; }
			set { serviceClass = ServiceClass.FindByID(value); }
		}

		[XmlIgnore]
		public DesignCategory CategoryOfUse
		{
			get { return categoryOfUse; }
			set { if (categoryOfUse != value) { categoryOfUse = value; Changed(); } }
		}

		[XmlAttribute("CategoryOfUse")]
		public int CategoryOfUseID
		{
			get { return categoryOfUse != null ? categoryOfUse.ID : 0; }
			set { categoryOfUse = DesignCategory.FindByID(value); }
		}

		[XmlAttribute]
		public LoadsInputMode LoadsInputMode
		{
			get { return loadsInputMode; }
			set { if (loadsInputMode != value) { loadsInputMode = value; Changed(); } }
		}

		/// <summary>
		/// The unit of the characteristic loads.
		/// </summary>
		[XmlAttribute]
		public LoadTypeEnum LoadType
		{
			get { return loadType; }
			set { if (loadType != value) { loadType = value; Changed(); } }
		}

		/// <summary>
		/// The unit of the permanent and variable loads, which the reports print.
		/// </summary>
		[XmlAttribute]
		public LoadTypeEnum PermVarLoadType
		{
			get { return permVarLoadType; }
			set { if (permVarLoadType != value) { permVarLoadType = value; Changed(); } }
		}

		[XmlIgnore]
		public bool IsPointLoadType
		{
			get { return loadType == LoadTypeEnum.PointLoad; }
		}

		/// <summary>
		/// Sets the characteristic floor and roof loads to those of the category of use, in the
		/// unit of LoadType: the concentrated load for point loads, the uniform load for area loads,
		/// and the uniform load over the beam spacing for linear loads.
		/// </summary>
		public void SetCharacteristicFloorAndRoofDefaults()
		{
			if (categoryOfUse == null)
				return;
			switch (loadType)
			{
				case LoadTypeEnum.PointLoad:
					Floor = categoryOfUse.FloorPointLoad;
					Roof = categoryOfUse.RoofPointLoad;
					break;
				case LoadTypeEnum.LinearLoad:
					double spacing = Assembly != null ? Assembly.BeamSpacing.ValueIn(SpacingUnit.Meters) : 0;
					Floor = categoryOfUse.FloorAreaLoad * spacing;
					Roof = categoryOfUse.RoofAreaLoad * spacing;
					break;
				case LoadTypeEnum.AreaLoad:
					Floor = categoryOfUse.FloorAreaLoad;
					Roof = categoryOfUse.RoofAreaLoad;
					break;
			}
		}

		#region design loads

		public PointLoad Design
		{
			get { return design; }
			set { if (design != value) { design = value; Changed(); } }
		}

		[XmlIgnore]
		public DesignDOL DesignDOL
		{
			get { return designDOL; }
			set { if (designDOL != value) { designDOL = value; Changed(); } }
		}

		[XmlAttribute("DesignDOL")]
		public int DesignDOLID
		{
			get { return DOLID(designDOL); }
			set { designDOL = DesignDOL.FindByID(value); }
		}

		#endregion design loads

		#region permanent and variable loads

		[XmlAttribute]
		public double Permanent
		{
			get { return permanent; }
			set { Set(ref permanent, value); }
		}

		[XmlAttribute]
		public double Variable
		{
			get { return variable; }
			set { Set(ref variable, value); }
		}

		[XmlAttribute]
		public double PermanentFactor
		{
			get { return permanentFactor; }
			set { Set(ref permanentFactor, value); }
		}

		[XmlAttribute]
		public double VariableFactor
		{
			get { return variableFactor; }
			set { Set(ref variableFactor, value); }
		}

		[XmlIgnore]
		public DesignDOL VariableDOL
		{
			get { return variableDOL; }
			set { if (variableDOL != value) { variableDOL = value; Changed(); } }
		}

		[XmlAttribute("VariableDOL")]
		public int VariableDOLID
		{
			get { return DOLID(variableDOL); }
			set { variableDOL = DesignDOL.FindByID(value); }
		}

		#endregion permanent and variable loads

		#region characteristic loads

		[XmlAttribute]
		public double Dead { get { return dead; } set { Set(ref dead, value); } }
		[XmlAttribute]
		public double Floor { get { return floor; } set { Set(ref floor, value); } }
		[XmlAttribute]
		public double Roof { get { return roof; } set { Set(ref roof, value); } }
		[XmlAttribute]
		public double Snow { get { return snow; } set { Set(ref snow, value); } }
		[XmlAttribute]
		public double AccidentalSnow { get { return accidentalSnow; } set { Set(ref accidentalSnow, value); } }
		[XmlAttribute]
		public double Wind { get { return wind; } set { Set(ref wind, value); } }
		[XmlAttribute]
		public double WindUplift { get { return windUplift; } set { Set(ref windUplift, value); } }

		/// <summary>
		/// Off, the load-duration classes of the characteristic loads are the standard ones.
		/// </summary>
		[XmlAttribute]
		public bool CustomDOLs
		{
			get { return customDOLs; }
			set
			{
				if (customDOLs != value)
				{
					customDOLs = value;
					if (!customDOLs)
						SetDefaultDOLs();
					Changed();
				}
			}
		}

		[XmlIgnore]
		public DesignDOL DeadDOL { get { return deadDOL; } set { Set(ref deadDOL, value); } }
		[XmlIgnore]
		public DesignDOL FloorDOL { get { return floorDOL; } set { Set(ref floorDOL, value); } }
		[XmlIgnore]
		public DesignDOL RoofDOL { get { return roofDOL; } set { Set(ref roofDOL, value); } }
		[XmlIgnore]
		public DesignDOL SnowDOL { get { return snowDOL; } set { Set(ref snowDOL, value); } }
		[XmlIgnore]
		public DesignDOL AccidentalSnowDOL { get { return accidentalSnowDOL; } set { Set(ref accidentalSnowDOL, value); } }
		[XmlIgnore]
		public DesignDOL WindDOL { get { return windDOL; } set { Set(ref windDOL, value); } }
		[XmlIgnore]
		public DesignDOL WindUpliftDOL { get { return windUpliftDOL; } set { Set(ref windUpliftDOL, value); } }

		[XmlAttribute("DeadDOL")]
		public int DeadDOLID { get { return DOLID(deadDOL); } set { deadDOL = DesignDOL.FindByID(value); } }
		[XmlAttribute("FloorDOL")]
		public int FloorDOLID { get { return DOLID(floorDOL); } set { floorDOL = DesignDOL.FindByID(value); } }
		[XmlAttribute("RoofDOL")]
		public int RoofDOLID { get { return DOLID(roofDOL); } set { roofDOL = DesignDOL.FindByID(value); } }
		[XmlAttribute("SnowDOL")]
		public int SnowDOLID { get { return DOLID(snowDOL); } set { snowDOL = DesignDOL.FindByID(value); } }
		[XmlAttribute("AccidentalSnowDOL")]
		public int AccidentalSnowDOLID { get { return DOLID(accidentalSnowDOL); } set { accidentalSnowDOL = DesignDOL.FindByID(value); } }
		[XmlAttribute("WindDOL")]
		public int WindDOLID { get { return DOLID(windDOL); } set { windDOL = DesignDOL.FindByID(value); } }
		[XmlAttribute("WindUpliftDOL")]
		public int WindUpliftDOLID { get { return DOLID(windUpliftDOL); } set { windUpliftDOL = DesignDOL.FindByID(value); } }

		#endregion characteristic loads

		#region additional point loads

		public PointLoad AddDesign { get { return addDesign; } set { Set(ref addDesign, value); } }
		public PointLoad AddPermanent { get { return addPermanent; } set { Set(ref addPermanent, value); } }
		public PointLoad AddVariable { get { return addVariable; } set { Set(ref addVariable, value); } }
		public PointLoad AddDead { get { return addDead; } set { Set(ref addDead, value); } }
		public PointLoad AddFloor { get { return addFloor; } set { Set(ref addFloor, value); } }
		public PointLoad AddRoof { get { return addRoof; } set { Set(ref addRoof, value); } }
		public PointLoad AddSnow { get { return addSnow; } set { Set(ref addSnow, value); } }
		public PointLoad AddAccidentalSnow { get { return addAccidentalSnow; } set { Set(ref addAccidentalSnow, value); } }
		public PointLoad AddWind { get { return addWind; } set { Set(ref addWind, value); } }
		public PointLoad AddWindUplift { get { return addWindUplift; } set { Set(ref addWindUplift, value); } }

		/// <summary>
		/// True when any additional point load is not zero.
		/// </summary>
		[XmlIgnore]
		public bool HasAddPointLoad
		{
			get
			{
				return addDesign.Value != 0 || addPermanent.Value != 0 || addVariable.Value != 0 || addDead.Value != 0 || addFloor.Value != 0 || addRoof.Value != 0
					|| addSnow.Value != 0 || addAccidentalSnow.Value != 0 || addWind.Value != 0 || addWindUplift.Value != 0;
			}
		}

		/// <summary>
		/// True when the loads entered already hold the additional point loads.
		/// </summary>
		[XmlAttribute]
		public bool IsPLIncluded
		{
			get { return isPLIncluded; }
			set { if (isPLIncluded != value) { isPLIncluded = value; Changed(); } }
		}

		/// <summary>
		/// Where the additional point load acts.
		/// </summary>
		public WidthDepth PLPosition
		{
			get { return plPosition; }
			set { Set(ref plPosition, value); }
		}

		/// <summary>
		/// Sets every additional point load to zero.
		/// </summary>
		public void SetDefaultAddLoads()
		{
			AddDesign = 0;
			AddPermanent = 0;
			AddVariable = 0;
			AddDead = 0;
			AddFloor = 0;
			AddRoof = 0;
			AddSnow = 0;
			AddAccidentalSnow = 0;
			AddWind = 0;
			AddWindUplift = 0;
		}

		#endregion additional point loads

		/// <summary>
		/// The service class and, in the characteristic input mode, the characteristic loads
		/// entered, as the reports print what the design used; a load not entered is null.
		/// </summary>
		public LoadsInfos GetLoadsInfos()
		{
			bool characteristic = loadsInputMode == LoadsInputMode.Characteristic;
			Func<double, LoadInfo> info = load => characteristic && load != 0 ? new LoadInfo() { Load = load } : null;
			return new LoadsInfos() { ServiceClass = serviceClass, Gk = info(dead), Qk = info(floor), Rk = info(roof), Sk = info(snow), Sad = info(accidentalSnow), Wk = info(wind), Wup_k = info(windUplift) };
		}

		/// <summary>
		/// The standard load-duration classes of the characteristic loads (EN 1995-1-1, 2.3.1.2):
		/// dead permanent, floor medium-term, roof and snow short-term, accidental snow and wind
		/// instantaneous.
		/// </summary>
		private void SetDefaultDOLs()
		{
			deadDOL = DesignDOL.FindByID(1);
			floorDOL = DesignDOL.FindByID(3);
			roofDOL = DesignDOL.ShortTerm;
			snowDOL = DesignDOL.ShortTerm;
			accidentalSnowDOL = DesignDOL.Instantaneous;
			windDOL = DesignDOL.Instantaneous;
			windUpliftDOL = DesignDOL.Instantaneous;
		}

		private static int DOLID(DesignDOL dol)
		{
			return dol != null ? dol.ID : 0;
		}

		private void Set<T>(ref T field, T value) where T : class
		{
			if (!Equals(field, value))
			{
				field = value;
				Changed();
			}
		}

		private void Set(ref double field, double value)
		{
			if (field != value)
			{
				field = value;
				Changed();
			}
		}

		private void Changed()
		{
			if (Assembly != null)
				Assembly.Invalidate();
		}
	}
}
