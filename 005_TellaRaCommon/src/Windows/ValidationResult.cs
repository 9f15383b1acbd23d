namespace TellaRa.Common.Windows
{
	public enum ValidationResultType
	{
		Error,
		Warning,
		Information
	}

	/// <summary>
	/// One message of a model's validation. PropertyName is the property whose ValidateXxx method
	/// gave it (empty for the model's own checks); a global result is shown in the model's list of
	/// messages, the others only beside their field.
	/// </summary>
	public class ValidationResult
	{
		public ValidationResult(string message, ValidationResultType type, bool global)
		{
			Message = message;
			Type = type;
			Global = global;
		}

		public string Message { get; private set; }

		public ValidationResultType Type { get; private set; }

		public bool Global { get; private set; }

		public string PropertyName { get; set; }

		public override string ToString()
		{
			return Message;
		}
	}
}
