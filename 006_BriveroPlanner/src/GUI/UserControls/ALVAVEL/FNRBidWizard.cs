/*
 * Builds, shows and saves FNR bids to PBAS for two days, D1 and D2. The constructor maps FNR
 * plants to ALVAVEL numbers, finds each plant's consuming unit, binds the two hour-price lists to
 * their grids, loads the D2 spin prices from global settings and then runs the first price
 * recalculation. D1 bids are read from PBAS into gridControl1. D2 bids are either read from PBAS
 * or built from the three spin prices for boiler 90, and go into gridControl4. A save deletes each
 * plant's existing FNR blocks for the chosen market, adds blocks for rows marked CreateBid,
 * submits the plant's day, reloads its plan package and refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using PBASTypes;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.GrpPlanning;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.Properties;
using Brivero.Planner.DAL;

namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    public partial class FNRBidWizard : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>ALVAVEL number of each FNR plant, keyed by PowerplantId.</summary>
        private readonly Dictionary<int, int> AlvavelPPIDMap;
        /// <summary>The consuming unit (e-boiler) of each loaded FNR plant, keyed by ALVAVEL number.</summary>
        private readonly Dictionary<int, Unit> elBoilers;
        /// <summary>
        /// Bound as the DataSource of gridControl2 in the constructor; the boiler list below is
        /// bound to gridControl3 the same way.
        /// </summary>
        private readonly List<FNRBidHourPriceEngine> priceGridEngines = new List<FNRBidHourPriceEngine>();
        private readonly List<FNRBidHourPriceBoiler> priceGridBoilers = new List<FNRBidHourPriceBoiler>();

        /// <summary>
        /// AlvavelPPIDMap must be assigned before any recalculation runs. recalc_EditValueChanged
        /// returns early while the map is null, so editor events raised during InitializeComponent
        /// or the date assignments do nothing.
        /// </summary>
        public FNRBidWizard()
        {
            InitializeComponent();
            // Both bid days start as tomorrow.
            dateEditFNRD1.DateTime = DateTime.Today.AddDays(1);
            dateEditFNRD2.DateTime = DateTime.Today.AddDays(1);
            AlvavelPPIDMap = _getAlvavelPPIdMap();
            elBoilers = new Dictionary<int, Unit>();
            // Only loaded plants that have a map entry are scanned. A plant with no consuming unit
            // gets no boiler entry. Two plants with the same ALVAVEL number leave the later
            // plant's boiler.
            foreach (var plant in DataManager.Instance.LoadedPlants.Where(p => AlvavelPPIDMap.ContainsKey(p.PowerplantId)))
            {
                var boiler = plant.Units.FirstOrDefault(u => u.ProducingConsuming == ProducingConsuming.Consuming);
                if (boiler != null) elBoilers[AlvavelPPIDMap[plant.PowerplantId]] = boiler;
            }
            gridControl2.DataSource = priceGridEngines;
            gridControl3.DataSource = priceGridBoilers;
            // The spin prices are loaded before the first recalculation, so that pass sees the
            // stored values.
            InsertGlobalSettingsEonfnrd2();
            recalc_EditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>The price grids follow the D1 day, the activation and the prospects choice.</summary>
        private void recalc_EditValueChanged(object sender, EventArgs e)
        {
            // Guards the calls made while the constructor is still running, before the map exists.
            if (AlvavelPPIDMap == null) return;
            // A failure in either recalculation is only logged; the grids keep whatever they held.
            try
            {
                ReCalcEngines();
                ReCalcBoilers();
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, Brivero.Planner.PBASServer.LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Repaint bid-grid based on risk. Orange=Producer
        /// </summary>
        private void bandedGridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column == this.colUnitDown)
                {
                    // In the unit columns, a producing unit is painted orange and any other unit
                    // light blue. The down column checks DownPowerUnit and the up column checks
                    // UpPowerUnit.
                    FNRBidCandidate bid = (FNRBidCandidate)this.bandedGridView2.GetRow(e.RowHandle);
                    if (bid.DownPowerUnit.ProducingConsuming == ProducingConsuming.Producing)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightBlue;
                    }
                }
                else if (e.Column == this.colUnitUp)
                {
                    FNRBidCandidate bid = (FNRBidCandidate)this.bandedGridView2.GetRow(e.RowHandle);
                    if (bid.UpPowerUnit.ProducingConsuming == ProducingConsuming.Producing)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightBlue;
                    }
                }
                else if (e.Column == this.colStatus || e.Column == this.colStatus2)
                {
                    FNRBidCandidate bid = (FNRBidCandidate)this.bandedGridView2.GetRow(e.RowHandle);
                    // When the row or its status is null, the cell keeps its default appearance.
                    // An unrecognised status gets Color.Empty.
                    if (bid != null && bid.Status != null)
                    {
                        if (bid.Status == "Afvist")
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Firebrick;
                        }
                        else if (bid.Status == "Accepteret")
                        {
                            e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        }
                        else if (bid.Status == "Oprettet")
                        {
                            e.Appearance.BackColor = System.Drawing.Color.DarkSeaGreen;
                        }
                        else
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while painting, including a failed cast of the row, is logged so
                // that painting goes on.
                DataManager.Instance.AddBriveroLog(ex, Brivero.Planner.PBASServer.LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void btnGetPBASBids_Click(object sender, EventArgs e)
        {
            // Only the date part of the D1 editor is used.
            DateTime dtFNRD1Day = this.dateEditFNRD1.DateTime.Date;

            List<FNRBidCandidate> pbasBids = new List<FNRBidCandidate>();
            foreach (var plant in DataManager.Instance.LoadedPlants)
            {
                if (plant.IsFnr)
                {
                    // The flags select D1 bids only (true, false). Every loaded FNR plant appends
                    // to the same list.
                    plant.Controller.DayPlan.GetFnrBidsInPbas(pbasBids, dtFNRD1Day, true, false);
                }
            }

            foreach (FNRBidCandidate bid in pbasBids)
            {
                // Each bid starts as a full-size bid at the higher of its two minimum prices. For
                // example, DownMinPrice 120 and UpMinPrice 150 give BidPrice 150.
                bid.BidMW = bid.UpMW;
                bid.BidPrice = Math.Max(bid.DownMinPrice, bid.UpMinPrice);
                bid.CreateBid = true;
            }

            // The D1 save reads this list back by casting gridControl1.DataSource.
            this.gridControl1.DataSource = pbasBids;
        }

        /// <summary>
        /// Repaint bid-grid max and min hour columns
        /// </summary>
        private void bandedGridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            bool defaultIsMarked = false;
            // The row is cast without a null check. Each of the nine columns below pairs with its
            // own flag on the row.
            FNRBidHourPriceEngine hourPrice = (FNRBidHourPriceEngine)bandedGridView1.GetRow(e.RowHandle);
            if (e.Column == this.col12002 && hourPrice.IsGoodForUp_02)
            {
                defaultIsMarked = true;
            }
            if (e.Column == this.col12026 && hourPrice.IsGoodForUp_26)
            {
                defaultIsMarked = true;
            }
            if (e.Column == this.col12057 && hourPrice.IsGoodForUp_57)
            {
                defaultIsMarked = true;
            }
            if (e.Column == this.col12103 && hourPrice.IsGoodForUp_103)
            {
                defaultIsMarked = true;
            }
            if (e.Column == this.col12104 && hourPrice.IsGoodForUp_104)
            {
                defaultIsMarked = true;
            }

            if (e.Column == this.col12063 && hourPrice.IsGoodForUpDonw_63)
            {
                defaultIsMarked = true;
            }
            if (e.Column == this.col12065 && hourPrice.IsGoodForUpDonw_65)
            {
                defaultIsMarked = true;
            }
            if (e.Column == this.col12090 && hourPrice.IsGoodForUpDonw_90)
            {
                defaultIsMarked = true;
            }
            if (e.Column == this.col12111 && hourPrice.IsGoodForUpDonw_111)
            {
                defaultIsMarked = true;
            }

            // A cell is light blue only when its column's flag is set. Every other cell, including
            // cells of unlisted columns, is WhiteSmoke.
            if (defaultIsMarked == true)
            {
                e.Appearance.BackColor = System.Drawing.Color.LightBlue;
            }
            else
            {
                e.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            }
        }

        /// <summary>
        /// Save bids to PBAS
        /// </summary>
        private async void btnSaveToPBAS_Click(object sender, EventArgs e)
        {
            // The D2 spin prices are written to global settings on every save, D1 saves included.
            // This runs before the try block.
            UpdateDBGlobalSettingsEONFNRD2();

            try
            {
                // The button that was clicked picks the market. btnSaveFNRD1 means D1; any other
                // sender means D2.
                bool FNRD1 = sender == this.btnSaveFNRD1;
                DateTime dtFNRDay = FNRD1 ? this.dateEditFNRD1.DateTime.Date : this.dateEditFNRD2.DateTime.Date;

                // Centers the progress panel over the control.
                this.groupGem.BringToFront();
                this.groupGem.Left = this.Width / 2 - this.groupGem.Width / 2;
                this.groupGem.Top = this.Height / 2 - this.groupGem.Height / 2;
                this.groupGem.Visible = true;
                // Both save buttons stay disabled until this save ends, so a click while it runs
                // starts no second save.
                this.btnSaveFNRD1.Enabled = this.btnSaveFNRD2.Enabled = false;

                this.groupGem.Text = "Gemmer FNR " + (FNRD1 ? "D1" : "D2") + " bud for [" + dtFNRDay.ToLongDateString() + "]";
                this.labelStatus.Text = "Sletter eksisterende bud";
                
                // There are two progress steps per mapped plant, one before and one after its
                // submit. For example, 3 plants give a maximum of 6. Plants skipped for D2 add no
                // steps, so the bar may stop short.
                this.progressBarControl1.Properties.Maximum = AlvavelPPIDMap.Keys.Count * 2;
                // Lets the panel and label repaint before the blocking work below.
                System.Windows.Forms.Application.DoEvents();

                // loop all bids, construct the packages
                List<FNRBidCandidate> bids = (List<FNRBidCandidate>)(FNRD1 ? this.gridControl1.DataSource : this.gridControl4.DataSource);

                // Exactly one market is passed. The delete set is read fresh from PBAS, not taken
                // from the grid.
                ILookup<int, Block> plansToDelete = PlansToDelete(FNRD1, !FNRD1);

                Dictionary<int, List<Block>> plansToCreate = new Dictionary<int, List<Block>>();
                // Only rows with CreateBid are built. The down and up plants each get a list, even
                // if no block is added for them.
                foreach (FNRBidCandidate bid in bids.Where(p => p.CreateBid))
                {
                    if (!plansToCreate.ContainsKey(bid.DownPowerUnit.PowerplantID)) { plansToCreate.Add(bid.DownPowerUnit.PowerplantID, new List<Block>()); }
                    if (!plansToCreate.ContainsKey(bid.UpPowerUnit.PowerplantID)) { plansToCreate.Add(bid.UpPowerUnit.PowerplantID, new List<Block>()); }

                    foreach (Block nblock in bid.PlanBlocksToCreate(FNRD1 ? MarketType.FNRD1 : MarketType.FNRD2))
                    {
                        // Blocks are grouped by their own unit's plant. That plant must be the
                        // bid's down or up plant, or the dictionary indexer throws.
                        plansToCreate[nblock.PowerUnit.PowerplantID].Add(nblock);
                    }
                }

                //SAVE ALL PLANTS WITH FNR
                int progress = 0;
                // Only plants in AlvavelPPIDMap that are also loaded are saved; blocks built for any
                // other plant are dropped without notice.
                foreach (var ppid in AlvavelPPIDMap.Keys)
                {
                    // A mapped plant that is not loaded is skipped, and so are its blocks.
                    Site plant = DataManager.Instance.LoadedPlants.FirstOrDefault(p => p.PowerplantId == ppid);
                    if (plant != null)
                    {
                        // First step for this plant.
                        this.progressBarControl1.EditValue = progress++;
                        //FNRD2 bid are only for JR
                        if (FNRD1 || plant.PowerplantId == 229 || plant.PowerplantId == 232)
                        {
                            //Delete plans
                            if (plansToDelete.Contains(plant.PowerplantId))
                            {
                                // Old blocks are deleted before the new ones are added, so a new
                                // block for the same hour is not deleted again.
                                foreach (Block b in plansToDelete[plant.PowerplantId])
                                {
                                    plant.Controller.DayPlan.DeleteBlock(b, true);
                                }
                            }

                            if (plansToCreate.ContainsKey(plant.PowerplantId))
                            {
                                foreach (Block b in plansToCreate[plant.PowerplantId])
                                {
                                    plant.Controller.DayPlan.AddBlock(b, DateTime.MinValue, false, false, false, false);
                                }
                            }

                            this.labelStatus.Text = "Gemmer nye FNR " + (FNRD1 ? "D1" : "D2") + " bud for " + plant.SiteData.DisplayName;
                            System.Windows.Forms.Application.DoEvents();
                            // Awaiting keeps the UI alive during the submit; the disabled buttons
                            // prevent re-entry meanwhile.
                            var result = await plant.Controller.SubmitDay(dtFNRDay, true, true, "da-DK");
                            // The first plant that fails ends the save. Plants before it are
                            // already submitted, and later plants are left unchanged.
                            if (result.ResultText != "OK")
                            {
                                System.Windows.Forms.MessageBox.Show("Fejl - kan ikke gemme til PBAS.\n\n" + result.ResultText);
                                this.groupGem.Visible = false;
                                // The finally block still re-enables both buttons. The panel is
                                // hidden just above because the line after finally is not reached
                                // on return.
                                return;
                            }
                            // Second step, after a successful submit.
                            this.progressBarControl1.EditValue = progress++;
                            //Reload all only
                            plant.Controller.ReloadPlanPackage(new List<DateTime>() { dtFNRDay }, true, false);
                        }
                    }
                }

                if(FNRD1)
                {
                    // Reloads the just-saved bids from PBAS into the grid of the market that was
                    // saved.
                    this.btnGetPBASBids_Click(this, null);
                }
                else
                {
                    this.btnShowFNRD2Plan_Click(this, null);
                }
                
                System.Windows.Forms.MessageBox.Show("Alle FNR bud er nu oprettet og gemt");
            }
            catch (Exception ex)
            {
                // After an exception, execution continues past finally, so the panel is hidden at
                // the end.
                System.Windows.Forms.MessageBox.Show("Fejl - kan ikke gemme til PBAS.\n" + ex.ToString());
            }
            finally
            {
                this.btnSaveFNRD1.Enabled = this.btnSaveFNRD2.Enabled = true;
            }
            // Reached after success and after a caught exception, but not after the early return.
            this.groupGem.Visible = false;
        }

        private void btnPBASReload_Click(object sender, EventArgs e)
        {
            // Always reloads the D1 day, whichever tab is shown.
            DateTime dt = this.dateEditFNRD1.DateTime.Date;
            ReloadPlanblocks(dt);
        }

        /// <summary>
        /// Creates a new FNR D2 bid plan for the electric boiler
        /// </summary>
        private void btnCreateNewFNRD2Plan_Click(object sender, EventArgs e)
        {
            // The current spin prices are stored before they are used to price the new rows.
            UpdateDBGlobalSettingsEONFNRD2();
            // Local midnight is converted to UTC using the machine's time zone. For example, at
            // UTC+1, midnight becomes 23:00 UTC of the previous day, so the rows start there.
            DateTime dtBase = this.dateEditFNRD2.DateTime.Date.ToUniversalTime();
            System.Collections.Generic.List<FNRBidCandidate> pbasBids = new System.Collections.Generic.List<FNRBidCandidate>();
            // Requires a consuming unit stored under ALVAVEL number 90; otherwise the dictionary
            // lookup throws. Each of the eight hourly rows is 4.9 MW with the same unit up and
            // down. Hours 0–2 use spinPrice_0_3, hours 3–5 use spinPrice_3_6, and hours 6–7 use
            // spinPrice_6_8.
            pbasBids.Add(new FNRBidCandidate { UpPowerUnit = this.elBoilers[90], DownPowerUnit = this.elBoilers[90], BidMW = 4.9M, BidPrice = this.spinPrice_0_3.Value, HourUTC = dtBase.AddHours(0), CreateBid = true });
            pbasBids.Add(new FNRBidCandidate { UpPowerUnit = this.elBoilers[90], DownPowerUnit = this.elBoilers[90], BidMW = 4.9M, BidPrice = this.spinPrice_0_3.Value, HourUTC = dtBase.AddHours(1), CreateBid = true });
            pbasBids.Add(new FNRBidCandidate { UpPowerUnit = this.elBoilers[90], DownPowerUnit = this.elBoilers[90], BidMW = 4.9M, BidPrice = this.spinPrice_0_3.Value, HourUTC = dtBase.AddHours(2), CreateBid = true });

            pbasBids.Add(new FNRBidCandidate { UpPowerUnit = this.elBoilers[90], DownPowerUnit = this.elBoilers[90], BidMW = 4.9M, BidPrice = this.spinPrice_3_6.Value, HourUTC = dtBase.AddHours(3), CreateBid = true });
            pbasBids.Add(new FNRBidCandidate { UpPowerUnit = this.elBoilers[90], DownPowerUnit = this.elBoilers[90], BidMW = 4.9M, BidPrice = this.spinPrice_3_6.Value, HourUTC = dtBase.AddHours(4), CreateBid = true });
            pbasBids.Add(new FNRBidCandidate { UpPowerUnit = this.elBoilers[90], DownPowerUnit = this.elBoilers[90], BidMW = 4.9M, BidPrice = this.spinPrice_3_6.Value, HourUTC = dtBase.AddHours(5), CreateBid = true });

            pbasBids.Add(new FNRBidCandidate { UpPowerUnit = this.elBoilers[90], DownPowerUnit = this.elBoilers[90], BidMW = 4.9M, BidPrice = this.spinPrice_6_8.Value, HourUTC = dtBase.AddHours(6), CreateBid = true });
            pbasBids.Add(new FNRBidCandidate { UpPowerUnit = this.elBoilers[90], DownPowerUnit = this.elBoilers[90], BidMW = 4.9M, BidPrice = this.spinPrice_6_8.Value, HourUTC = dtBase.AddHours(7), CreateBid = true });

            // Replaces any D2 bids shown. A D2 save then builds blocks from these rows.
            this.gridControl4.DataSource = pbasBids;
        }

        private void btnShowFNRD2Plan_Click(object sender, EventArgs e)
        {
            DateTime dtFNRD2Day = this.dateEditFNRD2.DateTime.Date;

            List<FNRBidCandidate> pbasBids = new List<FNRBidCandidate>();
            foreach (var plant in DataManager.Instance.LoadedPlants)
            {
                if (plant.IsFnr)
                {
                    // The flags select D2 bids only (false, true). The defaults below match the D1
                    // read.
                    plant.Controller.DayPlan.GetFnrBidsInPbas(pbasBids, dtFNRD2Day, false, true);
                }
            }

            foreach (FNRBidCandidate bid in pbasBids)
            {
                bid.BidMW = bid.UpMW;
                bid.BidPrice = Math.Max(bid.DownMinPrice, bid.UpMinPrice);
                bid.CreateBid = true;
            }


            this.gridControl4.DataSource = pbasBids;
        }

        private void InsertGlobalSettingsEonfnrd2()
        {
            try
            {
                // A missing setting is seeded with "340" and the spin editor gets the local
                // Fnr090Default; otherwise the editor shows the value read from the server.
                string val = PbasServerDao.Instance.GetAlvavelGlobalSetting("ALVAVEL_FNR_D2_spinprice03");
                if (val == null)
                {
                    PbasServerDao.Instance.SetAlvavelGlobalSetting("ALVAVEL_FNR_D2_spinprice03", "340");
                    this.spinPrice_0_3.Value = Brivero.Planner.Properties.Settings.Default.Fnr090Default;
                }
                else
                {
                    // Convert.ToDecimal uses the current culture. A value that fails to parse
                    // jumps to the catch, so the later spins keep their current values.
                    this.spinPrice_0_3.Value = Convert.ToDecimal(val);
                }

                val = PbasServerDao.Instance.GetAlvavelGlobalSetting("ALVAVEL_FNR_D2_spinprice36");
                if (val == null)
                {
                    PbasServerDao.Instance.SetAlvavelGlobalSetting("ALVAVEL_FNR_D2_spinprice36", "340");
                    this.spinPrice_3_6.Value = Brivero.Planner.Properties.Settings.Default.Fnr090Default;
                }
                else
                {
                    this.spinPrice_3_6.Value = Convert.ToDecimal(val);
                }

                val = PbasServerDao.Instance.GetAlvavelGlobalSetting("ALVAVEL_FNR_D2_spinprice68");
                if (val == null)
                {
                    PbasServerDao.Instance.SetAlvavelGlobalSetting("ALVAVEL_FNR_D2_spinprice68", "340");
                    this.spinPrice_6_8.Value = Brivero.Planner.Properties.Settings.Default.Fnr090Default;
                }
                else
                {
                    this.spinPrice_6_8.Value = Convert.ToDecimal(val);
                }
            }
            catch (Exception ex)
            {
                // Errors reading or seeding the settings are only logged, and the constructor
                // continues.
                DataManager.Instance.AddBriveroLog(ex, Brivero.Planner.PBASServer.LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void UpdateDBGlobalSettingsEONFNRD2()
        {
            // Stored with the current culture's decimal format, the same format
            // InsertGlobalSettingsEonfnrd2 parses.
            PbasServerDao.Instance.SetAlvavelGlobalSetting("ALVAVEL_FNR_D2_spinprice03", this.spinPrice_0_3.Value.ToString());
            PbasServerDao.Instance.SetAlvavelGlobalSetting("ALVAVEL_FNR_D2_spinprice36", this.spinPrice_3_6.Value.ToString());
            PbasServerDao.Instance.SetAlvavelGlobalSetting("ALVAVEL_FNR_D2_spinprice68", this.spinPrice_6_8.Value.ToString());
        }

        /// <summary>
        /// gets the existing packages which may needed to be deleted
        /// </summary>
        /// <returns></returns>
        private ILookup<int, Block> PlansToDelete(bool pFNRD1, bool pFNRD2)
        {
            // Collects the blocks that PBAS already holds for the chosen market and day across all
            // loaded FNR plants.
            List<Block> marketProducingBlocks = new List<Block>();
            // The day comes from the D1 editor when pFNRD1 is set, and from the D2 editor
            // otherwise.
            DateTime dtFNRDay = pFNRD1 ? this.dateEditFNRD1.DateTime.Date : this.dateEditFNRD2.DateTime.Date;

            List<FNRBidCandidate> pbasBids = new List<FNRBidCandidate>();
            foreach (var plant in DataManager.Instance.LoadedPlants)
            {
                if (plant.IsFnr)
                {
                    plant.Controller.DayPlan.GetFnrBidsInPbas(pbasBids, dtFNRDay, pFNRD1, pFNRD2);
                }
            }

            // The bid fields are set as in the grid reads, but only PlanBlocksToDelete is used
            // from each bid.
            foreach (FNRBidCandidate bid in pbasBids)
            {
                bid.BidMW = bid.UpMW;
                bid.BidPrice = Math.Max(bid.DownMinPrice, bid.UpMinPrice);
                bid.CreateBid = true;

                marketProducingBlocks.AddRange(bid.PlanBlocksToDelete());
            }

            // Blocks are keyed by their unit's plant. A plant with no blocks is absent, so
            // Contains returns false for it.
            return marketProducingBlocks.ToLookup(p => p.PowerUnit.PowerplantID, p => p);
        }

        private void ReloadPlanblocks(DateTime pDayLocal)
        {
            // Loop all PlantsPID in ALVAVEL/Brivero mapping
            foreach (var ppid in AlvavelPPIDMap.Keys)
            {
                // Mapped plants that are not loaded are skipped. Only plan packages are reloaded
                // here; nothing is submitted.
                Site plant = DataManager.Instance.LoadedPlants.FirstOrDefault(p => p.PowerplantId == ppid);
                if (plant != null)
                {
                    // Reload all only
                    plant.Controller.ReloadPlanPackage(new List<DateTime>() { pDayLocal }, true, false);
                }
            }
        }
    }
}
