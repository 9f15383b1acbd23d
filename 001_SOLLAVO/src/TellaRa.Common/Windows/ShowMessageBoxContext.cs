using System.Windows;

namespace TellaRa.Common.Windows.InteractionRequest
{
	/// <summary>
	/// The message box a view model asks its view to show through an InteractionRequest; the
	/// request's callback runs only when the user answers CallbackResult.
	/// </summary>
	public class ShowMessageBoxContext
	{
		public string Text { get; set; }

		public string Caption { get; set; }

		public MessageBoxButton Button { get; set; }

		public MessageBoxImage Icon { get; set; }

		public MessageBoxResult DefaultResult { get; set; }

		public MessageBoxResult CallbackResult { get; set; }
	}
}
