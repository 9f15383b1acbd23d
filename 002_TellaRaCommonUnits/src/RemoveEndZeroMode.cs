/*
 * Chooses how Unit.Format trims trailing zeros from the fraction.
 */
namespace TellaRa.Common.Units
{
    enum RemoveEndZeroMode
    {
        KeepZero,
        RemoveZero,
        RemoveZeroIfNoDecimalOnly
    }
}
