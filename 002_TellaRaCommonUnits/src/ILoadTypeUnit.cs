namespace TellaRa.Common.Units
{
    /// <summary>
    /// A point, linear or area load; marks the unit values that hold a load.
    /// </summary>
    public interface ILoadTypeUnit : ITypeUnit
    {
    }
}
