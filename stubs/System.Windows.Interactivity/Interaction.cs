// Stand-in for System.Windows.Interactivity.Interaction (Blend SDK): each element's triggers and
// behaviors, kept in attached collections made on first use.
using System.Collections.ObjectModel;

namespace System.Windows.Interactivity
{
	public static class Interaction
	{
		private static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));
		private static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached("ShadowBehaviors", typeof(BehaviorCollection), typeof(Interaction));

		public static TriggerCollection GetTriggers(DependencyObject obj)
		{
			TriggerCollection triggers = (TriggerCollection)obj.GetValue(TriggersProperty);
			if (triggers == null)
				obj.SetValue(TriggersProperty, triggers = new TriggerCollection());
			return triggers;
		}

		public static BehaviorCollection GetBehaviors(DependencyObject obj)
		{
			BehaviorCollection behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
			if (behaviors == null)
				obj.SetValue(BehaviorsProperty, behaviors = new BehaviorCollection());
			return behaviors;
		}
	}

	/// <summary>
	/// Both collections only hold their items; in the Blend SDK, adding a trigger or behavior
	/// attaches it to the element.
	/// </summary>
	public class TriggerCollection : Collection<object>
	{
	}

	public class BehaviorCollection : Collection<object>
	{
	}
}
