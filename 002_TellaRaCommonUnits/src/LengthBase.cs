/*
 * Adds imperial input handling to TypeUnit parsing. Unit and value parsing each try the imperial
 * string helpers first, passing true when the shared input mode is FIS. When those helpers don't
 * match, parsing falls back to the base behaviour.
 */
using System;
using System.Xml.Serialization;

namespace TellaRa.Common.Units
{
	[Serializable]
	public abstract class LengthBase<TUnit, TTypeUnit>
		: TypeUnit<TUnit, TTypeUnit>
		where TUnit : Unit
		where TTypeUnit : TypeUnit<TUnit, TTypeUnit>, new()
	{
		public enum InputModeEnum
		{
			Standard,
			/// <summary>
			/// Choosing this mode sets the flag passed to IsImperialInput and AsImperialInput to
			/// true.
			/// </summary>
			FIS
		}

		protected LengthBase()
		{
		}

		protected LengthBase(object o)
			: base(o)
		{
		}

		protected LengthBase(object o, TUnit u)
			: base(o, u)
		{
		}

		private static InputModeEnum defaultInputMode = InputModeEnum.Standard;
		
		public static InputModeEnum DefaultInputMode
		{
			// The field is static in a generic class, so each closed type such as Length keeps its
			// own mode.
			get { return defaultInputMode; }
			set { defaultInputMode = value; }
		}

		protected abstract TUnit DefaultImperialUnit { get; }

		protected override TUnit ParseUnit(string input)
		{
			if (input.IsImperialInput(DefaultInputMode == InputModeEnum.FIS))
				return DefaultImperialUnit;

			return base.ParseUnit(input);
		}

		protected override double ParseValue(string input)
		{
			var value = input.AsImperialInput(DefaultInputMode == InputModeEnum.FIS);
			return !value.HasValue ? base.ParseValue(input) : value.Value;
		}
	}
}
