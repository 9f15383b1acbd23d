/*
 * Declares the contract for a value that stores a double and controls how it is shown. It covers
 * the displayed value, unit and strings, and flags that choose between default and per-instance
 * unit, unit visibility, precision and decimal digits. It also covers NaN checks, initialisation
 * from an arbitrary object and formatting overloads.
 */
namespace TellaRa.Common.Units
{
    public interface ITypeUnit
    {
        #region Public Instance Properties
        double Value { get; set; }
        double DisplayedValue { get; }
        Unit DisplayedUnit { get; }
        string DisplayedString { get; }
        string DisplayedStringWithoutUnit { get; }
        string DisplayedStringWithUnit { get; }
        bool UseDefaultUnit { get; set; }
        bool UseDefaultShowUnit { get; set; }
        bool UseDefaultPrecision { get; set; }
        bool UseDefaultNumDecDigits { get; set; }
        bool ShowUnit { get; set; }
        double Precision { get; set; }
        int NumDecDigits { get; set; }
        bool IsNAN { get; }
        bool IsNANOrZero { get; }
        #endregion Public Instance Properties

        #region Public Instance Methods
        void InitFrom(object o, Unit unit = null);
        void InitFromDefaultUnit(object o);
        string ToString();
        string ToString(Unit unit);
        string ToString(bool showUnit);
        string ToString(Unit unit, bool showUnit);
        void SetNumDecDigits(int numDecDigits, bool correctPrecision);
        #endregion Public Instance Methods
    }
}
