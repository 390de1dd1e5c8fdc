/*
 * Declares four time units, Second through Day, with the implicit values 0 to 3.
 */
namespace RALVAVEX.Utility
{
    /// <summary>
    /// 时间单位
    /// </summary>
    public enum Units
    {
        Second,
        Minute,
        Hour,
        Day
    }
}
