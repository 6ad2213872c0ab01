/*
 * Shows a spreadsheet filling the window above a bottom panel that holds one button, and loads a
 * workbook into the spreadsheet once the designer setup has built the controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Brivero.Planner.GUI.UserControls
{
    public class HourBidExcel : Form
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        public HourBidExcel()
        {
            InitializeComponent();

            // This must come after InitializeComponent, because the spreadsheet control is only
            // created there.
            spreadsheetControl1.LoadDocument("NPBid.xlsx");
         }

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
            this.spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // spreadsheetControl1
            // 
            this.spreadsheetControl1.AllowDrop = true;
            this.spreadsheetControl1.Dock = DockStyle.Fill;
            this.spreadsheetControl1.Location = new Point(0, 0);
            this.spreadsheetControl1.Name = "spreadsheetControl1";
            this.spreadsheetControl1.Options.Behavior.Paste = DevExpress.XtraSpreadsheet.DocumentCapability.Enabled;
            this.spreadsheetControl1.Options.Export.Csv.Culture = new CultureInfo("");
            this.spreadsheetControl1.Options.Export.Txt.Culture = new CultureInfo("");
            this.spreadsheetControl1.Options.Export.Txt.ValueSeparator = ',';
            this.spreadsheetControl1.Options.Import.Csv.Culture = new CultureInfo("");
            this.spreadsheetControl1.Options.Import.ThrowExceptionOnInvalidDocument = false;
            this.spreadsheetControl1.Options.Import.Txt.Culture = new CultureInfo("");
            this.spreadsheetControl1.Size = new Size(886, 612);
            this.spreadsheetControl1.TabIndex = 0;
            this.spreadsheetControl1.Text = "spreadsheetControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Dock = DockStyle.Bottom;
            this.groupControl1.Location = new Point(0, 612);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(886, 66);
            this.groupControl1.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new Point(12, 31);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(159, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Gem og send bud til Brivero";
            // 
            // HourBidExcel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(886, 678);
            this.Controls.Add(this.spreadsheetControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "HourBidExcel";
            this.Text = "Opret nyt timebud for 25-06-2014";
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
