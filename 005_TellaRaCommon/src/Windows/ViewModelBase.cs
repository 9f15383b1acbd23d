using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TellaRa.Common.Windows
{
	/// <summary>
	/// Base of the view models. RaisePropertyChanged also raises the properties that depend on the
	/// changed ones ([DependsOn], [ChildDependsOn]) and then the validation results. The validation
	/// results are those of every method ValidateXxx() returning a ValidationResult (PropertyName
	/// Xxx), of ValidateSelf() and of the child models, their property names led by the child's name.
	/// </summary>
	public abstract class ViewModelBase : NotificationObject
	{
		private const string ValidatePrefix = "Validate";

		/// <summary>
		/// Keys of the generic message that a value is over its recommended limit.
		/// </summary>
		public const string GenericNonIsOverMessageIDS = "_MsgGenericNonIsOver;";
		public const string GenericRecommendedMessageIDS = "_MsgGenericRecommended;";

		private static readonly Dictionary<Type, Rules> rulesByType = new Dictionary<Type, Rules>();

		private readonly Rules rules;
		private readonly List<ViewModelChild> children = new List<ViewModelChild>();
		private readonly Stack<string> changing = new Stack<string>();
		private int validationSuspended;

		protected ViewModelBase()
		{
			rules = GetRules(GetType());
		}

		/// <summary>
		/// Raises each named property, then, once each, every property that depends on them, directly
		/// or through other dependent properties, and last the validation results.
		/// </summary>
		public void RaisePropertyChanged(params string[] propertyNames)
		{
			List<string> raised = new List<string>();
			Queue<string> pending = new Queue<string>(propertyNames);
			while (pending.Count > 0)
			{
				string name = pending.Dequeue();
				if (name == null || raised.Contains(name))
					continue;
				raised.Add(name);
				OnPropertyChanged(name);
				List<string> dependents;
				if (rules.Dependents.TryGetValue(name, out dependents))
					foreach (string dependent in dependents)
						pending.Enqueue(dependent);
				List<KeyValuePair<PropertyInfo, string>> childDependents;
				if (rules.ChildDependents.TryGetValue(name, out childDependents))
					foreach (KeyValuePair<PropertyInfo, string> childDependent in childDependents)
					{
						ViewModelBase child = childDependent.Key.GetValue(this, null) as ViewModelBase;
						if (child != null)
							child.RaisePropertyChanged(childDependent.Value);
					}
			}
			if (!raised.Contains("ValidationResults") && validationSuspended == 0)
				Validate();
		}

		/// <summary>
		/// Opens a change of the property: EndPropertyChange raises it, as RaisePropertyChanged
		/// does, once the changes made in between are done. Brackets may nest.
		/// </summary>
		public void BeginPropertyChange(string propertyName)
		{
			changing.Push(propertyName);
		}

		public void EndPropertyChange()
		{
			RaisePropertyChanged(changing.Pop());
		}

		/// <summary>
		/// Until the matching ResumeValidation, RaisePropertyChanged leaves the validation results
		/// alone, so that the in-between values of a change of several properties raise no message.
		/// </summary>
		public void SuspendValidation()
		{
			validationSuspended++;
		}

		public void ResumeValidation()
		{
			if (validationSuspended > 0)
				validationSuspended--;
		}

		/// <summary>
		/// Tells the bindings that every property may have changed.
		/// </summary>
		public void Refresh()
		{
			OnPropertyChanged(string.Empty);
			Validate();
		}

		/// <summary>
		/// Tells the bindings that the validation results may have changed.
		/// </summary>
		public void Validate()
		{
			OnPropertyChanged("ValidationResults");
			OnPropertyChanged("ValidationErrors");
			OnPropertyChanged("IsValid");
		}

		public List<ValidationResult> ValidationResults
		{
			get
			{
				List<ValidationResult> results = new List<ValidationResult>();
				foreach (MethodInfo validator in rules.Validators)
				{
					ValidationResult result = (ValidationResult)validator.Invoke(this, null);
					if (result != null)
					{
						result.PropertyName = validator.Name.Substring(ValidatePrefix.Length);
						results.Add(result);
					}
				}
				List<ValidationResult> own = ValidateSelf();
				if (own != null)
					results.AddRange(own.Where(r => r != null));
				foreach (ViewModelChild child in children)
					foreach (ValidationResult result in child.ValidationResults)
					{
						result.PropertyName = string.IsNullOrEmpty(result.PropertyName) ? child.ChildName : child.ChildName + "." + result.PropertyName;
						results.Add(result);
					}
				return results;
			}
		}

		public IEnumerable<ValidationResult> ValidationErrors
		{
			get { return ValidationResults.Where(r => r.Type == ValidationResultType.Error).ToList(); }
		}

		public bool IsValid
		{
			get { return !ValidationErrors.Any(); }
		}

		/// <summary>
		/// The model's checks that belong to no single property; null when there are none.
		/// </summary>
		protected virtual List<ValidationResult> ValidateSelf()
		{
			return null;
		}

		protected static ValidationResult ValidationError(string message, bool global = false)
		{
			return new ValidationResult(message, ValidationResultType.Error, global);
		}

		protected static ValidationResult ValidationWarning(string message, bool global = false)
		{
			return new ValidationResult(message, ValidationResultType.Warning, global);
		}

		protected static ValidationResult ValidationInformation(string message, bool global = false)
		{
			return new ValidationResult(message, ValidationResultType.Information, global);
		}

		internal void AddChild(ViewModelChild child)
		{
			children.Add(child);
		}

		/// <summary>
		/// The dependency rules and the validators of one model type, read once from its attributes
		/// and methods.
		/// </summary>
		private sealed class Rules
		{
			public readonly Dictionary<string, List<string>> Dependents = new Dictionary<string, List<string>>();
			public readonly Dictionary<string, List<KeyValuePair<PropertyInfo, string>>> ChildDependents = new Dictionary<string, List<KeyValuePair<PropertyInfo, string>>>();
			public readonly List<MethodInfo> Validators = new List<MethodInfo>();
		}

		private static Rules GetRules(Type type)
		{
			lock (rulesByType)
			{
				Rules rules;
				if (rulesByType.TryGetValue(type, out rules))
					return rules;
				rules = new Rules();
				foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					foreach (DependsOnAttribute dependsOn in property.GetCustomAttributes(typeof(DependsOnAttribute), true))
						foreach (string name in dependsOn.PropertyNames)
							Add(rules.Dependents, name, property.Name);
					foreach (ChildDependsOnAttribute childDependsOn in property.GetCustomAttributes(typeof(ChildDependsOnAttribute), true))
						foreach (string name in childDependsOn.PropertyNames)
							Add(rules.ChildDependents, name, new KeyValuePair<PropertyInfo, string>(property, childDependsOn.ChildPropertyName));
				}
				for (Type t = type; t != null && t != typeof(ViewModelBase); t = t.BaseType)
					foreach (MethodInfo method in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (method.Name.StartsWith(ValidatePrefix, StringComparison.Ordinal) && method.Name.Length > ValidatePrefix.Length
							&& method.ReturnType == typeof(ValidationResult) && method.GetParameters().Length == 0)
							rules.Validators.Add(method);
				rulesByType[type] = rules;
				return rules;
			}
		}

		private static void Add<T>(Dictionary<string, List<T>> map, string key, T value)
		{
			List<T> values;
			if (!map.TryGetValue(key, out values))
				map[key] = values = new List<T>();
			values.Add(value);
		}
	}
}
