/*
 * Connects Block plan objects to a DevExpress scheduler. It builds per-market icons, context-menu
 * items and drag labels that each carry a new Block in their Tag, and turns existing blocks into
 * scheduler appointments. The icon dictionary from CreateTypeIconCollection is the lookup that
 * CreateMenuItem and ConfigureDragLabel read by market type. SaveSchedulerAppointmentDependencies
 * copies the storage's dependencies back into the plant's day plan under _locker, the lock object
 * created by the constructor. The remaining helpers draw a padlock on day headers, order heat
 * units by name, and create a centred fixed dialog.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.DataModel;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using static Brivero.Planner.GUI.UserControls.DragDropPlanner;
using Brivero.Planner.PBASServer;
using PBASTypes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Brivero.Planner.DataAndControllers.Services.Scheduler
{
    public partial class SchedulerService
    {
        /// <summary>
        /// Maps each planner mode to its market types; every non-empty list ends with Comment and
        /// Breakdown, while AllPowerStuff maps to an empty list.
        /// </summary>
        private readonly Dictionary<PlannerMode, List<MarketType>> _modeVsMarkets = new Dictionary<PlannerMode, List<MarketType>>
        {
                { PlannerMode.FrqPlanning, new List<MarketType> { MarketType.FNRD1, MarketType.FNRD2, MarketType.Comment, MarketType.Breakdown } },
                { PlannerMode.RegPower, new List<MarketType> { MarketType.ManuelReserveAvailable, MarketType.ManuelReserveExtra, MarketType.ManuelReserve, MarketType.ManuelReserveActivation, MarketType.mFRREnergy15, MarketType.mFRREnergy15Activation, MarketType.Comment, MarketType.Breakdown } },
                { PlannerMode.PowerProduction, new List<MarketType> { MarketType.Spot, MarketType.Spot15M, MarketType.Block, MarketType.BlockDAH15MResolution, MarketType.Tariff, MarketType.Comment, MarketType.Breakdown } },
                { PlannerMode.Heat, new List<MarketType> { MarketType.HeatProduction, MarketType.AccuBalance, MarketType.Comment, MarketType.Breakdown } },
                { PlannerMode.AllPowerStuff, new List<MarketType>() }
            };

        public SchedulerService(SchedulerControl pSchedulerControl)
        {
            _schedulerControl = pSchedulerControl;
            // Creates the lock object that SaveSchedulerAppointmentDependencies locks on, so it is
            // never null once the service is built through this constructor.
            _locker = new object();
        }

        public Image CreateTypeIcon(MarketType market)
        {
            // The Block is a throwaway used only to read the background colours that belong to the
            // market type; it is never stored.
            var block = new Block
            {
                MarketType = market,
                Dirty = false,
                Status = Status.Created
            };

            var img = new Bitmap(16, 16);
            Graphics tSurface = Graphics.FromImage(img);
            // A 13x13 area at offset 1 leaves a margin inside the 16x16 bitmap; DrawRectangle with
            // width 13 paints pixels 1 to 14, so the border stays inside the image.
            Rectangle iconDrawingArea = new Rectangle(1, 1, 13, 13);
            // The fill runs at 45 degrees with alpha 100 to 200, and the border brush runs at 225
            // degrees with stronger alpha 200 to 255, so the frame shades opposite to the fill.
            LinearGradientBrush backgroundBrush = new LinearGradientBrush(iconDrawingArea, Color.FromArgb(100, block.BackgroundColor1), Color.FromArgb(200, block.BackgroundColor2), 45F);
            LinearGradientBrush borderBrush = new LinearGradientBrush(iconDrawingArea, Color.FromArgb(200, block.BackgroundColor1), Color.FromArgb(255, block.BackgroundColor2), 225F);

            tSurface.FillRectangle(backgroundBrush, iconDrawingArea);
            tSurface.DrawRectangle(new Pen(borderBrush), iconDrawingArea);

            return img;
        }

        /// <summary>
        /// Creates a SchedulerMenuItem appropriate for the PlannerMode.
        /// </summary>
        /// <param name="caption">The caption.</param>
        /// <param name="market">The MarketType.</param>
        /// <param name="icons">The icons.</param>
        /// <param name="schedCtrl">The SchedulerControl.</param>
        /// <param name="plant">The plant.</param>
        /// <param name="direction">The MarketDirection. Default is empty.</param>
        /// <returns>The created SchedulerMenuItem.</returns>
        public SchedulerMenuItem CreateMenuItem(string caption, MarketType market, Dictionary<MarketType, Image> icons,
            SchedulerControl schedCtrl, Site plant, MarketDirection direction = MarketDirection.Empty)
        {
            // icons[market] throws KeyNotFoundException when the market has no entry, so the
            // dictionary must come from CreateTypeIconCollection or contain the market.
            var menuItem = new SchedulerMenuItem(caption, null, icons[market]);
            // The resource id goes through a string and then Convert.ToInt16 below, so an id
            // outside the short range (-32768 to 32767) throws OverflowException.
            var powerUnitID = schedCtrl.SelectedResource.Id.ToString();
            // Blocks for these market types start as Requested; every other market starts as
            // Created.
            var requestPowerUnit = new List<MarketType>
            {
                MarketType.Spot,
                MarketType.Spot15M,
                MarketType.Breakdown,
                MarketType.ManuelReserveActivation,
                MarketType.mFRREnergy15Activation,
                MarketType.IntradayActivation,
                MarketType.Intraday15Activation,
                MarketType.IntradayActivationBEB,
                MarketType.BalanceMarket
            };

            // The block covers the scheduler's current selection converted to UTC; PowerUnit stays
            // null when no unit of the plant has the selected resource id.
            var block = new Block
            {
                MarketType = market,
                Direction = direction,
                FromUtc = schedCtrl.SelectedInterval.Start.ToUniversalTime(),
                ToUtc = schedCtrl.SelectedInterval.End.ToUniversalTime(),
                PowerUnitId = Convert.ToInt16(powerUnitID),
                PowerUnit = plant.Units.FirstOrDefault(p => p.PowerunitID == (int) schedCtrl.SelectedResource.Id),
                Status = requestPowerUnit.Contains(market) ? Status.Requested : Status.Created,
                Dirty = true
            };
            // The Tag carries the prepared block, so the code that handles the menu item can take
            // it from there.
            menuItem.Tag = block;

            // The item is greyed out once the block's editing deadline is not later than the
            // current UTC time.
            menuItem.Enabled = block.GetDeadLineForEditingUTC() > DateTime.UtcNow;

            return menuItem;
        }

        /// <summary>
        /// Creates the appointment from a block.
        /// </summary>
        /// <param name="plan">The plan.</param>
        /// <param name="unit">The unit.</param>
        /// <param name="schedCtrl">The scheduler control.</param>
        /// <param name="plant">The plant.</param>
        /// <param name="marketLbl">The market label.</param>
        /// <returns>The created appointment.</returns>
        public PBASAppointment2 CreateAppointmentFromBlock(Block plan, Unit unit, SchedulerControl schedCtrl,
            Site plant, Dictionary<MarketType, int> marketLbl)
        {
            var storage = schedCtrl.Storage;
            // The cast assumes the storage creates PBASAppointment2 instances; any other
            // appointment type throws InvalidCastException.
            var appointment = (PBASAppointment2)storage.CreateAppointment(AppointmentType.Normal);
            appointment.Storage = storage;

            // The appointment uses the block's local times, while the block itself is kept in UTC
            // elsewhere.
            appointment.Start = plan.FromLocal; 
            appointment.End = plan.ToLocal;
            appointment.Description = plan.MarketType.ToString();
            // With no unit given, the appointment is placed on the plant's first unit; a plant
            // with no units throws here.
            appointment.ResourceId = unit?.PowerunitID ?? plant.Units[0].PowerunitID;
            appointment.Reminders.Clear();
            // marketLbl must contain the block's market type, or the indexer throws
            // KeyNotFoundException.
            appointment.LabelId = marketLbl[plan.MarketType];
            appointment.HasReminder = false;
            // The subject holds the block id as text, which links the appointment back to its
            // block.
            appointment.Subject = plan.Id.ToString() ?? "";
            appointment.StatusId = 2;
            // Once mapped to an appointment, the block is flagged as changed and no longer new.
            plan.Dirty = true;
            plan.New = false;
            return appointment;
        }



        /// <summary>
        /// Gets the Block object from an Appointment.
        /// </summary>
        /// <param name="app">The appointment.</param>
        /// <param name="storage">The scheduler storage.</param>
        /// <returns>The block object.</returns>
        public Block GetPlanBlockFromAppointment(Appointment app, SchedulerStorage storage)
        {
            try
            {
                // GetRow returns the data object bound to the appointment; a failed cast or any
                // other exception is logged, and the method returns null, which callers must
                // handle.
                var block = (Block)app.GetRow(storage);
                return block;
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error,
                    string.Empty, MethodBase.GetCurrentMethod().Name);
            }
            return null;
        }

        /// <summary>
        /// Creates the type icon collection.
        /// </summary>
        /// <param name="imgCollectoion">The image collectoion.</param>
        /// <returns>Dictionary with icons</returns>
        public Dictionary<MarketType, Image> CreateTypeIconCollection(ImageCollection imgCollectoion)
        {
            // Each call builds new bitmaps through CreateTypeIcon. All five activation types share
            // imgCollectoion.Images[1], so the collection needs at least two images. Intraday uses
            // a resource bitmap, and IntradayBEB reuses the Hour icon.
            return new Dictionary<MarketType, Image>
            {
                { MarketType.Block, CreateTypeIcon(MarketType.Block)},
                { MarketType.BlockDAH15MResolution, CreateTypeIcon(MarketType.BlockDAH15MResolution)},
                { MarketType.Spot, CreateTypeIcon(MarketType.Spot) },
                { MarketType.Hour, CreateTypeIcon(MarketType.Hour) },
                { MarketType.PriceDependentDAH30, CreateTypeIcon(MarketType.PriceDependentDAH30) },
                { MarketType.PriceDependentDAH15, CreateTypeIcon(MarketType.PriceDependentDAH15) },
                { MarketType.ManuelReserveAvailable, CreateTypeIcon(MarketType.ManuelReserveAvailable) },
                { MarketType.ManuelReserve, CreateTypeIcon(MarketType.ManuelReserve) },
                { MarketType.mFRREnergy15, CreateTypeIcon(MarketType.mFRREnergy15) },
                { MarketType.PrimaryReserve, CreateTypeIcon(MarketType.PrimaryReserve) },
                { MarketType.FNRD1, CreateTypeIcon(MarketType.FNRD1) },
                { MarketType.FNRD2, CreateTypeIcon(MarketType.FNRD2) },
                { MarketType.FDRD1, CreateTypeIcon(MarketType.FDRD1) },
                { MarketType.FDRD2, CreateTypeIcon(MarketType.FDRD2) },
                { MarketType.Breakdown, CreateTypeIcon(MarketType.Breakdown) },
                { MarketType.Comment, CreateTypeIcon(MarketType.Comment) },
                { MarketType.HeatProduction, CreateTypeIcon(MarketType.HeatProduction) },
                { MarketType.AccuBalance, CreateTypeIcon(MarketType.AccuBalance) },
                { MarketType.Intraday, Properties.Resources.neasenergy_logo_16x16 },
                { MarketType.IntradayActivation, imgCollectoion.Images[1] },
                { MarketType.Intraday15Activation, imgCollectoion.Images[1] },
                { MarketType.IntradayActivationBEB, imgCollectoion.Images[1] },
                { MarketType.IntradayBEB, CreateTypeIcon(MarketType.Hour) },
                { MarketType.ManuelReserveActivation, imgCollectoion.Images[1] },
                { MarketType.mFRREnergy15Activation, imgCollectoion.Images[1] },
                { MarketType.BalanceMarket, CreateTypeIcon(MarketType.BalanceMarket) },
                { MarketType.FRRABid, CreateTypeIcon(MarketType.FRRABid) },
                { MarketType.FRRAAvailability, CreateTypeIcon(MarketType.FRRAAvailability) },
                { MarketType.STOR, CreateTypeIcon(MarketType.STOR) },
                //Following was added for 15M Spot
                { MarketType.Spot15M, CreateTypeIcon(MarketType.Spot15M) },
                { MarketType.MRLAvailabilityBid, CreateTypeIcon(MarketType.MRLAvailabilityBid) },
                { MarketType.SRLAvailabilityBid, CreateTypeIcon(MarketType.SRLAvailabilityBid) },
                { MarketType.MRLMVVAvailabilityBid, CreateTypeIcon(MarketType.MRLMVVAvailabilityBid) },
                { MarketType.SRLMVVAvailabilityBid, CreateTypeIcon(MarketType.SRLMVVAvailabilityBid) }
            };
        }

        /// <summary>
        /// Saves the scheduler appointment dependencies.
        /// </summary>
        /// <param name="plant">The plant.</param>
        /// <param name="storage">The storage.</param>
        public void SaveSchedulerAppointmentDependencies(Site plant, SchedulerStorage storage)
        {
            // The clear-and-refill of the links runs inside the lock, so concurrent saves cannot
            // interleave and leave mixed or duplicate links.
            lock (_locker)
            {
                // Links are cleared first so the package mirrors the storage exactly; dependencies
                // deleted in the scheduler disappear from the plan.
                var package = plant.Controller.DayPlan;
                package.Links.Clear();

                // Dependent and parent ids are cast to Guid, so appointments must be keyed by Guid
                // or the cast throws.
                foreach (AppointmentDependency foDependency in storage.AppointmentDependencies.Items)
                {
                    var blockLink = new BlockLink

                    {
                        PB2Child = (Guid)foDependency.DependentId,
                        PB2Parent = (Guid)foDependency.ParentId,
                        DependencyType = (int)foDependency.Type
                    };
                    package.Links.Add(blockLink);
                }
                // SetPriceLinkedBids runs only after all links are rebuilt, and still inside the
                // lock.
                SetPriceLinkedBids(plant);
            }
        }

        /// <summary>
        /// Functionality for configuring drag label, used to create nwe block when dragged onto scheduler.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="market">The market.</param>
        /// <param name="toolTipCtrl">The tool tip control.</param>
        /// <param name="icons">The icons.</param>
        /// <param name="direction">The direction.</param>
        public void ConfigureDragLabel(LabelControl label, MarketType market, ToolTipController toolTipCtrl,
            Dictionary<MarketType, Image> icons, MarketDirection direction = MarketDirection.Empty)
        {
            // A template block that is not yet dirty, carrying the market and direction the label
            // stands for; its colours and long name style the label.
            var block = new Block
            {
                MarketType = market,
                Dirty = false,
                Status = Status.Created,
                Direction = direction
            };
            // The label fades from a faint tint (alpha 50) to a stronger one (alpha 200) of the
            // market colours.
            label.Appearance.BackColor = Color.FromArgb(50, block.BackgroundColor1);
            label.Appearance.BackColor2 = Color.FromArgb(200, block.BackgroundColor2);
            label.Appearance.GradientMode = LinearGradientMode.ForwardDiagonal;
            // TextColor2 is cast to SolidBrush, so a block that returns any other brush type
            // throws here.
            label.Appearance.ForeColor = ((SolidBrush)block.TextColor2).Color;
            label.SuperTip = new SuperToolTip();

            Image image = null;
            // Unlike CreateMenuItem, a missing icon does not throw; the tooltip title is shown
            // without an image.
            if (icons.ContainsKey(block.MarketType))
            {
                image = icons[block.MarketType];
            }

            label.SuperTip.Items.Add(new ToolTipTitleItem
            {
                Text = Properties.Resources.Schedulercontrol_CreateNewToolTip + " " + block.BlockTypeLongString,
                Image = image
            });

            label.SuperTip.Items.Add(new ToolTipItem { Text = Properties.Resources.Schedulercontrol_PlanBlockToolTip });

            label.ToolTipController = toolTipCtrl;

            label.Cursor = Cursors.SizeAll;

            // The label's Tag holds the template block, together with the move cursor set above.
            label.Tag = block;
            label.Visible = true;
        }

        /// <summary>
        /// Lock schedulder day - user should not be able to create blocks.
        /// </summary>
        /// <param name="header">The header.</param>
        /// <param name="schedCtrl">The sched control.</param>
        public void LockSchedulerDay(TimeScaleHeader header, SchedulerControl schedCtrl)
        {
            // The padlock is drawn only on the Day scale, and only when the header start lies in
            // [LimitInterval.Start, LimitInterval.End); every other header is left untouched.
            if (header.Scale.DisplayName != "Day" || schedCtrl.LimitInterval.Start > header.Interval.Start ||
                schedCtrl.LimitInterval.End <= header.Interval.Start)
            {
                return;
            }
            
            // The bounds shrink by 2 pixels on each side, then a 20-pixel-wide box is moved to the
            // right edge. For a header 100 wide at x, the inner rect is 96 wide from x+2, width
            // becomes 76, and the icon spans x+78 to x+98.
            var rect = Rectangle.Inflate(header.Bounds, -2, -2);
            var width = rect.Width - 20;
            
            rect.Width = 20;
            rect.Offset(width, 0);
            
            // The icon is loaded from a path relative to the current directory on every header
            // draw; a missing file throws FileNotFoundException.
            header.Cache.Graphics.DrawIcon(Icon.ExtractAssociatedIcon("Images/padlock.ico"), rect);
        }

        /// <summary>
        /// Builds a heat-unit order. Units matched by fixed name fragments come first, in the order
        /// written, compared in lower case. "hpc" needs an exact match, so "hpc&gt;vak" is not
        /// taken for it. The remaining heat-only units follow in name order.
        /// </summary>
        private static List<Unit> GetLanvatixHeatSorting(Site plant)
        {
            var sortedUnits = new List<Unit>();
            // Each fragment adds at most the first matching unit; fragments with no match are
            // skipped.
            var nordFors = plant.Units.FirstOrDefault(x => x.Name.ToLower().Contains("nordfors"));
            if (nordFors != null) sortedUnits.Add(nordFors);
            var nivå = plant.Units.FirstOrDefault(x => x.Name.ToLower().Contains("nivå"));
            if (nivå != null) sortedUnits.Add(nivå);
            var bioSteam = plant.Units.FirstOrDefault(x => x.Name.ToLower().Contains("bio steam"));
            if (bioSteam != null) sortedUnits.Add(bioSteam);
            var flis = plant.Units.FirstOrDefault(x => x.Name.ToLower().Contains("flis"));
            if (flis != null) sortedUnits.Add(flis);
            var hpc = plant.Units.FirstOrDefault(x => x.Name.ToLower().Equals("hpc"));
            if (hpc != null) sortedUnits.Add(hpc);
            var hpcVak = plant.Units.FirstOrDefault(x => x.Name.ToLower().Contains("hpc>vak"));
            if (hpcVak != null) sortedUnits.Add(hpcVak);
            var hornbaek = plant.Units.FirstOrDefault(x => x.Name.ToLower().Contains("hornbæk"));
            if (hornbaek != null) sortedUnits.Add(hornbaek);
            

            // Already placed units are excluded, so a named unit that is also heat-only is not
            // listed twice. The named units are added whatever their heat flags are.
            sortedUnits.AddRange(plant.Units.Where(p => !p.ProducesElectricity && p.ProducingConsuming == ProducingConsuming.HeatProducingConsuming && !sortedUnits.Contains(p)).OrderBy(p => p.Name).ToList());
            return sortedUnits;
        }

        private DevExpress.XtraEditors.XtraForm CreateDialog(System.Drawing.Size maxSize, System.Drawing.Size minSize, string caption = null)
            {

            // The form is a fixed-border dialog centred on the screen, sized between the given
            // minimum and maximum; the caller shows and owns it.
            var frm = new DevExpress.XtraEditors.XtraForm
            {
                MaximumSize = maxSize,
                MinimumSize = minSize,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                Text = caption,
                StartPosition = FormStartPosition.CenterScreen
                };

            return frm;
        }

    }
}
