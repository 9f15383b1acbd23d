using System;

namespace TellaRa.Common.Windows.InteractionRequest
{
	/// <summary>
	/// Lets a view model ask its view for something (a dialog, a message, a refresh) without knowing
	/// the view: the view handles Raised.
	/// </summary>
	public class InteractionRequest
	{
		public event EventHandler<InteractionRequestedEventArgs> Raised;

		public void Raise()
		{
			OnRaised(new InteractionRequestedEventArgs(null, () => { }));
		}

		protected void OnRaised(InteractionRequestedEventArgs e)
		{
			EventHandler<InteractionRequestedEventArgs> handler = Raised;
			if (handler != null)
				handler(this, e);
		}
	}

	/// <summary>
	/// A request that carries a context to the view; the view calls the callback when it is done
	/// with it, and only then (e.g. after OK).
	/// </summary>
	public class InteractionRequest<T> : InteractionRequest
	{
		public void Raise(T context)
		{
			Raise(context, c => { });
		}

		public void Raise(T context, Action<T> callback)
		{
			OnRaised(new InteractionRequestedEventArgs(context, () => callback(context)));
		}
	}

	public class InteractionRequestedEventArgs : EventArgs
	{
		public InteractionRequestedEventArgs(object context, Action callback)
		{
			Context = context;
			Callback = callback;
		}

		public object Context { get; private set; }

		public Action Callback { get; private set; }
	}
}
