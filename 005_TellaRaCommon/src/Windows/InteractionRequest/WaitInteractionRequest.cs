using System;

namespace TellaRa.Common.Windows.InteractionRequest
{
	/// <summary>
	/// Tells the view that a long task starts (Wait) and ends (Resume), e.g. to show a wait cursor.
	/// </summary>
	public class WaitInteractionRequest
	{
		public event EventHandler WaitRaised;

		public event EventHandler ResumeRaised;

		public void Wait()
		{
			EventHandler handler = WaitRaised;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		public void Resume()
		{
			EventHandler handler = ResumeRaised;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
	}
}
