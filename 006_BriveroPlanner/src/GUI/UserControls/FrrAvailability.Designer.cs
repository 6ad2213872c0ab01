namespace Brivero.Planner.GUI.UserControls {
    partial class FrrAvailability {

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent() {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            tbConsole = new System.Windows.Forms.TextBox();
            grpCtrlBidGrid = new DevExpress.XtraEditors.GroupControl();
            cbAutoFill = new DevExpress.XtraEditors.CheckEdit();
            MwhAvailableDayAhead = new DevExpress.XtraEditors.LabelControl();
            lblSoldMWhMonth = new DevExpress.XtraEditors.LabelControl();
            lblMwhAvailableUnitsText = new DevExpress.XtraEditors.LabelControl();
            lblFrraSoldText = new DevExpress.XtraEditors.LabelControl();
            lblDay = new DevExpress.XtraEditors.LabelControl();
            cbeBalanceAreaDayAhead = new DevExpress.XtraEditors.ComboBoxEdit();
            lblBalanceDayAhead = new DevExpress.XtraEditors.LabelControl();
            dedatedayahead = new DevExpress.XtraEditors.DateEdit();
            btnDayAheadPost = new System.Windows.Forms.Button();
            gridBid = new DevExpress.XtraGrid.GridControl();
            dayAheadGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            infoCol = new DevExpress.XtraGrid.Columns.GridColumn();
            hour0 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour1 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour2 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour3 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour4 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour5 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour6 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour7 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour8 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour9 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour10 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour11 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour12 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour13 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour14 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour15 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour16 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour17 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour18 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour19 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour20 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour21 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour22 = new DevExpress.XtraGrid.Columns.GridColumn();
            hour23 = new DevExpress.XtraGrid.Columns.GridColumn();
            grpCtrlBidCreation = new DevExpress.XtraEditors.GroupControl();
            lblMonthAheadBuffer = new DevExpress.XtraEditors.LabelControl();
            cmbBalanceArea = new DevExpress.XtraEditors.ComboBoxEdit();
            lblBalanceArea = new DevExpress.XtraEditors.LabelControl();
            btnSaveAvail = new DevExpress.XtraEditors.SimpleButton();
            spinEditMwh = new DevExpress.XtraEditors.SpinEdit();
            spinEditPrice = new DevExpress.XtraEditors.SpinEdit();
            lblMwh = new DevExpress.XtraEditors.LabelControl();
            lblPrice = new DevExpress.XtraEditors.LabelControl();
            lblBuffer = new DevExpress.XtraEditors.LabelControl();
            dateEditFrom = new DevExpress.XtraEditors.DateEdit();
            lblFrom = new DevExpress.XtraEditors.LabelControl();
            frrLayoutCtrl = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grpCtrlBidGrid)).BeginInit();
            grpCtrlBidGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cbAutoFill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbeBalanceAreaDayAhead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dedatedayahead.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dedatedayahead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridBid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dayAheadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpCtrlBidCreation)).BeginInit();
            grpCtrlBidCreation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbBalanceArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinEditMwh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinEditPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(frrLayoutCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(tbConsole);
            layoutControl1.Controls.Add(grpCtrlBidGrid);
            layoutControl1.Controls.Add(grpCtrlBidCreation);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = frrLayoutCtrl;
            layoutControl1.Size = new System.Drawing.Size(1250, 616);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // tbConsole
            // 
            tbConsole.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbConsole.Location = new System.Drawing.Point(957, 12);
            tbConsole.Multiline = true;
            tbConsole.Name = "tbConsole";
            tbConsole.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            tbConsole.Size = new System.Drawing.Size(281, 535);
            tbConsole.TabIndex = 7;
            // 
            // grpCtrlBidGrid
            // 
            grpCtrlBidGrid.Controls.Add(cbAutoFill);
            grpCtrlBidGrid.Controls.Add(MwhAvailableDayAhead);
            grpCtrlBidGrid.Controls.Add(lblSoldMWhMonth);
            grpCtrlBidGrid.Controls.Add(lblMwhAvailableUnitsText);
            grpCtrlBidGrid.Controls.Add(lblFrraSoldText);
            grpCtrlBidGrid.Controls.Add(lblDay);
            grpCtrlBidGrid.Controls.Add(cbeBalanceAreaDayAhead);
            grpCtrlBidGrid.Controls.Add(lblBalanceDayAhead);
            grpCtrlBidGrid.Controls.Add(dedatedayahead);
            grpCtrlBidGrid.Controls.Add(btnDayAheadPost);
            grpCtrlBidGrid.Controls.Add(gridBid);
            grpCtrlBidGrid.Location = new System.Drawing.Point(12, 221);
            grpCtrlBidGrid.Name = "grpCtrlBidGrid";
            grpCtrlBidGrid.Size = new System.Drawing.Size(941, 326);
            grpCtrlBidGrid.TabIndex = 5;
            grpCtrlBidGrid.Text = "Fase 2 - Budindmelding";
            // 
            // cbAutoFill
            // 
            cbAutoFill.EditValue = true;
            cbAutoFill.Location = new System.Drawing.Point(851, 25);
            cbAutoFill.Name = "cbAutoFill";
            cbAutoFill.Properties.Caption = "Auto Udfyld";
            cbAutoFill.Size = new System.Drawing.Size(85, 19);
            cbAutoFill.TabIndex = 21;
            // 
            // MwhAvailableDayAhead
            // 
            MwhAvailableDayAhead.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            MwhAvailableDayAhead.Location = new System.Drawing.Point(579, 226);
            MwhAvailableDayAhead.Name = "MwhAvailableDayAhead";
            MwhAvailableDayAhead.Size = new System.Drawing.Size(71, 19);
            MwhAvailableDayAhead.TabIndex = 20;
            MwhAvailableDayAhead.Text = "Henter...";
            // 
            // lblSoldMWhMonth
            // 
            lblSoldMWhMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            lblSoldMWhMonth.Location = new System.Drawing.Point(579, 190);
            lblSoldMWhMonth.Name = "lblSoldMWhMonth";
            lblSoldMWhMonth.Size = new System.Drawing.Size(71, 19);
            lblSoldMWhMonth.TabIndex = 19;
            lblSoldMWhMonth.Text = "Henter...";
            // 
            // lblMwhAvailableUnitsText
            // 
            lblMwhAvailableUnitsText.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            lblMwhAvailableUnitsText.Location = new System.Drawing.Point(309, 226);
            lblMwhAvailableUnitsText.Name = "lblMwhAvailableUnitsText";
            lblMwhAvailableUnitsText.Size = new System.Drawing.Size(254, 19);
            lblMwhAvailableUnitsText.TabIndex = 18;
            lblMwhAvailableUnitsText.Text = "FRR-A MWh tilgængelig denne dag:";
            // 
            // lblFrraSoldText
            // 
            lblFrraSoldText.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            lblFrraSoldText.Location = new System.Drawing.Point(309, 190);
            lblFrraSoldText.Name = "lblFrraSoldText";
            lblFrraSoldText.Size = new System.Drawing.Size(231, 19);
            lblFrraSoldText.TabIndex = 17;
            lblFrraSoldText.Text = "FRR-A MWh solgt denne måned:";
            // 
            // lblDay
            // 
            lblDay.Location = new System.Drawing.Point(18, 28);
            lblDay.Name = "lblDay";
            lblDay.Size = new System.Drawing.Size(23, 13);
            lblDay.TabIndex = 16;
            lblDay.Text = "Dag:";
            // 
            // cbeBalanceAreaDayAhead
            // 
            cbeBalanceAreaDayAhead.Location = new System.Drawing.Point(332, 24);
            cbeBalanceAreaDayAhead.Name = "cbeBalanceAreaDayAhead";
            cbeBalanceAreaDayAhead.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbeBalanceAreaDayAhead.Size = new System.Drawing.Size(100, 20);
            cbeBalanceAreaDayAhead.TabIndex = 14;
            // 
            // lblBalanceDayAhead
            // 
            lblBalanceDayAhead.Location = new System.Drawing.Point(226, 27);
            lblBalanceDayAhead.Name = "lblBalanceDayAhead";
            lblBalanceDayAhead.Size = new System.Drawing.Size(80, 13);
            lblBalanceDayAhead.TabIndex = 14;
            lblBalanceDayAhead.Text = "Balance område:";
            // 
            // dedatedayahead
            // 
            dedatedayahead.EditValue = null;
            dedatedayahead.Location = new System.Drawing.Point(84, 24);
            dedatedayahead.Name = "dedatedayahead";
            dedatedayahead.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dedatedayahead.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dedatedayahead.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            dedatedayahead.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            dedatedayahead.Size = new System.Drawing.Size(118, 20);
            dedatedayahead.TabIndex = 4;
            // 
            // btnDayAheadPost
            // 
            btnDayAheadPost.Location = new System.Drawing.Point(739, 175);
            btnDayAheadPost.Name = "btnDayAheadPost";
            btnDayAheadPost.Size = new System.Drawing.Size(189, 52);
            btnDayAheadPost.TabIndex = 1;
            btnDayAheadPost.Text = "Indmeld DayAhead";
            btnDayAheadPost.UseVisualStyleBackColor = true;
            btnDayAheadPost.Click += new System.EventHandler(btnDayAheadPost_Click);
            // 
            // gridBid
            // 
            gridBid.Location = new System.Drawing.Point(5, 50);
            gridBid.MainView = dayAheadGridView;
            gridBid.Name = "gridBid";
            gridBid.Size = new System.Drawing.Size(923, 119);
            gridBid.TabIndex = 0;
            gridBid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                dayAheadGridView});
            // 
            // dayAheadGridView
            // 
            dayAheadGridView.ActiveFilterEnabled = false;
            dayAheadGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                infoCol,
                hour0,
                hour1,
                hour2,
                hour3,
                hour4,
                hour5,
                hour6,
                hour7,
                hour8,
                hour9,
                hour10,
                hour11,
                hour12,
                hour13,
                hour14,
                hour15,
                hour16,
                hour17,
                hour18,
                hour19,
                hour20,
                hour21,
                hour22,
                hour23});
            dayAheadGridView.GridControl = gridBid;
            dayAheadGridView.Name = "dayAheadGridView";
            dayAheadGridView.OptionsCustomization.AllowFilter = false;
            dayAheadGridView.OptionsCustomization.AllowGroup = false;
            dayAheadGridView.OptionsCustomization.AllowSort = false;
            dayAheadGridView.OptionsMenu.EnableColumnMenu = false;
            dayAheadGridView.OptionsView.ShowGroupPanel = false;
            // 
            // infoCol
            // 
            infoCol.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            infoCol.AppearanceCell.Options.UseFont = true;
            infoCol.Caption = " ";
            infoCol.Name = "infoCol";
            infoCol.OptionsColumn.AllowEdit = false;
            infoCol.Visible = true;
            infoCol.VisibleIndex = 0;
            infoCol.Width = 41;
            // 
            // hour0
            // 
            hour0.Caption = "0:00";
            hour0.FieldName = "hour0";
            hour0.Name = "hour0";
            hour0.Visible = true;
            hour0.VisibleIndex = 1;
            hour0.Width = 35;
            // 
            // hour1
            // 
            hour1.Caption = "1:00";
            hour1.FieldName = "hour1";
            hour1.Name = "hour1";
            hour1.Visible = true;
            hour1.VisibleIndex = 2;
            hour1.Width = 35;
            // 
            // hour2
            // 
            hour2.Caption = "2:00";
            hour2.FieldName = "hour2";
            hour2.Name = "hour2";
            hour2.Visible = true;
            hour2.VisibleIndex = 3;
            hour2.Width = 35;
            // 
            // hour3
            // 
            hour3.Caption = "3:00";
            hour3.FieldName = "hour3";
            hour3.Name = "hour3";
            hour3.Visible = true;
            hour3.VisibleIndex = 4;
            hour3.Width = 35;
            // 
            // hour4
            // 
            hour4.Caption = "4:00";
            hour4.FieldName = "hour4";
            hour4.Name = "hour4";
            hour4.Visible = true;
            hour4.VisibleIndex = 5;
            hour4.Width = 35;
            // 
            // hour5
            // 
            hour5.Caption = "5:00";
            hour5.FieldName = "hour5";
            hour5.Name = "hour5";
            hour5.Visible = true;
            hour5.VisibleIndex = 6;
            hour5.Width = 35;
            // 
            // hour6
            // 
            hour6.Caption = "6:00";
            hour6.FieldName = "hour6";
            hour6.Name = "hour6";
            hour6.Visible = true;
            hour6.VisibleIndex = 7;
            hour6.Width = 35;
            // 
            // hour7
            // 
            hour7.Caption = "7:00";
            hour7.FieldName = "hour7";
            hour7.Name = "hour7";
            hour7.Visible = true;
            hour7.VisibleIndex = 8;
            hour7.Width = 35;
            // 
            // hour8
            // 
            hour8.Caption = "8:00";
            hour8.FieldName = "hour8";
            hour8.Name = "hour8";
            hour8.Visible = true;
            hour8.VisibleIndex = 9;
            hour8.Width = 35;
            // 
            // hour9
            // 
            hour9.Caption = "9:00";
            hour9.FieldName = "hour9";
            hour9.Name = "hour9";
            hour9.Visible = true;
            hour9.VisibleIndex = 10;
            hour9.Width = 35;
            // 
            // hour10
            // 
            hour10.Caption = "10:00";
            hour10.FieldName = "hour10";
            hour10.Name = "hour10";
            hour10.Visible = true;
            hour10.VisibleIndex = 11;
            hour10.Width = 35;
            // 
            // hour11
            // 
            hour11.Caption = "11:00";
            hour11.FieldName = "hour11";
            hour11.Name = "hour11";
            hour11.Visible = true;
            hour11.VisibleIndex = 12;
            hour11.Width = 35;
            // 
            // hour12
            // 
            hour12.Caption = "12:00";
            hour12.FieldName = "hour12";
            hour12.Name = "hour12";
            hour12.Visible = true;
            hour12.VisibleIndex = 13;
            hour12.Width = 35;
            // 
            // hour13
            // 
            hour13.Caption = "13:00";
            hour13.FieldName = "hour13";
            hour13.Name = "hour13";
            hour13.Visible = true;
            hour13.VisibleIndex = 14;
            hour13.Width = 35;
            // 
            // hour14
            // 
            hour14.Caption = "14:00";
            hour14.FieldName = "hour14";
            hour14.Name = "hour14";
            hour14.Visible = true;
            hour14.VisibleIndex = 15;
            hour14.Width = 35;
            // 
            // hour15
            // 
            hour15.Caption = "15:00";
            hour15.FieldName = "hour15";
            hour15.Name = "hour15";
            hour15.Visible = true;
            hour15.VisibleIndex = 16;
            hour15.Width = 35;
            // 
            // hour16
            // 
            hour16.Caption = "16:00";
            hour16.FieldName = "hour16";
            hour16.Name = "hour16";
            hour16.Visible = true;
            hour16.VisibleIndex = 17;
            hour16.Width = 35;
            // 
            // hour17
            // 
            hour17.Caption = "17:00";
            hour17.FieldName = "hour17";
            hour17.Name = "hour17";
            hour17.Visible = true;
            hour17.VisibleIndex = 18;
            hour17.Width = 35;
            // 
            // hour18
            // 
            hour18.Caption = "18:00";
            hour18.FieldName = "hour18";
            hour18.Name = "hour18";
            hour18.Visible = true;
            hour18.VisibleIndex = 19;
            hour18.Width = 35;
            // 
            // hour19
            // 
            hour19.Caption = "19:00";
            hour19.FieldName = "hour19";
            hour19.Name = "hour19";
            hour19.Visible = true;
            hour19.VisibleIndex = 20;
            hour19.Width = 35;
            // 
            // hour20
            // 
            hour20.Caption = "20:00";
            hour20.FieldName = "hour20";
            hour20.Name = "hour20";
            hour20.Visible = true;
            hour20.VisibleIndex = 21;
            hour20.Width = 35;
            // 
            // hour21
            // 
            hour21.Caption = "21:00";
            hour21.FieldName = "hour21";
            hour21.Name = "hour21";
            hour21.Visible = true;
            hour21.VisibleIndex = 22;
            hour21.Width = 35;
            // 
            // hour22
            // 
            hour22.Caption = "22:00";
            hour22.FieldName = "hour22";
            hour22.Name = "hour22";
            hour22.Visible = true;
            hour22.VisibleIndex = 23;
            hour22.Width = 35;
            // 
            // hour23
            // 
            hour23.Caption = "23:00";
            hour23.FieldName = "hour23";
            hour23.Name = "hour23";
            hour23.Visible = true;
            hour23.VisibleIndex = 24;
            hour23.Width = 59;
            // 
            // grpCtrlBidCreation
            // 
            grpCtrlBidCreation.Controls.Add(lblMonthAheadBuffer);
            grpCtrlBidCreation.Controls.Add(cmbBalanceArea);
            grpCtrlBidCreation.Controls.Add(lblBalanceArea);
            grpCtrlBidCreation.Controls.Add(btnSaveAvail);
            grpCtrlBidCreation.Controls.Add(spinEditMwh);
            grpCtrlBidCreation.Controls.Add(spinEditPrice);
            grpCtrlBidCreation.Controls.Add(lblMwh);
            grpCtrlBidCreation.Controls.Add(lblPrice);
            grpCtrlBidCreation.Controls.Add(lblBuffer);
            grpCtrlBidCreation.Controls.Add(dateEditFrom);
            grpCtrlBidCreation.Controls.Add(lblFrom);
            grpCtrlBidCreation.Location = new System.Drawing.Point(12, 12);
            grpCtrlBidCreation.Name = "grpCtrlBidCreation";
            grpCtrlBidCreation.Size = new System.Drawing.Size(941, 205);
            grpCtrlBidCreation.TabIndex = 4;
            grpCtrlBidCreation.Text = "Fase 1 - Rådighedsindmelding";
            // 
            // lblMonthAheadBuffer
            // 
            lblMonthAheadBuffer.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            lblMonthAheadBuffer.Location = new System.Drawing.Point(309, 77);
            lblMonthAheadBuffer.Name = "lblMonthAheadBuffer";
            lblMonthAheadBuffer.Size = new System.Drawing.Size(53, 19);
            lblMonthAheadBuffer.TabIndex = 14;
            lblMonthAheadBuffer.Text = "0 Mwh";
            // 
            // cmbBalanceArea
            // 
            cmbBalanceArea.Location = new System.Drawing.Point(415, 24);
            cmbBalanceArea.Name = "cmbBalanceArea";
            cmbBalanceArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbBalanceArea.Size = new System.Drawing.Size(100, 20);
            cmbBalanceArea.TabIndex = 13;
            cmbBalanceArea.SelectedValueChanged += new System.EventHandler(cmbBalanceArea_SelectedValueChanged);
            // 
            // lblBalanceArea
            // 
            lblBalanceArea.Location = new System.Drawing.Point(332, 28);
            lblBalanceArea.Name = "lblBalanceArea";
            lblBalanceArea.Size = new System.Drawing.Size(80, 13);
            lblBalanceArea.TabIndex = 12;
            lblBalanceArea.Text = "Balance område:";
            // 
            // btnSaveAvail
            // 
            btnSaveAvail.Location = new System.Drawing.Point(5, 128);
            btnSaveAvail.Name = "btnSaveAvail";
            btnSaveAvail.Size = new System.Drawing.Size(183, 60);
            btnSaveAvail.TabIndex = 11;
            btnSaveAvail.Text = "Gem Rådighed";
            btnSaveAvail.Click += new System.EventHandler(btnSaveAvail_Click);
            // 
            // spinEditMwh
            // 
            spinEditMwh.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            spinEditMwh.Location = new System.Drawing.Point(70, 79);
            spinEditMwh.Name = "spinEditMwh";
            spinEditMwh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spinEditMwh.Properties.Mask.EditMask = "n";
            spinEditMwh.Size = new System.Drawing.Size(100, 20);
            spinEditMwh.TabIndex = 10;
            spinEditMwh.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(spinEditMwh_EditValueChanging);
            // 
            // spinEditPrice
            // 
            spinEditPrice.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            spinEditPrice.Location = new System.Drawing.Point(226, 24);
            spinEditPrice.Name = "spinEditPrice";
            spinEditPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spinEditPrice.Size = new System.Drawing.Size(100, 20);
            spinEditPrice.TabIndex = 9;
            // 
            // lblMwh
            // 
            lblMwh.Location = new System.Drawing.Point(15, 82);
            lblMwh.Name = "lblMwh";
            lblMwh.Size = new System.Drawing.Size(26, 13);
            lblMwh.TabIndex = 8;
            lblMwh.Text = "Mwh:";
            // 
            // lblPrice
            // 
            lblPrice.Location = new System.Drawing.Point(198, 28);
            lblPrice.Name = "lblPrice";
            lblPrice.Size = new System.Drawing.Size(21, 13);
            lblPrice.TabIndex = 7;
            lblPrice.Text = "Pris:";
            // 
            // lblBuffer
            // 
            lblBuffer.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            lblBuffer.Location = new System.Drawing.Point(208, 77);
            lblBuffer.Name = "lblBuffer";
            lblBuffer.Size = new System.Drawing.Size(86, 19);
            lblBuffer.TabIndex = 6;
            lblBuffer.Text = "Buffer Mwh:";
            // 
            // dateEditFrom
            // 
            dateEditFrom.EditValue = null;
            dateEditFrom.Location = new System.Drawing.Point(70, 24);
            dateEditFrom.Name = "dateEditFrom";
            dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditFrom.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            dateEditFrom.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            dateEditFrom.Properties.Mask.EditMask = "MMMM/yyyy";
            dateEditFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateEditFrom.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            dateEditFrom.Size = new System.Drawing.Size(118, 20);
            dateEditFrom.TabIndex = 2;
            dateEditFrom.EditValueChanged += new System.EventHandler(DateEditFrom_EditValueChanged);
            // 
            // lblFrom
            // 
            lblFrom.Location = new System.Drawing.Point(5, 28);
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new System.Drawing.Size(36, 13);
            lblFrom.TabIndex = 0;
            lblFrom.Text = "Måned:";
            // 
            // frrLayoutCtrl
            // 
            frrLayoutCtrl.CustomizationFormText = "layoutControlGroup1";
            frrLayoutCtrl.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            frrLayoutCtrl.GroupBordersVisible = false;
            frrLayoutCtrl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2,
                layoutControlItem3,
                emptySpaceItem2});
            frrLayoutCtrl.Location = new System.Drawing.Point(0, 0);
            frrLayoutCtrl.Name = "frrLayoutCtrl";
            frrLayoutCtrl.Size = new System.Drawing.Size(1250, 616);
            frrLayoutCtrl.Text = "frrLayoutCtrl";
            frrLayoutCtrl.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = grpCtrlBidCreation;
            layoutControlItem1.CustomizationFormText = "Fase 1 - Rådighedsindmelding";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(945, 209);
            layoutControlItem1.Text = "Fase 1 - Rådighedsindmelding";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = grpCtrlBidGrid;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 209);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(945, 330);
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = tbConsole;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(945, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(285, 539);
            layoutControlItem3.Text = "layoutControlItem3";
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextToControlDistance = 0;
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(0, 539);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(1230, 57);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrrAvailability
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            MaximumSize = new System.Drawing.Size(1250, 616);
            MinimumSize = new System.Drawing.Size(1250, 616);
            Name = "FrrAvailability";
            Size = new System.Drawing.Size(1250, 616);
            Load += new System.EventHandler(FormLoad);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grpCtrlBidGrid)).EndInit();
            grpCtrlBidGrid.ResumeLayout(false);
            grpCtrlBidGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cbAutoFill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbeBalanceAreaDayAhead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dedatedayahead.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dedatedayahead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridBid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dayAheadGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpCtrlBidCreation)).EndInit();
            grpCtrlBidCreation.ResumeLayout(false);
            grpCtrlBidCreation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbBalanceArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinEditMwh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinEditPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(frrLayoutCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup frrLayoutCtrl;
        private DevExpress.XtraEditors.GroupControl grpCtrlBidCreation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.GroupControl grpCtrlBidGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.DateEdit dateEditFrom;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.LabelControl lblBuffer;
        private System.Windows.Forms.TextBox tbConsole;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.GridControl gridBid;
        private DevExpress.XtraGrid.Views.Grid.GridView dayAheadGridView;
        private DevExpress.XtraGrid.Columns.GridColumn hour0;
        private DevExpress.XtraGrid.Columns.GridColumn hour1;
        private DevExpress.XtraGrid.Columns.GridColumn hour2;
        private DevExpress.XtraGrid.Columns.GridColumn hour3;
        private DevExpress.XtraGrid.Columns.GridColumn hour4;
        private DevExpress.XtraGrid.Columns.GridColumn hour5;
        private DevExpress.XtraGrid.Columns.GridColumn hour6;
        private DevExpress.XtraGrid.Columns.GridColumn hour7;
        private DevExpress.XtraGrid.Columns.GridColumn hour8;
        private DevExpress.XtraGrid.Columns.GridColumn hour9;
        private DevExpress.XtraGrid.Columns.GridColumn hour10;
        private DevExpress.XtraGrid.Columns.GridColumn hour11;
        private DevExpress.XtraGrid.Columns.GridColumn hour12;
        private DevExpress.XtraGrid.Columns.GridColumn hour13;
        private DevExpress.XtraGrid.Columns.GridColumn hour14;
        private DevExpress.XtraGrid.Columns.GridColumn hour15;
        private DevExpress.XtraGrid.Columns.GridColumn hour16;
        private DevExpress.XtraGrid.Columns.GridColumn hour17;
        private DevExpress.XtraGrid.Columns.GridColumn hour18;
        private DevExpress.XtraGrid.Columns.GridColumn hour19;
        private DevExpress.XtraGrid.Columns.GridColumn hour20;
        private DevExpress.XtraGrid.Columns.GridColumn hour21;
        private DevExpress.XtraGrid.Columns.GridColumn hour22;
        private DevExpress.XtraGrid.Columns.GridColumn hour23;
        private DevExpress.XtraGrid.Columns.GridColumn infoCol;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.Button btnDayAheadPost;
        private DevExpress.XtraEditors.DateEdit dedatedayahead;
        private DevExpress.XtraEditors.SpinEdit spinEditMwh;
        private DevExpress.XtraEditors.SpinEdit spinEditPrice;
        private DevExpress.XtraEditors.LabelControl lblMwh;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.SimpleButton btnSaveAvail;
        private DevExpress.XtraEditors.LabelControl lblBalanceArea;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBalanceArea;
        private DevExpress.XtraEditors.ComboBoxEdit cbeBalanceAreaDayAhead;
        private DevExpress.XtraEditors.LabelControl lblBalanceDayAhead;
        private DevExpress.XtraEditors.LabelControl lblDay;
        private DevExpress.XtraEditors.LabelControl lblSoldMWhMonth;
        private DevExpress.XtraEditors.LabelControl lblMwhAvailableUnitsText;
        private DevExpress.XtraEditors.LabelControl lblFrraSoldText;
        private DevExpress.XtraEditors.LabelControl MwhAvailableDayAhead;
        private DevExpress.XtraEditors.CheckEdit cbAutoFill;
        private DevExpress.XtraEditors.LabelControl lblMonthAheadBuffer;
    }
}
