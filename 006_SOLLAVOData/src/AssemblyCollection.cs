using System.Collections.ObjectModel;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The assemblies of a project. Adding one gives it the project; adding or removing one marks
	/// the project modified.
	/// </summary>
	public class AssemblyCollection : Collection<Assembly>
	{
		private readonly Project project;

		internal AssemblyCollection(Project project)
		{
			this.project = project;
		}

		protected override void InsertItem(int index, Assembly item)
		{
			base.InsertItem(index, item);
			item.Project = project;
			project.Modified = true;
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			project.Modified = true;
		}
	}
}
