// Stand-in for the view and property names of TellaRa.Common.Draw: PropertyNameCollection (the names
// of the properties a drawing shows, given as a ';'-separated string), ControlPropertyNameCollection
// (those of one view), and the names the drawing layer defines: FramingMemberPropertyNames, ViewNames.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TellaRa.Common.Draw
{
	public class PropertyNameCollection : Collection<string>
	{
		/// <summary>
		/// The names of a drawing in its plain (3-D) views.
		/// </summary>
		public static readonly PropertyNameCollection D = "D";

		public PropertyNameCollection()
		{
		}

		public PropertyNameCollection(IEnumerable<string> names)
		{
			foreach (string name in names)
				Add(name);
		}

		public static implicit operator PropertyNameCollection(string names)
		{
			return new PropertyNameCollection(names.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
		}

		public override string ToString()
		{
			return string.Join(";", this);
		}
	}

	public class ControlPropertyNameCollection : PropertyNameCollection
	{
		public ControlPropertyNameCollection(string viewName, IEnumerable<string> names)
			: base(names)
		{
			ViewName = viewName;
		}

		public string ViewName { get; private set; }
	}

	public static class FramingMemberPropertyNames
	{
		public const string CompositePropertyNames = "CompositePropertyNames";
	}

	public static class ViewNames
	{
		public const string CrossSection = "CrossSection";
		public const string FrontElevation = "FrontView";
		public const string TopPlan = "TopView";
		public const string RightSide = "RightSide";
	}
}
