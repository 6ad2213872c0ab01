namespace Brivero.Planner.GUI.Dialogs
{
    partial class OptimizeDialog
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ProgressBarControl prograBar;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnPlan;
        private DevExpress.XtraLayout.LayoutControl OptimizeDialogConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.Converter.LayoutConverter layoutConverter1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private Brivero.Planner.GUI.UserControls.UnitAutoPlanSelector unitMarketSelector1;
        private Brivero.Planner.GUI.UserControls.DayOrderingControl dayOrderCtrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnAddReg;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit checkSimpleElBoiler;
        private DevExpress.XtraLayout.LayoutControlItem liAllwaysElBoiler;
        private DevExpress.XtraEditors.RadioGroup radioStratigy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit checkPreferPrimary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.CheckEdit checkConditional;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.CheckEdit checkKeepSpotBlock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prograBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.OptimizeDialogConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.checkKeepSpotBlock = new DevExpress.XtraEditors.CheckEdit();
            this.checkConditional = new DevExpress.XtraEditors.CheckEdit();
            this.checkPreferPrimary = new DevExpress.XtraEditors.CheckEdit();
            this.radioStratigy = new DevExpress.XtraEditors.RadioGroup();
            this.checkSimpleElBoiler = new DevExpress.XtraEditors.CheckEdit();
            this.btnAddReg = new DevExpress.XtraEditors.SimpleButton();
            this.unitMarketSelector1 = new Brivero.Planner.GUI.UserControls.UnitAutoPlanSelector();
            this.dayOrderCtrl = new Brivero.Planner.GUI.UserControls.DayOrderingControl();
            this.btnPlan = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.liAllwaysElBoiler = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutConverter1 = new DevExpress.XtraLayout.Converter.LayoutConverter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.prograBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeDialogConvertedLayout)).BeginInit();
            this.OptimizeDialogConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkKeepSpotBlock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkConditional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPreferPrimary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioStratigy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSimpleElBoiler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAllwaysElBoiler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // prograBar
            // 
            this.prograBar.Location = new System.Drawing.Point(369, 385);
            this.prograBar.Name = "prograBar";
            this.prograBar.Size = new System.Drawing.Size(291, 19);
            this.prograBar.StyleController = this.OptimizeDialogConvertedLayout;
            this.prograBar.TabIndex = 1;
            // 
            // OptimizeDialogConvertedLayout
            // 
            this.OptimizeDialogConvertedLayout.Controls.Add(this.checkKeepSpotBlock);
            this.OptimizeDialogConvertedLayout.Controls.Add(this.checkConditional);
            this.OptimizeDialogConvertedLayout.Controls.Add(this.checkPreferPrimary);
            this.OptimizeDialogConvertedLayout.Controls.Add(this.radioStratigy);
            this.OptimizeDialogConvertedLayout.Controls.Add(this.checkSimpleElBoiler);
            this.OptimizeDialogConvertedLayout.Controls.Add(this.btnAddReg);
            this.OptimizeDialogConvertedLayout.Controls.Add(this.unitMarketSelector1);
            this.OptimizeDialogConvertedLayout.Controls.Add(this.dayOrderCtrl);
            this.OptimizeDialogConvertedLayout.Controls.Add(this.btnPlan);
            this.OptimizeDialogConvertedLayout.Controls.Add(this.btnOK);
            this.OptimizeDialogConvertedLayout.Controls.Add(this.labelControl1);
            this.OptimizeDialogConvertedLayout.Controls.Add(this.prograBar);
            this.OptimizeDialogConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OptimizeDialogConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.OptimizeDialogConvertedLayout.Name = "OptimizeDialogConvertedLayout";
            this.OptimizeDialogConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(742, 217, 517, 350);
            this.OptimizeDialogConvertedLayout.Root = this.layoutControlGroup1;
            this.OptimizeDialogConvertedLayout.Size = new System.Drawing.Size(666, 524);
            this.OptimizeDialogConvertedLayout.TabIndex = 9;
            // 
            // checkKeepSpotBlock
            // 
            this.checkKeepSpotBlock.Location = new System.Drawing.Point(6, 483);
            this.checkKeepSpotBlock.Name = "checkKeepSpotBlock";
            this.checkKeepSpotBlock.Properties.Caption = "Behold eksisterende spot og blokbud";
            this.checkKeepSpotBlock.Size = new System.Drawing.Size(333, 19);
            this.checkKeepSpotBlock.StyleController = this.OptimizeDialogConvertedLayout;
            this.checkKeepSpotBlock.TabIndex = 22;
            // 
            // checkConditional
            // 
            this.checkConditional.Location = new System.Drawing.Point(6, 437);
            this.checkConditional.Name = "checkConditional";
            this.checkConditional.Properties.Caption = "Opret betingede regulerkraftbud?";
            this.checkConditional.Size = new System.Drawing.Size(654, 19);
            this.checkConditional.StyleController = this.OptimizeDialogConvertedLayout;
            this.checkConditional.TabIndex = 21;
            // 
            // checkPreferPrimary
            // 
            this.checkPreferPrimary.Location = new System.Drawing.Point(6, 460);
            this.checkPreferPrimary.Name = "checkPreferPrimary";
            this.checkPreferPrimary.Properties.Caption = "Prioriter primær ved blokbud";
            this.checkPreferPrimary.Size = new System.Drawing.Size(333, 19);
            this.checkPreferPrimary.StyleController = this.OptimizeDialogConvertedLayout;
            this.checkPreferPrimary.TabIndex = 20;
            // 
            // radioStratigy
            // 
            this.radioStratigy.Location = new System.Drawing.Point(84, 408);
            this.radioStratigy.Name = "radioStratigy";
            this.radioStratigy.Properties.Columns = 2;
            this.radioStratigy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Dæk varmeestimat"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Optimer til maksimal indtjening")});
            this.radioStratigy.Size = new System.Drawing.Size(576, 25);
            this.radioStratigy.StyleController = this.OptimizeDialogConvertedLayout;
            this.radioStratigy.TabIndex = 18;
            // 
            // checkSimpleElBoiler
            // 
            this.checkSimpleElBoiler.Location = new System.Drawing.Point(6, 385);
            this.checkSimpleElBoiler.Name = "checkSimpleElBoiler";
            this.checkSimpleElBoiler.Properties.Caption = "Opret altid bud på elkedel";
            this.checkSimpleElBoiler.Size = new System.Drawing.Size(250, 19);
            this.checkSimpleElBoiler.StyleController = this.OptimizeDialogConvertedLayout;
            this.checkSimpleElBoiler.TabIndex = 17;
            // 
            // btnAddReg
            // 
            this.btnAddReg.Location = new System.Drawing.Point(510, 470);
            this.btnAddReg.Name = "btnAddReg";
            this.btnAddReg.Size = new System.Drawing.Size(150, 22);
            this.btnAddReg.StyleController = this.OptimizeDialogConvertedLayout;
            this.btnAddReg.TabIndex = 16;
            this.btnAddReg.Text = "Tilføj regulerkraft";
            this.btnAddReg.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // unitMarketSelector1
            // 
            this.unitMarketSelector1.Location = new System.Drawing.Point(6, 144);
            this.unitMarketSelector1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.unitMarketSelector1.Name = "unitMarketSelector1";
            this.unitMarketSelector1.Size = new System.Drawing.Size(654, 237);
            this.unitMarketSelector1.TabIndex = 15;
            this.unitMarketSelector1.UnitPlanOptions = null;
            // 
            // dayOrderCtrl
            // 
            this.dayOrderCtrl.Location = new System.Drawing.Point(6, 6);
            this.dayOrderCtrl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dayOrderCtrl.Name = "dayOrderCtrl";
            this.dayOrderCtrl.Padding = new System.Windows.Forms.Padding(3);
            this.dayOrderCtrl.Size = new System.Drawing.Size(654, 134);
            this.dayOrderCtrl.TabIndex = 14;
            // 
            // btnPlan
            // 
            this.btnPlan.Location = new System.Drawing.Point(343, 470);
            this.btnPlan.Name = "btnPlan";
            this.btnPlan.Size = new System.Drawing.Size(150, 22);
            this.btnPlan.StyleController = this.OptimizeDialogConvertedLayout;
            this.btnPlan.TabIndex = 3;
            this.btnPlan.Text = "Lav planforslag";
            this.btnPlan.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(343, 496);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(317, 22);
            this.btnOK.StyleController = this.OptimizeDialogConvertedLayout;
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK\r\n";
            this.btnOK.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(260, 385);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(105, 13);
            this.labelControl1.StyleController = this.OptimizeDialogConvertedLayout;
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Status for optimering:";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem13,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.liAllwaysElBoiler,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem11,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroup1.Size = new System.Drawing.Size(666, 524);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dayOrderCtrl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(658, 138);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControl1;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(254, 379);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(109, 23);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.prograBar;
            this.layoutControlItem6.CustomizationFormText = "Status: ";
            this.layoutControlItem6.Location = new System.Drawing.Point(363, 379);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(20, 22);
            this.layoutControlItem6.Name = "prograBaritem";
            this.layoutControlItem6.Size = new System.Drawing.Size(295, 23);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Status: ";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.unitMarketSelector1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(658, 241);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // liAllwaysElBoiler
            // 
            this.liAllwaysElBoiler.Control = this.checkSimpleElBoiler;
            this.liAllwaysElBoiler.CustomizationFormText = "layoutControlItem7";
            this.liAllwaysElBoiler.Location = new System.Drawing.Point(0, 379);
            this.liAllwaysElBoiler.Name = "liAllwaysElBoiler";
            this.liAllwaysElBoiler.Size = new System.Drawing.Size(254, 23);
            this.liAllwaysElBoiler.Text = "liAllwaysElBoiler";
            this.liAllwaysElBoiler.TextSize = new System.Drawing.Size(0, 0);
            this.liAllwaysElBoiler.TextToControlDistance = 0;
            this.liAllwaysElBoiler.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.radioStratigy;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 402);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(156, 29);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(658, 29);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Strategi:           ";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.checkPreferPrimary;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 454);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(337, 23);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnOK;
            this.layoutControlItem5.CustomizationFormText = "simpleButton1item";
            this.layoutControlItem5.Location = new System.Drawing.Point(337, 490);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(29, 26);
            this.layoutControlItem5.Name = "simpleButton1item";
            this.layoutControlItem5.Size = new System.Drawing.Size(321, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "simpleButton1item";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkConditional;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 431);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(658, 23);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.checkKeepSpotBlock;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 477);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(337, 39);
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnPlan;
            this.layoutControlItem4.CustomizationFormText = "simpleButton2item";
            this.layoutControlItem4.Location = new System.Drawing.Point(337, 464);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(88, 26);
            this.layoutControlItem4.Name = "simpleButton2item";
            this.layoutControlItem4.Size = new System.Drawing.Size(154, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "simpleButton2item";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnAddReg;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(504, 464);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(98, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(154, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(337, 454);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(321, 10);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(491, 464);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(13, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // OptimizeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 524);
            this.Controls.Add(this.OptimizeDialogConvertedLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptimizeDialog";
            this.ShowIcon = false;
            this.Text = "Automatisk planlægning";
            this.Shown += new System.EventHandler(this.OptimizeDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.prograBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeDialogConvertedLayout)).EndInit();
            this.OptimizeDialogConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkKeepSpotBlock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkConditional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPreferPrimary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioStratigy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSimpleElBoiler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.liAllwaysElBoiler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
