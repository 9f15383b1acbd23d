namespace TellaRa.Common.Windows
{
	/// <summary>
	/// A view model held by another one under a name, e.g. the loads of an assembly's model. Each of
	/// its property changes also reaches the parent as "Name.Property", so that the parent's
	/// dependency rules see it, and its validation results are part of the parent's.
	/// </summary>
	public abstract class ViewModelChild : ViewModelBase
	{
		private readonly ViewModelBase parent;
		private readonly string childName;

		protected ViewModelChild(ViewModelBase parent, string name)
		{
			this.parent = parent;
			this.childName = name;
			if (parent != null)
				parent.AddChild(this);
		}

		internal string ChildName
		{
			get { return childName; }
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (parent != null && !string.IsNullOrEmpty(propertyName))
				parent.RaisePropertyChanged(childName + "." + propertyName);
		}

		/// <summary>
		/// Raises the property, then the child itself on the parent, so that the bindings that go
		/// through the parent are made again.
		/// </summary>
		public void RaisePropertyChangedAndBind(string propertyName)
		{
			RaisePropertyChanged(propertyName);
			if (parent != null)
				parent.RaisePropertyChanged(childName);
		}
	}
}
