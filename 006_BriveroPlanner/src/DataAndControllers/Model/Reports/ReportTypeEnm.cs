/*
 * Distinguishes a normal report from a portfolio report; Normal is the default zero.
 */
namespace Brivero.Planner.DataAndControllers.Model.Reports
{
    public enum ReportTypeEnm
    {
        Normal,
        Portfolio
    }
}
