namespace Brivero.Planner.DataAndControllers.Model.DaySummaryModel
{
    /// <summary>
    /// A day's earnings per market: spot and block (both after start costs), regulating power,
    /// availability and frequency reserves.
    /// </summary>
    public class EarningsSummary
    {
        public EarningsSummary(double earningSpot, double earningBlok, double earningReg, double earningAvb, double earningFrq)
        {
            EarningSpot = earningSpot;
            EarningBlok = earningBlok;
            EarningReg = earningReg;
            EarningAvb = earningAvb;
            EarningFrq = earningFrq;
        }

        public double EarningSpot { get; }

        public double EarningBlok { get; }

        public double EarningReg { get; }

        public double EarningAvb { get; }

        public double EarningFrq { get; }
    }
}
