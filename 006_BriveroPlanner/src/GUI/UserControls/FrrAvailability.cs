using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CHPUtils;
using DevExpress.XtraEditors.Controls;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.CustomExceptions;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Services;

namespace Brivero.Planner.GUI.UserControls {
    public partial class FrrAvailability : DevExpress.XtraEditors.XtraUserControl {

        private readonly BackgroundWorker _bgwWorker;
        private readonly BackgroundWorker _createAvailWorker;
        private readonly FrrService _frrService;

        private DateTime _monthUtc;
        private double _biddedMwh = 0.0;
        private double _totalMWhAvail;
        private double _totalMWhAvailDayAhead;

        private bool _saveOk = false;

        // Set when a reload is asked for while one runs, so that it is started when that run
        // completes; the second flag asks for the GetSites call of a balance area change.
        private bool _reloadPending;
        private bool _revalidatePending;

        public FrrAvailability() {
            _frrService = new FrrService(null, null, null);
            InitializeComponent();
            _bgwWorker = new BackgroundWorker { WorkerReportsProgress = true };

            SetUpDayAheadGrid();

            _createAvailWorker = new BackgroundWorker();
            _createAvailWorker.DoWork += CreateAvailWorker_DoWork;
            _createAvailWorker.RunWorkerCompleted += CreateAvailWorker_RunWorkerCompleted;

            // Initialze default Day-Ahead date
            dedatedayahead.DateTime = DateTime.Today.AddDays(1);

            cmbBalanceArea.Properties.Items.AddRange(_frrService.GetBalanceArea());
            // Index 1 needs at least two areas from GetBalanceArea. This combo's change handler is
            // wired in the designer, so this line already starts the worker with revenue
            // validation.
            cmbBalanceArea.SelectedIndex = 1;

            cbeBalanceAreaDayAhead.Properties.Items.AddRange(_frrService.GetBalanceArea());
            cbeBalanceAreaDayAhead.SelectedIndex = 1;
            // Attached after the default selection, so that setup does not copy the value back
            // into cmbBalanceArea.
            cbeBalanceAreaDayAhead.EditValueChanged += cbeBalanceAreaDayAhead_EditValueChanged;

            tbConsole.ReadOnly = true;

            // Subscribed only after the default date is set, so the constructor does not start a
            // reload for that default.
            dedatedayahead.EditValueChanged += dedatedayahead_EditValueChanged;
        }

        private void FormLoad(object sender, EventArgs e) {
            InitDayAheadGrid();
            // Changing the month starts a reload, or, while the worker started by the balance area
            // selection is still busy, once that run completes.
            dateEditFrom.DateTime = DateTime.Today.AddMonths(1);
        }


        // Setting up two thread when the bidded MWh and FRR Available is found asynctron after the form has loaded - Making the form "Responsiv" once its loaded 
        private void SetUpDayAheadGrid() {

            //Background worker 
            _bgwWorker.DoWork += (o, e) => {
                // Reset on every run so the sold volume is summed fresh instead of piling onto the
                // previous run's total, and a failed run shows no availability of an earlier run.
                _biddedMwh = 0.0;
                _totalMWhAvail = _totalMWhAvailDayAhead = 0;
                // The selection was read from the controls on the UI thread when the run was
                // started (ReloadArgument). Only a balance area change asks for validateRevenue,
                // so date changes skip the GetSites call.
                var (validateRevenue, area, dayAhead, month, dayAheadArea) = ((bool, object, DateTime, DateTime, object))e.Argument;

                var balanceArea = _frrService.GetBalanceAreaFromName(area.ToString());
                
                if (validateRevenue) {
                    _frrService.GetSites(balanceArea, true);
                }
                foreach (var bal in balanceArea) {
                    _biddedMwh += _frrService.LoadCurrentSoldAvailMwh(dayAhead, bal, false);
                }

                // Progress is reported so the sold-MWh label updates on the UI thread before the
                // slower availability lookup. The 50 itself is never read.
                _bgwWorker.ReportProgress(50);

                LoadTotalMWhAvailable(dayAhead, month, dayAheadArea);
            };


            _bgwWorker.RunWorkerCompleted += (a, b) => {
                // A null form means the control has been removed, so nothing is written to its
                // controls.
                if (FindForm() == null) return;

                // A reload asked for during this run starts now with the current selection, and
                // this run's results are not shown.
                if (_reloadPending) {
                    _reloadPending = false;
                    _bgwWorker.RunWorkerAsync(ReloadArgument(_revalidatePending));
                    _revalidatePending = false;
                    return;
                }

                // Half of the day-ahead minimum is shown. A minimum of 40 is displayed as "20
                // MWh".
                MwhAvailableDayAhead.Text = (_totalMWhAvailDayAhead / 2) + " MWh";
                // Setting the bid back to 0 fires the buffer handler. The buffer label is then
                // overwritten with "-" until the user enters a new bid.
                spinEditMwh.EditValue = 0;

                lblMonthAheadBuffer.Text = "-";

                if (b.Error != null) tbConsole.AppendText("fejl!" + Environment.NewLine + b.Error.Message + Environment.NewLine + Environment.NewLine);
                else WriteConsoleAvailOutput();

                Enabled = true;
                btnDayAheadPost.Enabled = true;
                btnSaveAvail.Enabled = true;
            };

            _bgwWorker.ProgressChanged += (a, b) => {
                lblSoldMWhMonth.Text = _biddedMwh + " MWh";
            };
        }

        // Reads the balance areas and dates a reload works on, on the UI thread, for the worker.
        private (bool, object, DateTime, DateTime, object) ReloadArgument(bool validateRevenue) {
            return (validateRevenue, cmbBalanceArea.SelectedItem, dedatedayahead.DateTime, dateEditFrom.DateTime, cbeBalanceAreaDayAhead.SelectedItem);
        }

        private void LoadTotalMWhAvailable(DateTime dayAhead, DateTime month, object dayAheadArea) {

            // Day Ahead and Day Before for use with the DayAhead bidload
            var dayAheadUtc = new DateTime(dayAhead.Year, dayAhead.Month, dayAhead.Day, 0, 0, 0, DateTimeKind.Local).ToUniversalTime();
            // The end is the next local midnight converted to UTC, so a daylight-saving change day
            // spans 23 or 25 hours rather than 24.
            var dayBeforeDayAheadUtc = new DateTime(dayAhead.Year, dayAhead.Month, dayAhead.Day, 0, 0, 0, DateTimeKind.Local).AddDays(1).ToUniversalTime();

            // Fase 1
            var fromMonthUtc = new DateTime(month.Year, month.Month, 1, 0, 0, 0, DateTimeKind.Local).ToUniversalTime();
            // The range runs from local midnight on the 1st to the 1st of the next month, both in
            // UTC. A date in mid-March gives 1 March to 1 April.
            var toMonthUtc = new DateTime(month.Year, month.Month, 1, 0, 0, 0, DateTimeKind.Local).AddMonths(1).ToUniversalTime();

            var balanceArea = _frrService.GetBalanceAreaFromName(dayAheadArea.ToString());

            // The smallest value over the month is taken as the available volume. An empty result
            // makes Min throw, and that exception ends the worker run, which logs it as an error.
            _totalMWhAvail = _frrService.GetFrrAvailability(fromMonthUtc, toMonthUtc, balanceArea, false).Min(x => x.Value);
            _totalMWhAvailDayAhead = _frrService.GetFrrAvailability(dayAheadUtc, dayBeforeDayAheadUtc, balanceArea, true).Min(x => x.Value);
        }

        // Setting up the layout for the DayAhead Grid 
        private void InitDayAheadGrid() {

            var dataTable = new System.Data.DataTable();

            foreach (DevExpress.XtraGrid.Columns.GridColumn c in dayAheadGridView.Columns) {
                // The data table columns are named by the grid column captions, not their field
                // names.
                dataTable.Columns.Add(c.Caption, c.ColumnType);
            }

            // The row order matters. Auto-fill copies row 0 (MWh) into rows 1 and 2, and row 3
            // (Pris) is never auto-filled.
            var rowNames = new List<string> { "MWh", "Spot", "Buffer", "Pris" };

            foreach (var y in rowNames) {
                var colItems = new List<string> { y };
                // Each row holds one label cell plus 24 hour cells, matching the infoCol column
                // and the hour0 to hour23 columns.
                for (var x = 0; x < 24; x++) {
                    colItems.Add("");
                }
                var row = dataTable.NewRow();
                row.ItemArray = colItems.ToArray();
                dataTable.Rows.Add(row);
            }

            gridBid.DataSource = dataTable;
            gridBid.ForceInitialize();

            // The columns are rebuilt from the new data table, so the first column's read-only
            // setting, font and width are applied again here.
            dayAheadGridView.PopulateColumns();
            dayAheadGridView.Columns[0].OptionsColumn.AllowEdit = false;
            gridBid.ForceInitialize();

            dayAheadGridView.Columns[0].AppearanceCell.Font = new Font(dayAheadGridView.Columns[0].AppearanceCell.Font, FontStyle.Bold);
            dayAheadGridView.Columns[0].Width = 45;

            dayAheadGridView.RefreshData();

            dayAheadGridView.CellValueChanging += DayAheadGridView_CellValueChanging;
        }

        // Grid-Event - Checking editing of the grid - if autoFill is set to active, the grid-value is copied to the two other cells for each hour. 
        private void DayAheadGridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            // Only edits in the first row are mirrored, and only while Auto Udfyld is checked. It
            // is checked by default.
            if (cbAutoFill.Checked && e.RowHandle == 0) {
                dayAheadGridView.SetRowCellValue(1, e.Column, e.Value);
                dayAheadGridView.SetRowCellValue(2, e.Column, e.Value);
            }
        }

        /// <summary>
        ///     Will shake the parsed form back and forth 15 times. Synchronous operation that only shakes the form for 0.3 sec,
        ///     before returning back to the origial position.
        /// </summary>
        /// <param name="form"> Parse the form that should be shaken. Most often the current form or the app form.</param>
        private void Shake(Form form) {
            var original = form.Location;
            // The fixed seed makes the shake follow the same offsets every time. Next(-10, 10)
            // gives offsets from -10 to 9.
            var random = new Random(1337);
            for (var i = 0; i < 15; i++) {
                form.Location = new Point(original.X + random.Next(-10, 10), original.Y + random.Next(-10, 10));
                // This blocks the UI thread for about 0.3 s, 15 steps of 20 ms each.
                Thread.Sleep(20);
            }
            form.Location = original;
        }



        // ############################################ Form 1 ##########################################

        /// <summary>
        ///     Event that fetches the available FRR-A for each balance area, on the selected period (select month).
        ///     Not synchronous, it will run on a separate thread.
        /// </summary>
        /// <param name="sender"> Control that triggered the event</param>
        /// <param name="e"> Arguments of the event</param>
        private void DateEditFrom_EditValueChanged(object sender, EventArgs e) {
            var toMonth = dateEditFrom.DateTime;
            // Moves back to the 1st of the month at 00:00, for example 15 March 10:30 becomes 1
            // March 00:00. Seconds are left as they are.
            toMonth = toMonth.AddDays(-toMonth.Day + 1);
            toMonth = toMonth.AddHours(-toMonth.Hour);
            toMonth = toMonth.AddMinutes(-toMonth.Minute);
            _monthUtc = toMonth.DKLocalToUTC();
            // If a load is already running, the new month is loaded once it completes.
            if (_bgwWorker.IsBusy) { _reloadPending = true; return; }
            btnDayAheadPost.Enabled = false;
            btnSaveAvail.Enabled = false;
            _bgwWorker.RunWorkerAsync(ReloadArgument(false));
        }

        // On competed sucessfull - fetch necesarry data for use in the console output. 
        private void CreateAvailWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (FindForm() == null) return;
            Enabled = true;

            // _saveOk is set on the worker thread and read here only after that work has finished.
            if (_saveOk) {
                tbConsole.AppendText("Oprettet bud:" + Environment.NewLine);
                tbConsole.AppendText(Environment.NewLine);
                // The month comes from _monthUtc, which reflects the last date edit, not the time
                // the save started.
                tbConsole.AppendText("Oprettet " + _frrService.FrraMonthAheadSavedLast + " Bud for " + _monthUtc.UTCToDKLocal().ToString("MMMM/yyyy") + Environment.NewLine);
                tbConsole.AppendText("på balance område: " + Environment.NewLine);
                _frrService.GetBalanceAreaFromName(cmbBalanceArea.SelectedItem.ToString()).ForEach(balanceArea => {
                    tbConsole.AppendText(balanceArea + ", ");
                });

                tbConsole.AppendText(Environment.NewLine);
                tbConsole.AppendText("På " + spinEditMwh.Value + "Mwh" + Environment.NewLine);
                tbConsole.AppendText("Med en buffer på " + lblMonthAheadBuffer.Text + " Mwh" + Environment.NewLine);
                tbConsole.AppendText("Til en pris på: " + spinEditPrice.Value + "Kr/Mwh");
            }
            else {
                tbConsole.AppendText("fejl!" + Environment.NewLine);
                tbConsole.AppendText(Environment.NewLine);
                var message = e.Result as string;
                if (message != null) {
                    tbConsole.AppendText(message);
                }
                var errors = e.Result as List<string>;
                errors?.ForEach(eror => {
                    tbConsole.AppendText(Environment.NewLine + "Valideringsfejl: " + eror);
                });
            }
        }

        // Async event thast creates a availability bid for case 1 (Select month) Then it checks if the buffer is above 0 (Not allowed to bid min Avail) - Then it tries to save the planned Avail
        // by posting the data to the server. 
        private void CreateAvailWorker_DoWork(object sender, DoWorkEventArgs e) {
            try {
                var mwh = spinEditMwh.Value;
                var price = spinEditPrice.Value;

                // This parses the label text that the bid handler wrote. When the label holds "-"
                // or "0 Mwh", the parse throws and the catch below marks the save as failed with
                // no message.
                var buffer = decimal.Parse(lblMonthAheadBuffer.Text);

                // A negative buffer means the bid is larger than half of the month's availability,
                // and nothing is sent.
                if (buffer < 0) {
                    // A string result is written to the log as a single message. A list result is
                    // written as one validation line per entry.
                    e.Result = Environment.NewLine + "FEJL: Du forsøger at indsætte mere MWh end tilgængeligt!";
                    _saveOk = false;
                    return;
                }
                var balanceArea = _frrService.GetBalanceAreaFromName(cmbBalanceArea.SelectedItem.ToString());

                var blocks = _frrService.CreateFrrMonthAheadBids(_monthUtc, mwh, price, buffer, balanceArea);
              
                var errors = _frrService.SaveMonthAhead(blocks, _monthUtc, balanceArea);

                // Override if errors are found. 
                if (errors.Any()) {
                    _saveOk = false;
                    e.Result = errors;
                    return;
                }
                _saveOk = true;
            }
            catch (Exception) {
                _saveOk = false;
            }
        }


        // Event that inserts values from the DayAhead grid, to a DayAhead overview - this is needed 24/12 -2014 according to FRR-A documentation, as a compliance reporton the registred Data.
        private void DoDayAhead() {
            try {
                Enabled = false;
                var dataTable = (System.Data.DataTable)gridBid.DataSource;

                var dayAheadStartUtc = dedatedayahead.DateTime.Date.DKLocalToUTC();

                var columnCount = dayAheadGridView.Columns.Count;

                // The day-ahead availability from the last reload is passed along, so a reload
                // that has not finished leaves the earlier value.
                var frrPlan = _frrService.ConvertDataTableToBids(dataTable, columnCount, dayAheadStartUtc, _totalMWhAvailDayAhead);

                // if there is atleast 1 block: 
                if (frrPlan.FrraAndBufferPlan.Any()) {
                    var balanceArea = _frrService.GetBalanceAreaFromName(cbeBalanceAreaDayAhead.SelectedItem.ToString());
                    // The same plan is inserted once for each area that the selected name resolves
                    // to.
                    foreach (var area in balanceArea) {

                        var messages = _frrService.InsertMwhDayAhead(dayAheadStartUtc, dayAheadStartUtc.GetDKLocalDayEndhourInUTC(), frrPlan, area);
                        
                        tbConsole.AppendText(Environment.NewLine);
                        foreach (var m in messages) {
                            tbConsole.AppendText(m);
                        }
                    }
                    MessageBox.Show("DayAhead indsat successfuldt!");
                } else {
                    MessageBox.Show("No Data to insert!");
                }
            }
            catch (FailedParseException f) {
                MessageBox.Show(f.Message);
            }
            catch (Exception error) {
                MessageBox.Show("DayAhead indsættelse fejlede! Prøv igen - Fejl: " + error.Message);
            }
        }

        //  fetch and update neccesarry values to the FRR Available databinding to the console output.  
        private void WriteConsoleAvailOutput() {
            Shake(FindForm());

            if (_totalMWhAvail > 0) {
                tbConsole.AppendText("Fandt rådighed:" + Environment.NewLine + _totalMWhAvail + " (Synkron: " + _totalMWhAvail / 2 + ")");
            } else {
                tbConsole.AppendText("Ingen rådighed fundet");
            }
            tbConsole.AppendText(Environment.NewLine);
            tbConsole.AppendText("For balance område: " + Environment.NewLine);
            _frrService.GetBalanceAreaFromName(cmbBalanceArea.SelectedItem.ToString()).ForEach(balanceArea => {
                tbConsole.AppendText(balanceArea.ToString());
                tbConsole.AppendText(Environment.NewLine);
            });

            tbConsole.AppendText(Environment.NewLine);
            Enabled = true;
        }



        // ############################################ Form 2 ##########################################

        // Button event to insert the planned MWh in the grid. 
        private void btnDayAheadPost_Click(object sender, EventArgs e) {
            DoDayAhead();
            // DoDayAhead disables the control and never re-enables it on any path, so it is
            // re-enabled here.
            Enabled = true;
        }

        // Event for posting an MonthAhead availablitie to the database
        private void btnSaveAvail_Click(object sender, EventArgs e) {
            Enabled = false;
            // RunWorkerAsync throws if a save is already running. The control is disabled until
            // the save completes.
            _createAvailWorker.RunWorkerAsync();
        }


        // Both event that fetches value changes from the balance area combobox 
        private void cmbBalanceArea_SelectedValueChanged(object sender, EventArgs e) {
            Enabled = false;
            // Keeps the day-ahead combo on the same area as this combo. Both load paths read their
            // own combo.
            cbeBalanceAreaDayAhead.SelectedItem = cmbBalanceArea.SelectedItem;
            if (_bgwWorker.IsBusy) { _reloadPending = _revalidatePending = true; return; }
            // True makes the worker call GetSites for the area before summing sold volume.
            _bgwWorker.RunWorkerAsync(ReloadArgument(true));
        }

        private void cbeBalanceAreaDayAhead_EditValueChanged(object sender, EventArgs e) {
            cmbBalanceArea.EditValue = cbeBalanceAreaDayAhead.EditValue;
        }

        // Fetch availability changes on the DayAhead instance. 
        private void dedatedayahead_EditValueChanged(object sender, EventArgs e) {
            Enabled = false;
            if (_bgwWorker.IsBusy) { _reloadPending = true; return; }
            _bgwWorker.RunWorkerAsync(ReloadArgument(false));
        }

        /// <summary>
        ///     Event to update the buffer that stands between the bidded FRR-A, and the FRR Avaiable for a given month. It
        ///     calculates the buffer as half the available MWh minus the entered bid. The buffer is shown in the GUI -
        ///     Making it easier for the user to adjust.
        /// </summary>
        /// <param name="sender"> The Control that triggered the event.</param>
        /// <param name="e"> The arguments if the event</param>
        private void spinEditMwh_EditValueChanging(object sender, ChangingEventArgs e) {
            if (e.NewValue == null) return;
            
            // The new value is written and parsed with the invariant culture.
            var bid = double.Parse(Convert.ToString(e.NewValue, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            // A negative bid leaves the buffer label as it was.
            if (bid < 0) return;

            // For example, a month availability of 100 and a bid of 30 gives a buffer of 100 / 2 -
            // 30 = 20.
            var buffer = (_totalMWhAvail / 2) - bid;
            lblMonthAheadBuffer.Text = buffer.ToString();
            if (buffer < 0) {
                lblMonthAheadBuffer.ForeColor = Color.Red;
            }
            else
                lblMonthAheadBuffer.ResetForeColor();
        }

        

        //#########################################################################################

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
