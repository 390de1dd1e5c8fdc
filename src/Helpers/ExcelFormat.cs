/*
 * Pairs each Excel file extension with a number: 2003 for xls, 2007 for xlsx.
 */
namespace RALVAVEX.Utility.Helpers
{
    public enum ExcelFormat
    {
        xls = 2003,
        xlsx = 2007
    }
}
