/*
 * Names the five series a tank chart can show: online reading, prognosis, upper limit, lower limit
 * and charge point.
 */
using DevExpress.XtraCharts;

namespace Brivero.Planner.DataAndControllers.Model.Charts
{
    public enum TankSeriesType
    {
        OnlineReading,
        Prognosis,
        UpperLimit,
        LowerLimit,
        ChargePoint
    }
}
