/*
 * Plots the selected tags over a chosen period on a line chart. The constructor stores the plant
 * and presets the period. The Show button picks the data source from the plant: for a central
 * plant, one request per tag by tag name; otherwise, one request for all tag ids, split up by tag
 * afterwards. Each source's rows become time/value pairs, which AddSeries turns into one line per
 * tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.GUI.UserControls.WELNOLIA
{
    /// <summary>
    /// Plots the tags chosen in the TagSelector for a period: WELNOLIA 5-minute data by tag id, or
    /// ZALTAZA time series by tag name on the central plant.
    /// </summary>
    public partial class DataBrowser : XtraUserControl
    {
        private readonly Site _plant;

        public DataBrowser(Site plant)
        {
            _plant = plant;
            InitializeComponent();
            // Default period is two whole days, yesterday and today, from local midnight to local
            // midnight.
            dateFrom.DateTime = DateTime.Today.AddDays(-1);
            dateTo.DateTime = DateTime.Today.AddDays(1);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Date drops the time of day, so the bounds are local midnights; ToUniversalTime then
            // turns them into UTC for the server.
            var fromUtc = dateFrom.DateTime.Date.ToUniversalTime();
            var toUtc = dateTo.DateTime.Date.ToUniversalTime();
            var selected = tagSelector1.Tags.Where(t => t.Selected).ToList();
            // Cleared before fetching, so after an error only the series added before it remain.
            chartData.Series.Clear();
            try
            {
                if (_plant.IsCentralPlant)
                {
                    foreach (var tag in selected)
                    {
                        // One server call per selected tag, so the wait grows with the selection.
                        var values = PbasServerDao.Instance.GetZALTAZATimeSeries(tag.TagName, fromUtc, toUtc, default(Interval));
                        AddSeries(tag.LongDescription ?? tag.TagName, values.Select(v => new KeyValuePair<DateTime, double>(v.DateTimeUTC, v.Value)));
                    }
                }
                else
                {
                    var ids = selected.Select(t => t.Id).ToArray();
                    // With no selected tags the server is not called and the chart stays empty.
                    if (ids.Any())
                    {
                        var values = PbasServerDao.Instance.GetWELNOLIAData(ids, fromUtc, toUtc);
                        foreach (var tag in selected)
                        {
                            // A tag with no matching rows still gets a line, but it is empty.
                            AddSeries(tag.LongDescription ?? tag.TagName, values.Where(v => v.TagId == tag.Id).Select(v => new KeyValuePair<DateTime, double>(v.SkvTimestamp, v.CalcValue)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>Adds one line; times come in UTC and are shown local.</summary>
        private void AddSeries(string name, IEnumerable<KeyValuePair<DateTime, double>> values)
        {
            var series = new Series(name, ViewType.Line) { ArgumentScaleType = ScaleType.DateTime };
            // Sorted so each line runs in time order whatever order the server returns.
            foreach (var value in values.OrderBy(v => v.Key))
            {
                series.Points.Add(new SeriesPoint(value.Key.ToLocalTime(), value.Value));
            }
            chartData.Series.Add(series);
        }
    }
}
