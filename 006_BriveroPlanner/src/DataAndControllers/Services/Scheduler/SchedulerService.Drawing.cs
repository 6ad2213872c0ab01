/*
 * Paints and describes the parts of a DevExpress scheduler that plans power units, and picks which
 * units appear as scheduler rows. The tooltip builders fill a SuperToolTip for the selected time
 * cell or header. The bid methods draw a block's frame, text and status icons inside custom-draw
 * handlers, and the availability and marginal methods tint hour cells for each unit. Prices come
 * from DataManager.Instance's spot price cache, looked up by the site's GeoIdInt and the hour
 * start, and are compared with the unit's marginal price for that hour. The sorting helpers filter
 * a site's units by a combo box choice and order them by name or by a comparer.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PowerUnit;
using Brivero.Planner.DataAndControllers.Model.Price;
using Brivero.Planner.GUI;
using Brivero.Planner.HelperClasses;
using Brivero.Planner.Properties;
using PBASTypes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Currency = Brivero.Chp.CHPEnums.Currency;

namespace Brivero.Planner.DataAndControllers.Services.Scheduler
{
    public partial class SchedulerService
    {
        #region Draw
        #region Header
     
        #endregion
        #region Unteres Frame
        /// <summary>
        /// Builds the tooltip for one hour cell: spot price, the unit's marginal price and their
        /// signed difference. For a producing unit the difference is spot minus marginal, for any
        /// other unit marginal minus spot; e.g. spot 420 and marginal 300 give +120 for a producer
        /// and -120 for a consumer. With no spot price in the cache, diff stays 0.
        /// </summary>
        private static void CreateTimeCellToolTip(Site plant, Font font, ToolTipControllerShowEventArgs e)
        {
            TimeCell info = (TimeCell)e.SelectedObject;
            DateTime start = info.Interval.Start;
            // First throws if no unit of the site has the cell's resource id, and the cast needs
            // the resource id to be a boxed int.
            Unit pbas = plant.Units.First(p => p.PowerunitID == (int)info.Resource.Id);
            double nordpolPrice = 0;
            double diff = 0;
            decimal marginalP = pbas.MarginalPriceForHour(info.Interval.Start);
            SpotPriceData spot = DataManager.Instance.PriceCache.SpotPrices.GetPriceInfo(plant.GeoIdInt, info.Interval.Start);
            if (spot != null)
            {
                nordpolPrice = spot.GetPriceToUse(pbas);
                if (pbas.ProducingConsuming == ProducingConsuming.PRODUCING)
                {
                    diff = nordpolPrice - (double)marginalP;
                }
                else
                {
                    diff = (double)marginalP - nordpolPrice;
                }
            }
            Font fontInfo = font;
            string infotext = "";
            if (spot != null)
            {
                // EUR prints €/MWh, and every other currency prints kr/MWh; "#,##0" rounds to
                // whole numbers with group separators.
                infotext = infotext + "    " + Resources.SchedulerControll3_Spotpris + "  " + nordpolPrice.ToString("#,##0") + (DataManager.Instance.Currency == Currency.EUR ? " €/MWh" : " kr/MWh");
            }
            else
            {
                // Without a spot price this line shows a fixed placeholder instead of a number.
                infotext += "    Spotpris:  ??";
            }


            infotext = infotext + "\n" + Resources.SchedulerControll3_Marginalpris + "  " + marginalP.ToString("#,##0") + (DataManager.Instance.Currency == Currency.EUR ? " €/MWh" : " kr/MWh"); ;
            // The two-section format always shows a sign, and zero takes the first section, so it
            // reads "+0". The bold tags render only because AllowHtmlText is set on the item
            // below.
            infotext = infotext + "\n  " + Resources.SchedulerControll3_Difference + " <b>" + diff.ToString("+#,##0;-#,##0") + (DataManager.Instance.Currency == Currency.EUR ? " €/MWh </b>" : " kr/MWh </b>");


            e.SuperTip = new SuperToolTip();
            // Title spans the start hour to the next hour, so an hour starting at 23:00 reads "23
            // - 00" because Hour wraps.
            e.SuperTip.Items.Add(new ToolTipTitleItem
            {
                Text = "Time: " + start.Hour.ToString("00") + " - " + start.AddHours(1).Hour.ToString("00")
            });
            e.SuperTip.Items.Add(new ToolTipSeparatorItem());
            e.SuperTip.Items.Add(new ToolTipItem { Text = infotext, Font = fontInfo, AllowHtmlText = DefaultBoolean.True, MaxWidth = 500 });
        }

        /// <summary>
        /// Headers shorter than 23 hours list each hour slot as "hh-hh". Longer headers, such as a
        /// day header, show the long date instead.
        /// </summary>
        private void CreateToolTipHeader(Font font, ToolTipControllerShowEventArgs e)
        {
            TimeScaleHeader info = (TimeScaleHeader)e.SelectedObject;
            DateTime start = info.Interval.Start;

            e.SuperTip = new SuperToolTip();
            if (info.Interval.Duration.TotalHours < 23)
            {
                string str = Resources.General_Hours + ": ";

                for (DateTime date = info.Interval.Start; date < info.Interval.End; date = date.AddHours(1))
                {
                    // The first slot sits right after the label, and later slots go on new
                    // indented lines; e.g. a 10:00-13:00 header gives "10-11", "11-12" and "12-13"
                    // on three lines.
                    if (date > info.Interval.Start)
                    {
                        if (date < info.Interval.End.AddHours(-1))
                        {
                            str += "\n       ";
                        }
                        else if (info.Interval.Duration.Hours > 1)
                        {
                            str += "\n       ";
                        }
                    }
                    str = str + date.Hour.ToString("00") + "-" + date.AddHours(1).Hour.ToString("00");

                }
                e.SuperTip.Items.Add(new ToolTipTitleItem { Text = str, Font = font });
            }
            else
            {
                e.SuperTip.Items.Add(new ToolTipTitleItem { Text = start.ToLongDateString(), Font = font });
            }
        }

        /// <summary>
        /// Returns one icon, taking the first set flag in the order warning, ok, lock, reject,
        /// link, and returns null when no flag is set.
        /// </summary>
        private Bitmap SetToolTipImage(Block bid)
        {
            Bitmap _bid = null;
            if (bid.ShowWarningIcon2)
            {
                _bid = Resources.warning;
            }
            else if (bid.ShowOkIcon2)
            {
                _bid = Resources.accepted;
            }
            else if (bid.ShowLockIcon2)
            {
                _bid = Resources._lock;
            }
            else if (bid.ShowRejectIcon2)
            {
                _bid = Resources.error;
            }
            else if (bid.ShowLinkIcon2)
            {
                _bid = Resources.link;
            }
            return _bid;
        }

        /// <summary>
        /// Composes the block's text, draws it centred in the block and sets Handled so the
        /// scheduler does not draw its own text over it.
        /// </summary>
        private void DrawBidContent(Block bid, Font appFont, CustomDrawObjectEventArgs e)
        {
            Brush textBrush = bid.TextColor2;
            string text = bid.BlockTypeNameAndStatusLine1;

            if (bid.OperatingModeId != null)
            {
                if (bid.OperatingModeId > 0)
                {
                    // Only for unit 768 with a positive operating mode: mode 4 adds " (DT)", and
                    // any other positive mode adds " (DT Bypass)".
                    if (bid.PowerUnit.PowerunitID == 768)
                    {
                        text += bid.OperatingModeId == 4 ? " (DT)" : " (DT Bypass)";
                    }
                }
            }
            if (bid.Status != Status.Rejected)
            {
                if ((bid.MarketType != MarketType.HeatProduction) && (bid.MarketType != MarketType.AccuBalance))
                {
                    text = text + "\n" + bid.BlockTypeNameAndStatusLine2;
                    if ((bid.MarketType != MarketType.Breakdown) && (bid.MarketType != MarketType.Comment))
                    {

                        if ((e.Graphics.MeasureString(bid.BlockTypeNameAndStatusLine2 + " - " + bid.BlockTypeNameAndStatusLine3, appFont).Width) < (e.Bounds.Width - 2))
                        {
                            text += " - " + bid.BlockTypeNameAndStatusLine3;
                        }
                    }
                }
                else // Wenn Heat-Block
                {
                    text = text + "\n" + bid.BlockTypeNameAndStatusLine3;
                }
            }
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // NoWrap with character trimming clips long text at the block edge instead of wrapping
            // it, while the explicit newline still starts a second line.
            e.Graphics.DrawString(text, appFont, textBrush, e.Bounds,
                new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center,
                    Trimming = StringTrimming.Character,
                    FormatFlags = StringFormatFlags.NoWrap
                });
            e.Handled = true;
        }

        /// <summary>
        /// Draws at most one top-left status icon, chosen in the same order as SetToolTipImage.
        /// Warning and lock are scaled to 10x10 with a 3 px inset, ok is drawn at natural size in
        /// the corner and reject at natural size with the inset.
        /// </summary>
        private void DrawBidIcons(Block bid, CustomDrawObjectEventArgs e)
        {
            if (bid.ShowWarningIcon2)
            {
                e.Graphics.DrawImage(Resources.warning, e.Bounds.Location.X + 3, e.Bounds.Y + 3, 10, 10);
            }
            else if (bid.ShowOkIcon2)
            {
                e.Graphics.DrawImage(Resources.accepted, e.Bounds.Location);
            }
            else if (bid.ShowLockIcon2)
            {
                e.Graphics.DrawImage(Resources._lock, e.Bounds.Location.X + 3, e.Bounds.Y + 3, 10, 10);
            }
            else if (bid.ShowRejectIcon2)
            {
                e.Graphics.DrawImage(Resources.error, e.Bounds.Location.X + 3, e.Bounds.Y + 3);
            }

            // The link icon is checked on its own and drawn 12x12, 14 px in from the right edge,
            // so it can appear next to any status icon.
            if (bid.ShowLinkIcon2)
            {
                e.Graphics.DrawImage(Resources.link, e.Bounds.Location.X + e.Bounds.Width - 14, e.Bounds.Y, 12, 12);
            }
        }



        /// <summary>
        /// Outlines a block: selected blocks get a 2 px dark green pen, others a 1 px dark gray
        /// pen. Unsaved (Dirty) blocks turn the pen dark red, dashed when not selected. The block
        /// being dropped overrides all of this with a solid 2 px orange gradient.
        /// </summary>
        private void DrawBidFrame(Block bid, Block pb2Dropping, ISelectableIntervalViewInfo appViewInfo, CustomDrawObjectEventArgs e)
        {
            Brush background = appViewInfo.Selected ? Brushes.DarkGreen : Brushes.DarkGray;
            Pen pen = new Pen(background, appViewInfo.Selected ? 2 : 1);
            if (bid.Dirty && appViewInfo.Selected == false)
            {
                pen.DashStyle = DashStyle.Dash;
                pen.Brush = Brushes.DarkRed;
            }
            else if (bid.Dirty && appViewInfo.Selected)
            {
                pen.Brush = Brushes.DarkRed;
            }

            if (bid == pb2Dropping)
            {
                pen.DashStyle = DashStyle.Solid;
                pen.Brush = new LinearGradientBrush(e.Bounds, Color.Orange, Color.OrangeRed, 0f);
                pen.Width = 2;
            }

            // When the view interval's length in hours differs from the block's duration and the
            // block ends after the interval start, this sets the interval's end to the block's
            // local end time during painting.
            if (!appViewInfo.Interval.Duration.TotalHours.Equals(bid.DurationInHours))
            {
                if (bid.ToLocal > appViewInfo.Interval.Start)
                {
                    appViewInfo.Interval.End = bid.ToLocal;
                }
            }

            Brush backBrush = bid.BackgroundColorBrush(e.Bounds);
            // The fill rectangle is inset 1 px at each side and is 4 px shorter. The outline
            // rectangle sits 1 px further inside, so the outline stays within the fill; e.g.
            // 100x30 bounds give a 98x26 fill and a 96x24 outline.
            Rectangle originalRect = new Rectangle(e.Bounds.X + 1, e.Bounds.Y, e.Bounds.Width - 2, e.Bounds.Height - 4);
            Rectangle rectInside = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 1, e.Bounds.Width - 4, e.Bounds.Height - 6);
            GraphicsExtension.PointyType pt = GetBidDirection(bid);

            // The same pointy type is passed to both fill and outline so their shapes match.
            GraphicsExtension.FillRoundedRectangle(e.Graphics, backBrush, originalRect, 2, pt);
            GraphicsExtension.DrawRoundedRectangle(e.Graphics, pen, rectInside, 2, pt);
        }

        /// <summary>
        /// Looks up the availability code by unit id and then by hour start in DataManager's nested
        /// dictionaries, and draws nothing when either key is absent. A code of 0 or less adds a
        /// translucent red overlay. Code 3 fills the cell solid purple and records the hour in
        /// alvavelUnits.
        /// </summary>
        private void DrawAlvavelAvailCells(ISelectableIntervalViewInfo timeCell, List<GUI.ALVAVELAvailabilityStatus> alvavelUnits, CustomDrawObjectEventArgs e)
        {

            int unitID = (int)timeCell.Resource.Id;

            if (DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability.ContainsKey(unitID) &&
                DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability[unitID].ContainsKey(timeCell.Interval.Start))
            {
                bool priceReleased =
                    DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability[unitID][timeCell.Interval.Start].AvailabilityCode > 0;
                bool urgent =
                    DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability[unitID][timeCell.Interval.Start].AvailabilityCode ==
                    3;

                if (!priceReleased)
                {
                    SolidBrush brush = new SolidBrush(Color.FromArgb(80, System.Drawing.Color.Red));
                    e.Graphics.FillRectangle(brush, e.Bounds);
                }

                // Code 3 is positive, so urgent cells never also get the red overlay.
                if (urgent)
                {
                    if (alvavelUnits == null)
                        alvavelUnits = new List<GUI.ALVAVELAvailabilityStatus>();
                    var alvavelUnitStatus = new GUI.ALVAVELAvailabilityStatus
                    {
                        From = timeCell.Interval.Start,
                        To = timeCell.Interval.End,
                        UnitId = unitID
                    };
                    // Urgent hours are added only once; this relies on how ALVAVELAvailabilityStatus
                    // defines equality.
                    if (!alvavelUnits.Contains(alvavelUnitStatus))
                        alvavelUnits.Add(alvavelUnitStatus);

                    SolidBrush brush = new SolidBrush(Color.Purple);
                    e.Graphics.FillRectangle(brush, e.Bounds);
                }
            }
        }

        /// <summary>
        /// Availability is keyed by the hour a cell ends, so the cell 13:00-14:00 is checked
        /// against 14. A cell ending at midnight has End.Hour 0 and is shaded only when the list
        /// holds neither 0 nor 24.
        /// </summary>
        private void DrawAvailCells(Site plant, Unit unit, DevExpress.XtraScheduler.Drawing.TimeCell timeCell, CustomDrawObjectEventArgs e)
        {
            List<int> hours = unit.AvailableHours;
            if (!hours.Contains(timeCell.Interval.End.Hour))
            {
                SolidBrush brush2 =
                    new SolidBrush(Color.FromArgb(80, System.Drawing.Color.Red));
                if (timeCell.Interval.End.Hour != 0)
                {
                    e.Graphics.FillRectangle(brush2, e.Bounds);
                }
                else if (timeCell.Interval.End.Hour == 0 && !hours.Contains(24))
                {
                    e.Graphics.FillRectangle(brush2, e.Bounds);
                }
            }
            // Unit 707 is shaded in every hour whenever IndependantBidsForDT is off, whatever its
            // available hours are.
            if (unit.PowerunitID == 707 && !DataManager.Instance.IndependantBidsForDT)
            {
                SolidBrush brush =
                    new SolidBrush(Color.FromArgb(80, System.Drawing.Color.Red));

                e.Graphics.FillRectangle(brush, e.Bounds);
            }

            if (unit.PowerplantID == 345 && !DataManager.Instance.IndependantBidsForDT)
            {
                SolidBrush brush =
                    new SolidBrush(Color.FromArgb(80, System.Drawing.Color.Red));
                if (unit.PowerunitID == 707)
                {
                    e.Graphics.FillRectangle(brush, e.Bounds);
                }
            }
        }

        #region MP
        /// <summary>
        /// Uses a price of 0 when the cache has no spot price for the hour, then draws a producer
        /// or consumer bar depending on the unit.
        /// </summary>
        private void DrawMarginalCell(Site plant, Unit unit, TimeCell timeCell, Font font, CustomDrawObjectEventArgs e)
        {
            StringFormat format = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Far
            };
            decimal price = 0;
            decimal marginalPrice = unit.MarginalPriceForHour(timeCell.Interval.Start);
            SpotPriceData priceWrap = DataManager.Instance.PriceCache.SpotPrices.GetPriceInfo(plant.GeoIdInt, timeCell.Interval.Start);
            if (priceWrap != null)
            {
                price = Convert.ToDecimal(priceWrap.GetPriceToUse(unit));
            }

            if (unit.ProducingConsuming == ProducingConsuming.PRODUCING)
            {
                DrawMarginalCellProduction(marginalPrice, price, priceWrap, font, format, e);
            }
            else
            {
                DrawMarginalCellConsumption(marginalPrice, price, font, format, e);
            }
        }

        /// <summary>
        /// Draws a 10 px bar at the cell bottom labelled spot minus marginal, rounded to a whole
        /// number. When spot is at or above marginal the bar is green with alpha diff/0.9 clamped
        /// to 1..200; e.g. diff 90 gives alpha 100. Otherwise it is dark red with alpha |diff|/1.3
        /// clamped to 1..150. Convert.ToInt32 rounds halves to even.
        /// </summary>
        private void DrawMarginalCellProduction(decimal marginalPrice, decimal price, SpotPriceData priceWrap, Font font, StringFormat format, CustomDrawObjectEventArgs e)
        {
            Rectangle valueRect = new Rectangle(e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - 10), e.Bounds.Width, 10);

            string text;
            Brush rectBrush;
            Brush textBrush;
            text = (price - marginalPrice).ToString("0");
            if (price >= marginalPrice)
            {
                double diff = Convert.ToInt32(price - marginalPrice);
                // When no spot price exists the price is 0, and with a marginal price of 0 or less
                // this branch is taken with a null priceWrap, so the GeoID scaling is skipped.
                if (priceWrap != null && priceWrap.GeoID > 2)
                {
                    // For a GeoID above 2 the difference is scaled before the alpha is computed,
                    // so the same gap shows a stronger green.
                    diff *= 6.9;
                }

                byte a = (byte)Math.Min(200, Math.Max((diff / 0.9), 1));
                Color aColor = Color.FromArgb((int)a, System.Drawing.Color.Green);
                // A 90 degree gradient runs from transparent at the top to the colour at the
                // bottom, so the bar darkens toward the cell's lower edge.
                rectBrush = new LinearGradientBrush(valueRect, Color.Transparent, aColor, 90);
                textBrush = Brushes.DarkGreen;
            }
            else
            {
                double diff = Convert.ToInt32(price - marginalPrice);
                byte a = (byte)Math.Min(150, Math.Max(Math.Abs(diff) / 1.3, 1));
                Color aColor = Color.FromArgb((int)a, System.Drawing.Color.DarkRed);
                rectBrush = new LinearGradientBrush(valueRect, Color.Transparent, aColor, 90);
                textBrush = Brushes.DarkRed;
            }
            DrawPriceRectangle(text, rectBrush, textBrush, format, font, valueRect, e);
        }

        /// <summary>
        /// Mirrors the producer bar for consuming units: the label is marginal minus spot, and the
        /// bar is green when spot is below marginal. Alpha is |diff|/1.3, capped at 200 for green
        /// and 150 for red; e.g. marginal 250 and spot 120 give "130" with alpha 100.
        /// </summary>
        private void DrawMarginalCellConsumption(decimal marginalPrice, decimal price, Font font, StringFormat format, CustomDrawObjectEventArgs e)
        {
            Rectangle valueRect = new Rectangle(e.Bounds.X, e.Bounds.Y + (e.Bounds.Height - 10), e.Bounds.Width, 10);

            string text;
            Brush rectBrush;
            Brush textBrush;
            text = (marginalPrice - price).ToString("0");
            if (price < marginalPrice)
            {
                double diff = Convert.ToInt32(price - marginalPrice);
                byte a = (byte)Math.Min(200, Math.Max(Math.Abs(diff) / 1.3, 1));
                Color aColor = Color.FromArgb((int)a, System.Drawing.Color.Green);
                rectBrush = new LinearGradientBrush(valueRect, Color.Transparent, aColor, 90);
                textBrush = Brushes.DarkGreen;
            }
            else
            {
                double diff = Convert.ToInt32(price - marginalPrice);
                byte a = (byte)Math.Min(150, Math.Max(Math.Abs(diff) / 1.3, 1));
                Color aColor = Color.FromArgb((int)a, System.Drawing.Color.DarkRed);
                rectBrush = new LinearGradientBrush(valueRect, Color.Transparent, aColor, 90);
                textBrush = Brushes.DarkRed;
            }
            DrawPriceRectangle(text, rectBrush, textBrush, format, font, valueRect, e);
        }
        #endregion

        /// <summary>
        /// When the label is wider than the bar, only its sign is shown: "-" for negatives and "+"
        /// for everything else, zero included. Sets Handled so the default cell content is not
        /// drawn.
        /// </summary>
        private void DrawPriceRectangle(string text, Brush priceBrush, Brush textBrush, StringFormat format, Font font, Rectangle rect, CustomDrawObjectEventArgs e)
        {
            if (e.Graphics.MeasureString(text, font).Width > rect.Width)
            {
                text = text.StartsWith("-") ? "-" : "+";
            }
            e.Graphics.FillRectangle(priceBrush, rect);
            e.Graphics.DrawString(text, font, textBrush, rect, format);
            e.Handled = true;
        }

        #endregion



        #endregion
        #region Sorting
        /// <summary>
        /// Applies the same filter as the small-plant list and then re-sorts with the comparer,
        /// replacing the name order. List.Sort is not stable, so units the comparer ranks equal may
        /// lose their name order.
        /// </summary>
        private List<Unit> GetSortetUnitsLargePlant(Site plant, ComboBoxEdit cmbUnits, PowerUnitTypeComparer unitCompare)
        {
            List<Unit> units = new List<Unit>();
            units.AddRange(GetSortetUnitsSmallPlant(plant, cmbUnits));
            units.Sort(unitCompare);

            return units;
        }

        private List<Unit> GetSortetUnitsSmallPlant(Site plant, ComboBoxEdit cmbUnits)
        {
            List<Unit> units = new List<Unit>();
            // Index 0 or no selection keeps every unit, index 1 keeps producing units, index 2
            // keeps consuming units, and any other selection keeps units whose name equals the
            // selected item's text. Every kept unit must also produce electricity or be consuming.
            units.AddRange(plant.Units.Where(p => (cmbUnits.SelectedIndex == 0 || cmbUnits.SelectedItem == null
                || cmbUnits.SelectedIndex == 1 && p.ProducingConsuming == ProducingConsuming.PRODUCING
                || cmbUnits.SelectedIndex == 2 && p.ProducingConsuming == ProducingConsuming.CONSUMING
                || cmbUnits.SelectedItem != null && cmbUnits.SelectedItem.ToString() == p.Name)
                && (p.ProducesElectricity || p.ProducingConsuming == ProducingConsuming.CONSUMING)).OrderBy(p => p.Name).ToList());

            return units;
        }

        /// <summary>
        /// For sites flagged IsHelsingør, the list comes from a separate ordering. For other sites
        /// it holds producing units that make no electricity, ordered by name.
        /// </summary>
        private static List<Unit> GetSortedHeatUnits(Site plant)
        {
            List<Unit> units = new List<Unit>();
            if (plant.IsHelsingør)
            {
                units = GetLanvatixHeatSorting(plant);
            }
            else
            {
                units.AddRange(plant.Units.Where(p => !p.ProducesElectricity && (p.ProducingConsuming == ProducingConsuming.PRODUCING)).OrderBy(p => p.Name).ToList());
            }
            return units;
        }
        #endregion
    }
}
