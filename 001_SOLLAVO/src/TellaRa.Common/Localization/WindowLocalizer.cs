using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

namespace TellaRa.Common.Localization
{
	public static class WindowLocalizer
	{
		/// <summary>
		/// The text an element had before it was first localized: the default of its key.
		/// </summary>
		private static readonly DependencyProperty DefaultTextProperty = DependencyProperty.RegisterAttached("DefaultText", typeof(string), typeof(WindowLocalizer));

		/// <summary>
		/// Properties of user controls that hold elements outside the logical tree.
		/// </summary>
		private static readonly List<KeyValuePair<Type, Func<object, UIElement>>> userControlProperties = new List<KeyValuePair<Type, Func<object, UIElement>>>();

		/// <summary>
		/// Localizes, with the control, the elements that this property of a user control holds.
		/// </summary>
		public static void AddLocalizedUserControlProperty<T>(Expression<Func<T, UIElement>> property)
		{
			Func<T, UIElement> getter = property.Compile();
			userControlProperties.Add(new KeyValuePair<Type, Func<object, UIElement>>(typeof(T), o => getter((T)o)));
		}

		/// <summary>
		/// Gives the window (its title) and each named element in it (a label's or button's content,
		/// a group's or tab's header, a text block's text) the current language's text for the key
		/// "ClassName" or "ClassName.ElementName"; an element with no translation gets back the text
		/// it had before it was first localized.
		/// </summary>
		public static void Localize(FrameworkElement element)
		{
			string className = element.GetType().Name;
			System.Windows.Window window = element as System.Windows.Window;
			if (window != null)
				window.Title = GetText(window, className, window.Title);
			Localize(className, element);
		}

		private static void Localize(string className, DependencyObject parent)
		{
			foreach (object child in LogicalTreeHelper.GetChildren(parent))
			{
				FrameworkElement element = child as FrameworkElement;
				if (element != null && !string.IsNullOrEmpty(element.Name))
				{
					string key = className + "." + element.Name;
					HeaderedContentControl headered = element as HeaderedContentControl;
					HeaderedItemsControl headeredItems = element as HeaderedItemsControl;
					ContentControl content = element as ContentControl;
					TextBlock textBlock = element as TextBlock;
					if (headered != null && headered.Header is string)
						headered.Header = GetText(headered, key, (string)headered.Header);
					else if (headeredItems != null && headeredItems.Header is string)
						headeredItems.Header = GetText(headeredItems, key, (string)headeredItems.Header);
					else if (content != null && (content.Content == null || content.Content is string))
						content.Content = GetText(content, key, (string)content.Content);
					else if (textBlock != null)
					{
						// A text block that holds more than text (a hyperlink) keeps it unless translated.
						string text = GetText(textBlock, key, textBlock.Text);
						if (text != textBlock.Text)
							textBlock.Text = text;
					}
				}
				DependencyObject dependencyObject = child as DependencyObject;
				if (dependencyObject != null)
					Localize(className, dependencyObject);
				foreach (KeyValuePair<Type, Func<object, UIElement>> property in userControlProperties)
				{
					UIElement held = property.Key.IsInstanceOfType(child) ? property.Value(child) : null;
					if (held != null)
						Localize(className, held);
				}
			}
		}

		private static string GetText(DependencyObject element, string key, string currentText)
		{
			string defaultText = (string)element.GetValue(DefaultTextProperty);
			if (defaultText == null)
			{
				defaultText = currentText ?? string.Empty;
				element.SetValue(DefaultTextProperty, defaultText);
			}
			return LocalizedString.GetByIDS(key, defaultText);
		}
	}
}
