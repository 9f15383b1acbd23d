using System;

namespace TellaRa.Common.Windows
{
	/// <summary>
	/// Set on a property that holds a child model: the child's property ChildPropertyName changes
	/// whenever one of the named properties of the parent changes. A name such as "Loads.AddWind"
	/// is the property AddWind of the parent's child "Loads".
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public sealed class ChildDependsOnAttribute : Attribute
	{
		public ChildDependsOnAttribute(string childPropertyName, params string[] propertyNames)
		{
			ChildPropertyName = childPropertyName;
			PropertyNames = propertyNames;
		}

		public string ChildPropertyName { get; private set; }

		public string[] PropertyNames { get; private set; }
	}
}
