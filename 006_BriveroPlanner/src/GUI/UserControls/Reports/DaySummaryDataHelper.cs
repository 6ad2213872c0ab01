/*
 * Stores one named series of 24 hourly values with a description and a unit. It exposes each hour
 * as its own read-only property so that a grid can bind one column per hour. DataSum and
 * DataAverage supply the daily aggregates read by DaySummaryBindingObject. Values are written
 * straight into Hours, because the hour properties only read.
 */
using System.Linq;

namespace Brivero.Planner.GUI.UserControls.Reports
{
  public class DaySummaryDataHelper
  {
    /// <summary>
    /// Index is the hour of the day, 0 to 23; readonly fixes the array reference, but its elements
    /// stay writable.
    /// </summary>
    public readonly double[] Hours = new double[24];
    public string Name { get; set; }
    public string Description { get; set; }
    public string MeasureUnit { get; set; }

    /// <summary>
    /// Hour0 through Hour23 each map one-to-one onto the matching Hours index.
    /// </summary>
    public double Hour0 { get { return Hours[0]; } }

    public double Hour1 { get { return Hours[1]; } }

    public double Hour2 { get { return Hours[2]; } }

    public double Hour3 { get { return Hours[3]; } }

    public double Hour4 { get { return Hours[4]; } }

    public double Hour5 { get { return Hours[5]; } }

    public double Hour6 { get { return Hours[6]; } }

    public double Hour7 { get { return Hours[7]; } }

    public double Hour8 { get { return Hours[8]; } }

    public double Hour9 { get { return Hours[9]; } }

    public double Hour10 { get { return Hours[10]; } }

    public double Hour11 { get { return Hours[11]; } }

    public double Hour12 { get { return Hours[12]; } }

    public double Hour13 { get { return Hours[13]; } }

    public double Hour14 { get { return Hours[14]; } }

    public double Hour15 { get { return Hours[15]; } }

    public double Hour16 { get { return Hours[16]; } }

    public double Hour17 { get { return Hours[17]; } }

    public double Hour18 { get { return Hours[18]; } }

    public double Hour19 { get { return Hours[19]; } }

    public double Hour20 { get { return Hours[20]; } }

    public double Hour21 { get { return Hours[21]; } }

    public double Hour22 { get { return Hours[22]; } }

    public double Hour23 { get { return Hours[23]; } }

    public double DataSum()
    {
      // All 24 entries are summed, zeros included, so a row that was never filled gives 0.
      return Hours.Sum();
    }
    public double DataAverage()
    {
      // Zero hours count as having no data: values 10 and 20 with 22 zeros average to 15, not
      // 1.25. An all-zero row returns 0, because Average on an empty list would throw.
      var x = Hours.Where(z => z != 0.0).ToList();
      return x.Any() ? x.Average() : 0;
    }
  }

}
