namespace Brivero.Planner.GUI.UserControls
{
    partial class UnitMetaData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.numBoilerEff = new DevExpress.XtraEditors.SpinEdit();
            this.txtVarmeprisMinusEl = new DevExpress.XtraEditors.TextEdit();
            this.txtGasAfgiftOmkostning = new DevExpress.XtraEditors.TextEdit();
            this.numMarginalPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtVarmeprisKEdel = new DevExpress.XtraEditors.TextEdit();
            this.txtGasforbrugEl = new DevExpress.XtraEditors.TextEdit();
            this.txtGasforbrugTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtGasOmkostning = new DevExpress.XtraEditors.TextEdit();
            this.txtGasforbrugVarme = new DevExpress.XtraEditors.TextEdit();
            this.txtElVarmeFactor = new DevExpress.XtraEditors.TextEdit();
            this.numHeatEff = new DevExpress.XtraEditors.TextEdit();
            this.numMW = new DevExpress.XtraEditors.TextEdit();
            this.numTotalEff = new DevExpress.XtraEditors.SpinEdit();
            this.numPowerEff = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgMarginalPriceCalculation = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciEnergyProduction = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDutyGasForHeat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGasExpense = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGasUsage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGasForEnergyProduction = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciHeatProductionPriceKettle = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarginalPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDutyGasForPlant = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciHeatPriceTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciInstalledEffect = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEnergyEfficiency = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTotalEfficiency = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciHeatEfficiency = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciKettleEfficiency = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBoilerEff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVarmeprisMinusEl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasAfgiftOmkostning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginalPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVarmeprisKEdel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasforbrugEl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasforbrugTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasOmkostning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasforbrugVarme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElVarmeFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeatEff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotalEff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPowerEff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMarginalPriceCalculation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEnergyProduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDutyGasForHeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGasExpense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGasUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGasForEnergyProduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHeatProductionPriceKettle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarginalPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDutyGasForPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHeatPriceTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInstalledEffect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEnergyEfficiency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTotalEfficiency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHeatEfficiency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciKettleEfficiency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.numBoilerEff);
            this.layoutControl1.Controls.Add(this.txtVarmeprisMinusEl);
            this.layoutControl1.Controls.Add(this.txtGasAfgiftOmkostning);
            this.layoutControl1.Controls.Add(this.numMarginalPrice);
            this.layoutControl1.Controls.Add(this.txtVarmeprisKEdel);
            this.layoutControl1.Controls.Add(this.txtGasforbrugEl);
            this.layoutControl1.Controls.Add(this.txtGasforbrugTotal);
            this.layoutControl1.Controls.Add(this.txtGasOmkostning);
            this.layoutControl1.Controls.Add(this.txtGasforbrugVarme);
            this.layoutControl1.Controls.Add(this.txtElVarmeFactor);
            this.layoutControl1.Controls.Add(this.numHeatEff);
            this.layoutControl1.Controls.Add(this.numMW);
            this.layoutControl1.Controls.Add(this.numTotalEff);
            this.layoutControl1.Controls.Add(this.numPowerEff);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(507, 411);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // numBoilerEff
            // 
            this.numBoilerEff.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numBoilerEff.Location = new System.Drawing.Point(240, 108);
            this.numBoilerEff.Name = "numBoilerEff";
            this.numBoilerEff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numBoilerEff.Properties.DisplayFormat.FormatString = "0.00";
            this.numBoilerEff.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numBoilerEff.Properties.EditFormat.FormatString = "0.00";
            this.numBoilerEff.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numBoilerEff.Size = new System.Drawing.Size(51, 20);
            this.numBoilerEff.StyleController = this.layoutControl1;
            this.numBoilerEff.TabIndex = 24;
            this.numBoilerEff.EditValueChanged += new System.EventHandler(this.numPowerEff_EditValueChanged);
            // 
            // txtVarmeprisMinusEl
            // 
            this.txtVarmeprisMinusEl.EditValue = "534,98";
            this.txtVarmeprisMinusEl.Location = new System.Drawing.Point(252, 319);
            this.txtVarmeprisMinusEl.Name = "txtVarmeprisMinusEl";
            this.txtVarmeprisMinusEl.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVarmeprisMinusEl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVarmeprisMinusEl.Properties.DisplayFormat.FormatString = "0.00";
            this.txtVarmeprisMinusEl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVarmeprisMinusEl.Properties.ReadOnly = true;
            this.txtVarmeprisMinusEl.Size = new System.Drawing.Size(61, 20);
            this.txtVarmeprisMinusEl.StyleController = this.layoutControl1;
            this.txtVarmeprisMinusEl.TabIndex = 23;
            this.txtVarmeprisMinusEl.EditValueChanged += new System.EventHandler(this.txtElVarmeFactor_EditValueChanged);
            // 
            // txtGasAfgiftOmkostning
            // 
            this.txtGasAfgiftOmkostning.EditValue = "213,21";
            this.txtGasAfgiftOmkostning.Location = new System.Drawing.Point(252, 295);
            this.txtGasAfgiftOmkostning.Name = "txtGasAfgiftOmkostning";
            this.txtGasAfgiftOmkostning.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGasAfgiftOmkostning.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGasAfgiftOmkostning.Properties.DisplayFormat.FormatString = "0.00";
            this.txtGasAfgiftOmkostning.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGasAfgiftOmkostning.Properties.ReadOnly = true;
            this.txtGasAfgiftOmkostning.Size = new System.Drawing.Size(61, 20);
            this.txtGasAfgiftOmkostning.StyleController = this.layoutControl1;
            this.txtGasAfgiftOmkostning.TabIndex = 22;
            this.txtGasAfgiftOmkostning.EditValueChanged += new System.EventHandler(this.txtElVarmeFactor_EditValueChanged);
            // 
            // numMarginalPrice
            // 
            this.numMarginalPrice.Location = new System.Drawing.Point(252, 367);
            this.numMarginalPrice.Name = "numMarginalPrice";
            this.numMarginalPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.numMarginalPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.numMarginalPrice.Properties.Appearance.Options.UseFont = true;
            this.numMarginalPrice.Properties.Appearance.Options.UseForeColor = true;
            this.numMarginalPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.numMarginalPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.numMarginalPrice.Properties.DisplayFormat.FormatString = "0.00";
            this.numMarginalPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numMarginalPrice.Properties.ReadOnly = true;
            this.numMarginalPrice.Size = new System.Drawing.Size(61, 20);
            this.numMarginalPrice.StyleController = this.layoutControl1;
            this.numMarginalPrice.TabIndex = 21;
            this.numMarginalPrice.EditValueChanged += new System.EventHandler(this.txtElVarmeFactor_EditValueChanged);
            // 
            // txtVarmeprisKEdel
            // 
            this.txtVarmeprisKEdel.EditValue = "380,36";
            this.txtVarmeprisKEdel.Location = new System.Drawing.Point(252, 343);
            this.txtVarmeprisKEdel.Name = "txtVarmeprisKEdel";
            this.txtVarmeprisKEdel.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVarmeprisKEdel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVarmeprisKEdel.Properties.DisplayFormat.FormatString = "0.00";
            this.txtVarmeprisKEdel.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVarmeprisKEdel.Properties.ReadOnly = true;
            this.txtVarmeprisKEdel.Size = new System.Drawing.Size(61, 20);
            this.txtVarmeprisKEdel.StyleController = this.layoutControl1;
            this.txtVarmeprisKEdel.TabIndex = 20;
            this.txtVarmeprisKEdel.EditValueChanged += new System.EventHandler(this.txtElVarmeFactor_EditValueChanged);
            // 
            // txtGasforbrugEl
            // 
            this.txtGasforbrugEl.EditValue = "87,74";
            this.txtGasforbrugEl.Location = new System.Drawing.Point(252, 223);
            this.txtGasforbrugEl.Name = "txtGasforbrugEl";
            this.txtGasforbrugEl.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGasforbrugEl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGasforbrugEl.Properties.DisplayFormat.FormatString = "0.00";
            this.txtGasforbrugEl.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGasforbrugEl.Properties.ReadOnly = true;
            this.txtGasforbrugEl.Size = new System.Drawing.Size(61, 20);
            this.txtGasforbrugEl.StyleController = this.layoutControl1;
            this.txtGasforbrugEl.TabIndex = 19;
            this.txtGasforbrugEl.EditValueChanged += new System.EventHandler(this.txtElVarmeFactor_EditValueChanged);
            // 
            // txtGasforbrugTotal
            // 
            this.txtGasforbrugTotal.EditValue = "150,88";
            this.txtGasforbrugTotal.Location = new System.Drawing.Point(252, 199);
            this.txtGasforbrugTotal.Name = "txtGasforbrugTotal";
            this.txtGasforbrugTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGasforbrugTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGasforbrugTotal.Properties.DisplayFormat.FormatString = "0.00";
            this.txtGasforbrugTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGasforbrugTotal.Properties.ReadOnly = true;
            this.txtGasforbrugTotal.Size = new System.Drawing.Size(61, 20);
            this.txtGasforbrugTotal.StyleController = this.layoutControl1;
            this.txtGasforbrugTotal.TabIndex = 18;
            this.txtGasforbrugTotal.EditValueChanged += new System.EventHandler(this.txtElVarmeFactor_EditValueChanged);
            // 
            // txtGasOmkostning
            // 
            this.txtGasOmkostning.EditValue = "271,59";
            this.txtGasOmkostning.Location = new System.Drawing.Point(252, 271);
            this.txtGasOmkostning.Name = "txtGasOmkostning";
            this.txtGasOmkostning.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGasOmkostning.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGasOmkostning.Properties.DisplayFormat.FormatString = "0.00";
            this.txtGasOmkostning.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGasOmkostning.Properties.ReadOnly = true;
            this.txtGasOmkostning.Size = new System.Drawing.Size(61, 20);
            this.txtGasOmkostning.StyleController = this.layoutControl1;
            this.txtGasOmkostning.TabIndex = 17;
            this.txtGasOmkostning.EditValueChanged += new System.EventHandler(this.txtElVarmeFactor_EditValueChanged);
            // 
            // txtGasforbrugVarme
            // 
            this.txtGasforbrugVarme.EditValue = "63,14";
            this.txtGasforbrugVarme.Location = new System.Drawing.Point(252, 247);
            this.txtGasforbrugVarme.Name = "txtGasforbrugVarme";
            this.txtGasforbrugVarme.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGasforbrugVarme.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGasforbrugVarme.Properties.DisplayFormat.FormatString = "0.00";
            this.txtGasforbrugVarme.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGasforbrugVarme.Properties.ReadOnly = true;
            this.txtGasforbrugVarme.Size = new System.Drawing.Size(61, 20);
            this.txtGasforbrugVarme.StyleController = this.layoutControl1;
            this.txtGasforbrugVarme.TabIndex = 16;
            this.txtGasforbrugVarme.EditValueChanged += new System.EventHandler(this.txtElVarmeFactor_EditValueChanged);
            // 
            // txtElVarmeFactor
            // 
            this.txtElVarmeFactor.EditValue = "0,63";
            this.txtElVarmeFactor.Location = new System.Drawing.Point(252, 175);
            this.txtElVarmeFactor.Name = "txtElVarmeFactor";
            this.txtElVarmeFactor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtElVarmeFactor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtElVarmeFactor.Properties.DisplayFormat.FormatString = "0.00";
            this.txtElVarmeFactor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtElVarmeFactor.Properties.ReadOnly = true;
            this.txtElVarmeFactor.Size = new System.Drawing.Size(61, 20);
            this.txtElVarmeFactor.StyleController = this.layoutControl1;
            this.txtElVarmeFactor.TabIndex = 15;
            this.txtElVarmeFactor.EditValueChanged += new System.EventHandler(this.txtElVarmeFactor_EditValueChanged);
            // 
            // numHeatEff
            // 
            this.numHeatEff.Location = new System.Drawing.Point(240, 84);
            this.numHeatEff.Name = "numHeatEff";
            this.numHeatEff.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.numHeatEff.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.numHeatEff.Properties.ReadOnly = true;
            this.numHeatEff.Size = new System.Drawing.Size(51, 20);
            this.numHeatEff.StyleController = this.layoutControl1;
            this.numHeatEff.TabIndex = 14;
            // 
            // numMW
            // 
            this.numMW.Location = new System.Drawing.Point(240, 12);
            this.numMW.Name = "numMW";
            this.numMW.Properties.AllowFocused = false;
            this.numMW.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.numMW.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.numMW.Properties.ReadOnly = true;
            this.numMW.Size = new System.Drawing.Size(51, 20);
            this.numMW.StyleController = this.layoutControl1;
            this.numMW.TabIndex = 12;
            // 
            // numTotalEff
            // 
            this.numTotalEff.EditValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numTotalEff.Location = new System.Drawing.Point(240, 60);
            this.numTotalEff.Name = "numTotalEff";
            this.numTotalEff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numTotalEff.Properties.DisplayFormat.FormatString = "0.00";
            this.numTotalEff.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numTotalEff.Properties.EditFormat.FormatString = "0.00";
            this.numTotalEff.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numTotalEff.Size = new System.Drawing.Size(51, 20);
            this.numTotalEff.StyleController = this.layoutControl1;
            this.numTotalEff.TabIndex = 7;
            this.numTotalEff.EditValueChanged += new System.EventHandler(this.numPowerEff_EditValueChanged);
            // 
            // numPowerEff
            // 
            this.numPowerEff.EditValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numPowerEff.Location = new System.Drawing.Point(240, 36);
            this.numPowerEff.Name = "numPowerEff";
            this.numPowerEff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numPowerEff.Properties.DisplayFormat.FormatString = "0.00";
            this.numPowerEff.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numPowerEff.Properties.EditFormat.FormatString = "0.00";
            this.numPowerEff.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.numPowerEff.Size = new System.Drawing.Size(51, 20);
            this.numPowerEff.StyleController = this.layoutControl1;
            this.numPowerEff.TabIndex = 6;
            this.numPowerEff.EditValueChanged += new System.EventHandler(this.numPowerEff_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgMarginalPriceCalculation,
            this.lciInstalledEffect,
            this.lciEnergyEfficiency,
            this.lciTotalEfficiency,
            this.lciHeatEfficiency,
            this.emptySpaceItem4,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.lciKettleEfficiency,
            this.emptySpaceItem11,
            this.emptySpaceItem15});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(507, 411);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgMarginalPriceCalculation
            // 
            this.lcgMarginalPriceCalculation.CustomizationFormText = "Beregning af Marginalpris";
            this.lcgMarginalPriceCalculation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.lciEnergyProduction,
            this.lciDutyGasForHeat,
            this.lciGasExpense,
            this.lciGasUsage,
            this.lciGasForEnergyProduction,
            this.lciHeatProductionPriceKettle,
            this.lciMarginalPrice,
            this.lciDutyGasForPlant,
            this.lciHeatPriceTotal,
            this.emptySpaceItem2,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.emptySpaceItem10,
            this.emptySpaceItem13,
            this.emptySpaceItem14,
            this.emptySpaceItem12});
            this.lcgMarginalPriceCalculation.Location = new System.Drawing.Point(0, 132);
            this.lcgMarginalPriceCalculation.Name = "lcgMarginalPriceCalculation";
            this.lcgMarginalPriceCalculation.Size = new System.Drawing.Size(487, 259);
            this.lcgMarginalPriceCalculation.Text = "Beregning af Marginalpris";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(293, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(170, 24);
            this.emptySpaceItem1.Text = "MWh-el/MWh-varme";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // lciEnergyProduction
            // 
            this.lciEnergyProduction.Control = this.txtElVarmeFactor;
            this.lciEnergyProduction.CustomizationFormText = "Elproduktion i MWh pr. produceret MWh varme";
            this.lciEnergyProduction.Location = new System.Drawing.Point(0, 0);
            this.lciEnergyProduction.Name = "lciEnergyProduction";
            this.lciEnergyProduction.Size = new System.Drawing.Size(293, 24);
            this.lciEnergyProduction.Text = "Elproduktion i MWh pr. produceret MWh varme";
            this.lciEnergyProduction.TextSize = new System.Drawing.Size(224, 13);
            // 
            // lciDutyGasForHeat
            // 
            this.lciDutyGasForHeat.Control = this.txtGasforbrugVarme;
            this.lciDutyGasForHeat.CustomizationFormText = "Afgiftsbelagt naturgas til varme:";
            this.lciDutyGasForHeat.Location = new System.Drawing.Point(0, 72);
            this.lciDutyGasForHeat.Name = "lciDutyGasForHeat";
            this.lciDutyGasForHeat.Size = new System.Drawing.Size(293, 24);
            this.lciDutyGasForHeat.Text = "Afgiftsbelagt naturgas til varme:";
            this.lciDutyGasForHeat.TextSize = new System.Drawing.Size(224, 13);
            // 
            // lciGasExpense
            // 
            this.lciGasExpense.Control = this.txtGasOmkostning;
            this.lciGasExpense.CustomizationFormText = "Udgift til naturgas:";
            this.lciGasExpense.Location = new System.Drawing.Point(0, 96);
            this.lciGasExpense.Name = "lciGasExpense";
            this.lciGasExpense.Size = new System.Drawing.Size(293, 24);
            this.lciGasExpense.Text = "Udgift til naturgas:";
            this.lciGasExpense.TextSize = new System.Drawing.Size(224, 13);
            // 
            // lciGasUsage
            // 
            this.lciGasUsage.Control = this.txtGasforbrugTotal;
            this.lciGasUsage.CustomizationFormText = "Naturgasforbrug i alt:";
            this.lciGasUsage.Location = new System.Drawing.Point(0, 24);
            this.lciGasUsage.Name = "lciGasUsage";
            this.lciGasUsage.Size = new System.Drawing.Size(293, 24);
            this.lciGasUsage.Text = "Naturgasforbrug i alt:";
            this.lciGasUsage.TextSize = new System.Drawing.Size(224, 13);
            // 
            // lciGasForEnergyProduction
            // 
            this.lciGasForEnergyProduction.Control = this.txtGasforbrugEl;
            this.lciGasForEnergyProduction.CustomizationFormText = "Naturgas til elproduktion:";
            this.lciGasForEnergyProduction.Location = new System.Drawing.Point(0, 48);
            this.lciGasForEnergyProduction.Name = "lciGasForEnergyProduction";
            this.lciGasForEnergyProduction.Size = new System.Drawing.Size(293, 24);
            this.lciGasForEnergyProduction.Text = "Naturgas til elproduktion:";
            this.lciGasForEnergyProduction.TextSize = new System.Drawing.Size(224, 13);
            // 
            // lciHeatProductionPriceKettle
            // 
            this.lciHeatProductionPriceKettle.Control = this.txtVarmeprisKEdel;
            this.lciHeatProductionPriceKettle.CustomizationFormText = "Varmeproduktionspris på Kedelanlæg:";
            this.lciHeatProductionPriceKettle.Location = new System.Drawing.Point(0, 168);
            this.lciHeatProductionPriceKettle.Name = "lciHeatProductionPriceKettle";
            this.lciHeatProductionPriceKettle.Size = new System.Drawing.Size(293, 24);
            this.lciHeatProductionPriceKettle.Text = "Varmeproduktionspris på Kedelanlæg:";
            this.lciHeatProductionPriceKettle.TextSize = new System.Drawing.Size(224, 13);
            // 
            // lciMarginalPrice
            // 
            this.lciMarginalPrice.AppearanceItemCaption.BorderColor = System.Drawing.Color.Black;
            this.lciMarginalPrice.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lciMarginalPrice.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            this.lciMarginalPrice.AppearanceItemCaption.Options.UseBorderColor = true;
            this.lciMarginalPrice.AppearanceItemCaption.Options.UseFont = true;
            this.lciMarginalPrice.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciMarginalPrice.Control = this.numMarginalPrice;
            this.lciMarginalPrice.CustomizationFormText = "Marginal elproduktionspris:";
            this.lciMarginalPrice.Location = new System.Drawing.Point(0, 192);
            this.lciMarginalPrice.Name = "lciMarginalPrice";
            this.lciMarginalPrice.Size = new System.Drawing.Size(293, 24);
            this.lciMarginalPrice.Text = "Marginal elproduktionspris:";
            this.lciMarginalPrice.TextSize = new System.Drawing.Size(224, 16);
            // 
            // lciDutyGasForPlant
            // 
            this.lciDutyGasForPlant.Control = this.txtGasAfgiftOmkostning;
            this.lciDutyGasForPlant.CustomizationFormText = "Afgift på gas til kraftvarmeanlægget:";
            this.lciDutyGasForPlant.Location = new System.Drawing.Point(0, 120);
            this.lciDutyGasForPlant.Name = "lciDutyGasForPlant";
            this.lciDutyGasForPlant.Size = new System.Drawing.Size(293, 24);
            this.lciDutyGasForPlant.Text = "Afgift på gas til kraftvarmeanlægget:";
            this.lciDutyGasForPlant.TextSize = new System.Drawing.Size(224, 13);
            // 
            // lciHeatPriceTotal
            // 
            this.lciHeatPriceTotal.Control = this.txtVarmeprisMinusEl;
            this.lciHeatPriceTotal.CustomizationFormText = " Varmepris i alt kraftvarme ex. elindtægt:";
            this.lciHeatPriceTotal.Location = new System.Drawing.Point(0, 144);
            this.lciHeatPriceTotal.Name = "lciHeatPriceTotal";
            this.lciHeatPriceTotal.Size = new System.Drawing.Size(293, 24);
            this.lciHeatPriceTotal.Text = "Varmepris i alt kraftvarme ex. elindtægt:";
            this.lciHeatPriceTotal.TextSize = new System.Drawing.Size(224, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "m3";
            this.emptySpaceItem2.Location = new System.Drawing.Point(293, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(170, 24);
            this.emptySpaceItem2.Text = "m3";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem2.TextVisible = true;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "m3";
            this.emptySpaceItem7.Location = new System.Drawing.Point(293, 48);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(170, 24);
            this.emptySpaceItem7.Text = "m3";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem7.TextVisible = true;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "m3";
            this.emptySpaceItem8.Location = new System.Drawing.Point(293, 72);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(170, 24);
            this.emptySpaceItem8.Text = "m3";
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem8.TextVisible = true;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "kr/MWh-varme";
            this.emptySpaceItem9.Location = new System.Drawing.Point(293, 96);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(170, 24);
            this.emptySpaceItem9.Text = "kr/MWh-varme";
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem9.TextVisible = true;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "kr/MWh-varme";
            this.emptySpaceItem10.Location = new System.Drawing.Point(293, 120);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(170, 24);
            this.emptySpaceItem10.Text = "kr/MWh-varme";
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem10.TextVisible = true;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "kr/MWh-varme";
            this.emptySpaceItem13.Location = new System.Drawing.Point(293, 144);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(170, 24);
            this.emptySpaceItem13.Text = "kr/MWh-varme";
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem13.TextVisible = true;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "kr/MWh-varme";
            this.emptySpaceItem14.Location = new System.Drawing.Point(293, 168);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(170, 24);
            this.emptySpaceItem14.Text = "kr/MWh-varme";
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem14.TextVisible = true;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.emptySpaceItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.Maroon;
            this.emptySpaceItem12.AppearanceItemCaption.Options.UseFont = true;
            this.emptySpaceItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.emptySpaceItem12.CustomizationFormText = "kr/MWh-el";
            this.emptySpaceItem12.Location = new System.Drawing.Point(293, 192);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(170, 24);
            this.emptySpaceItem12.Text = "kr/MWh-el";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem12.TextVisible = true;
            // 
            // lciInstalledEffect
            // 
            this.lciInstalledEffect.Control = this.numMW;
            this.lciInstalledEffect.CustomizationFormText = "Installeret Effekt:";
            this.lciInstalledEffect.Location = new System.Drawing.Point(0, 0);
            this.lciInstalledEffect.Name = "lciInstalledEffect";
            this.lciInstalledEffect.Size = new System.Drawing.Size(283, 24);
            this.lciInstalledEffect.Text = "Installeret Effekt:";
            this.lciInstalledEffect.TextSize = new System.Drawing.Size(224, 13);
            // 
            // lciEnergyEfficiency
            // 
            this.lciEnergyEfficiency.Control = this.numPowerEff;
            this.lciEnergyEfficiency.CustomizationFormText = "Drift og vedligehold for kraftvarmeværket:";
            this.lciEnergyEfficiency.Location = new System.Drawing.Point(0, 24);
            this.lciEnergyEfficiency.MaxSize = new System.Drawing.Size(283, 24);
            this.lciEnergyEfficiency.MinSize = new System.Drawing.Size(263, 24);
            this.lciEnergyEfficiency.Name = "lciEnergyEfficiency";
            this.lciEnergyEfficiency.Size = new System.Drawing.Size(283, 24);
            this.lciEnergyEfficiency.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciEnergyEfficiency.Text = "Elvirkningsgrad:";
            this.lciEnergyEfficiency.TextSize = new System.Drawing.Size(224, 13);
            // 
            // lciTotalEfficiency
            // 
            this.lciTotalEfficiency.Control = this.numTotalEff;
            this.lciTotalEfficiency.CustomizationFormText = "Drift og vedligehold for gaskedlen:";
            this.lciTotalEfficiency.Location = new System.Drawing.Point(0, 48);
            this.lciTotalEfficiency.MaxSize = new System.Drawing.Size(283, 24);
            this.lciTotalEfficiency.MinSize = new System.Drawing.Size(263, 24);
            this.lciTotalEfficiency.Name = "lciTotalEfficiency";
            this.lciTotalEfficiency.Size = new System.Drawing.Size(283, 24);
            this.lciTotalEfficiency.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTotalEfficiency.Text = "Totalvirkningsgrad:                                      ";
            this.lciTotalEfficiency.TextSize = new System.Drawing.Size(224, 13);
            // 
            // lciHeatEfficiency
            // 
            this.lciHeatEfficiency.Control = this.numHeatEff;
            this.lciHeatEfficiency.CustomizationFormText = "Varmevirkningsgrad:";
            this.lciHeatEfficiency.Location = new System.Drawing.Point(0, 72);
            this.lciHeatEfficiency.Name = "lciHeatEfficiency";
            this.lciHeatEfficiency.Size = new System.Drawing.Size(283, 24);
            this.lciHeatEfficiency.Text = "Varmevirkningsgrad:";
            this.lciHeatEfficiency.TextSize = new System.Drawing.Size(224, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "MW";
            this.emptySpaceItem4.Location = new System.Drawing.Point(283, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(204, 24);
            this.emptySpaceItem4.Text = "MW";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem4.TextVisible = true;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "%";
            this.emptySpaceItem3.Location = new System.Drawing.Point(283, 72);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(204, 24);
            this.emptySpaceItem3.Text = "%";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "%";
            this.emptySpaceItem5.Location = new System.Drawing.Point(283, 24);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(204, 24);
            this.emptySpaceItem5.Text = "%";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem5.TextVisible = true;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "%";
            this.emptySpaceItem6.Location = new System.Drawing.Point(283, 48);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(204, 24);
            this.emptySpaceItem6.Text = "%";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem6.TextVisible = true;
            // 
            // lciKettleEfficiency
            // 
            this.lciKettleEfficiency.Control = this.numBoilerEff;
            this.lciKettleEfficiency.CustomizationFormText = "Kedelvirkningsgrad:";
            this.lciKettleEfficiency.Location = new System.Drawing.Point(0, 96);
            this.lciKettleEfficiency.Name = "lciKettleEfficiency";
            this.lciKettleEfficiency.Size = new System.Drawing.Size(283, 24);
            this.lciKettleEfficiency.Text = "Kedelvirkningsgrad:";
            this.lciKettleEfficiency.TextSize = new System.Drawing.Size(224, 13);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(283, 96);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(204, 24);
            this.emptySpaceItem11.Text = "%";
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(224, 0);
            this.emptySpaceItem11.TextVisible = true;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem15";
            this.emptySpaceItem15.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(487, 12);
            this.emptySpaceItem15.Text = "emptySpaceItem15";
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UnitMetaData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UnitMetaData";
            this.Size = new System.Drawing.Size(507, 411);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numBoilerEff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVarmeprisMinusEl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasAfgiftOmkostning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMarginalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVarmeprisKEdel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasforbrugEl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasforbrugTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasOmkostning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGasforbrugVarme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtElVarmeFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeatEff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTotalEff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPowerEff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMarginalPriceCalculation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEnergyProduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDutyGasForHeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGasExpense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGasUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGasForEnergyProduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHeatProductionPriceKettle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarginalPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDutyGasForPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHeatPriceTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciInstalledEffect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEnergyEfficiency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTotalEfficiency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHeatEfficiency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciKettleEfficiency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit numHeatEff;
        private DevExpress.XtraEditors.TextEdit numMW;
        private DevExpress.XtraEditors.SpinEdit numTotalEff;
        private DevExpress.XtraEditors.SpinEdit numPowerEff;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgMarginalPriceCalculation;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciInstalledEffect;
        private DevExpress.XtraLayout.LayoutControlItem lciEnergyEfficiency;
        private DevExpress.XtraLayout.LayoutControlItem lciTotalEfficiency;
        private DevExpress.XtraLayout.LayoutControlItem lciHeatEfficiency;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.TextEdit txtVarmeprisMinusEl;
        private DevExpress.XtraEditors.TextEdit txtGasAfgiftOmkostning;
        private DevExpress.XtraEditors.TextEdit numMarginalPrice;
        private DevExpress.XtraEditors.TextEdit txtVarmeprisKEdel;
        private DevExpress.XtraEditors.TextEdit txtGasforbrugEl;
        private DevExpress.XtraEditors.TextEdit txtGasforbrugTotal;
        private DevExpress.XtraEditors.TextEdit txtGasOmkostning;
        private DevExpress.XtraEditors.TextEdit txtGasforbrugVarme;
        private DevExpress.XtraEditors.TextEdit txtElVarmeFactor;
        private DevExpress.XtraLayout.LayoutControlItem lciEnergyProduction;
        private DevExpress.XtraLayout.LayoutControlItem lciDutyGasForHeat;
        private DevExpress.XtraLayout.LayoutControlItem lciGasExpense;
        private DevExpress.XtraLayout.LayoutControlItem lciGasUsage;
        private DevExpress.XtraLayout.LayoutControlItem lciGasForEnergyProduction;
        private DevExpress.XtraLayout.LayoutControlItem lciHeatProductionPriceKettle;
        private DevExpress.XtraLayout.LayoutControlItem lciMarginalPrice;
        private DevExpress.XtraLayout.LayoutControlItem lciDutyGasForPlant;
        private DevExpress.XtraLayout.LayoutControlItem lciHeatPriceTotal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraEditors.SpinEdit numBoilerEff;
        private DevExpress.XtraLayout.LayoutControlItem lciKettleEfficiency;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
    }
}
