using System;

namespace TellaRa.Common.Windows
{
	/// <summary>
	/// The property changes whenever one of the named properties of the same model changes:
	/// ViewModelBase.RaisePropertyChanged raises it after them.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public sealed class DependsOnAttribute : Attribute
	{
		public DependsOnAttribute(params string[] propertyNames)
		{
			PropertyNames = propertyNames;
		}

		public string[] PropertyNames { get; private set; }
	}
}
