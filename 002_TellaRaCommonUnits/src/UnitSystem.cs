/*
 * Metric or imperial grouping, which WidthDepth.UnitSystem derives from its unit.
 */
namespace TellaRa.Common.Units
{
    public enum UnitSystem
    {
        Metric,
        Imperial
    }
}
