// Stand-in for the load types of the maker's load wizards: the national calculations can't be had,
// so the only type each wizard offers is the user-defined load. Their XML type names tell the
// countries apart in a project file.
using System.Xml.Serialization;

namespace TellaRa.iProSuite.LoadWizards.Data.EC5_Germany
{
	[XmlType("EC5_Germany_WindLoadType")]
	public enum WindLoadType { UserDefined }

	[XmlType("EC5_Germany_SnowLoadType")]
	public enum SnowLoadType { UserDefined }

	[XmlType("EC5_Germany_AccidentalSnowLoadType")]
	public enum AccidentalSnowLoadType { UserDefined }
}

namespace TellaRa.iProSuite.LoadWizards.Data.EC5_France
{
	[XmlType("EC5_France_WindLoadType")]
	public enum WindLoadType { UserDefined }

	[XmlType("EC5_France_SnowLoadType")]
	public enum SnowLoadType { UserDefined }
}

namespace TellaRa.iProSuite.LoadWizards.Data.EC5_Austria
{
	[XmlType("EC5_Austria_WindLoadType")]
	public enum WindLoadType { UserDefined }

	[XmlType("EC5_Austria_SnowLoadType")]
	public enum SnowLoadType { UserDefined }
}

namespace TellaRa.iProSuite.LoadWizards.Data.EC5_Italy
{
	[XmlType("EC5_Italy_WindLoadType")]
	public enum WindLoadType { UserDefined }

	[XmlType("EC5_Italy_SnowLoadType")]
	public enum SnowLoadType { UserDefined }
}

namespace TellaRa.iProSuite.LoadWizards.Data.EC5_CzechRepublic
{
	[XmlType("EC5_CzechRepublic_SnowLoadType")]
	public enum SnowLoadType { UserDefined }
}
