// Stand-in for DevExpress.XtraSplashScreen.SplashScreenManager (a modeless wait window), DevExpress.Images.ImageResourceCache
// (blank placeholder images by name), DevExpress.XtraGauges.Win (GaugeControl drawing LinearGauges as bars) and
// DevExpress.XtraSpreadsheet.SpreadsheetControl (a grid that loads CSV/text files).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        private Form parentForm;
        private Form waitForm;
        private Label captionLabel, descriptionLabel;
        private string caption = "", description = "";

        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) : this() { if (container != null) container.Add(this); }
        /// <summary>
        /// The splashFormType and fade arguments are ignored, and the stub always builds its own
        /// plain wait form. DevExpress shows a form of the given type.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) : this() { this.parentForm = parentForm; }

        public int ClosingDelay { get; set; }

        public bool IsSplashFormVisible { get { return waitForm != null && !waitForm.IsDisposed && waitForm.Visible; } }

        /// <summary>
        /// The wait form is shown on the calling thread, so its marquee only moves while that
        /// thread handles messages. DevExpress shows it from a thread of its own. ClosingDelay is
        /// never read here.
        /// </summary>
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            waitForm = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedSingle,
                ControlBox = false,
                ShowInTaskbar = false,
                TopMost = true,
                Size = new Size(280, 90),
                StartPosition = parentForm != null && parentForm.Visible ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen
            };
            captionLabel = new Label { Text = caption, Dock = DockStyle.Top, Height = 22, Font = new Font(Control.DefaultFont, FontStyle.Bold), Padding = new Padding(6, 4, 0, 0) };
            descriptionLabel = new Label { Text = description, Dock = DockStyle.Top, Height = 20, Padding = new Padding(6, 0, 0, 0) };
            var bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom, Height = 14 };
            waitForm.Controls.Add(bar);
            waitForm.Controls.Add(descriptionLabel);
            waitForm.Controls.Add(captionLabel);
            if (parentForm != null && parentForm.Visible)
            {
                waitForm.StartPosition = FormStartPosition.Manual;
                waitForm.Location = new Point(parentForm.Left + (parentForm.Width - waitForm.Width) / 2, parentForm.Top + (parentForm.Height - waitForm.Height) / 2);
                waitForm.Show(parentForm);
            }
            else waitForm.Show();
            waitForm.Refresh();
        }

        public void CloseWaitForm()
        {
            if (waitForm == null) return;
            var f = waitForm;
            waitForm = null;
            if (f.InvokeRequired) f.BeginInvoke(new Action(f.Close)); else f.Close();
        }

        public void SetWaitFormCaption(string text)
        {
            caption = text ?? "";
            if (captionLabel != null && !captionLabel.IsDisposed) { captionLabel.Text = caption; captionLabel.Refresh(); }
        }

        public void SetWaitFormDescription(string text)
        {
            description = text ?? "";
            if (descriptionLabel != null && !descriptionLabel.IsDisposed) { descriptionLabel.Text = description; descriptionLabel.Refresh(); }
        }
    }
}

namespace DevExpress.Images
{
    /// <summary>Gives a blank placeholder image for each requested gallery image name.</summary>
    public class ImageResourceCache
    {
        private readonly Dictionary<string, Image> images = new Dictionary<string, Image>();

        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string name)
        {
            Image img;
            // Every name gets a blank bitmap, cached per name: 32 pixels square if the name
            // contains "32x32", and 16 otherwise. DevExpress returns the actual gallery image.
            if (!images.TryGetValue(name ?? "", out img))
            {
                int size = (name ?? "").Contains("32x32") ? 32 : 16;
                img = new Bitmap(size, size);
                images[name ?? ""] = img;
            }
            return img;
        }
    }
}

namespace DevExpress.XtraGauges.Win
{
    /// <summary>A horizontal gauge: a bar filled from 0 to Value out of Maximum, with its name.</summary>
    public class LinearGauge
    {
        public LinearGauge(string name, double maximum) { Name = name; Maximum = maximum; }
        public string Name { get; set; }
        public double Value { get; private set; }
        public double Maximum { get; set; }
        internal Control Owner { get; set; }

        public void SetVaule(double value)
        {
            Value = value;
            if (Owner != null) Owner.Invalidate();
        }
    }

    public class GaugeCollection : System.Collections.ObjectModel.Collection<LinearGauge>
    {
        private readonly Control owner;
        internal GaugeCollection(Control owner) { this.owner = owner; }
        protected override void InsertItem(int index, LinearGauge item) { item.Owner = owner; base.InsertItem(index, item); owner.Invalidate(); }
    }

    /// <summary>Draws its gauges one under the other.</summary>
    public class GaugeControl : Control
    {
        public GaugeControl()
        {
            Gauges = new GaugeCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        public bool AutoLayout { get; set; }

        /// <summary>The gauges (the object initializer adds them with Controls = { gauge }).</summary>
        public GaugeCollection Gauges { get; private set; }
        public new GaugeCollection Controls { get { return Gauges; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Gauges.Count == 0) return;
            int h = Math.Max(1, Height / Gauges.Count);
            for (int i = 0; i < Gauges.Count; i++)
            {
                var g = Gauges[i];
                var r = new Rectangle(4, i * h + 4, Width - 8, Math.Max(1, h - 8));
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                double f = g.Maximum > 0 ? Math.Max(0, Math.Min(1, g.Value / g.Maximum)) : 0;
                e.Graphics.FillRectangle(Brushes.SteelBlue, r.X + 1, r.Y + 1, (int)((r.Width - 1) * f), r.Height - 1);
                TextRenderer.DrawText(e.Graphics, g.Name + ": " + g.Value.ToString("0.##") + " / " + g.Maximum.ToString("0.##"), Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }

    public class CultureOptions
    {
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        public char ValueSeparator { get; set; } = ',';
    }

    public class SpreadsheetBehaviorOptions
    {
        public DocumentCapability Paste { get; set; }
    }

    public class SpreadsheetExportOptions
    {
        public CultureOptions Csv { get; } = new CultureOptions();
        public CultureOptions Txt { get; } = new CultureOptions { ValueSeparator = '\t' };
    }

    public class SpreadsheetImportOptions
    {
        public CultureOptions Csv { get; } = new CultureOptions();
        public CultureOptions Txt { get; } = new CultureOptions { ValueSeparator = '\t' };
        public bool ThrowExceptionOnInvalidDocument { get; set; }
    }

    public class SpreadsheetControlOptions
    {
        public SpreadsheetBehaviorOptions Behavior { get; } = new SpreadsheetBehaviorOptions();
        public SpreadsheetExportOptions Export { get; } = new SpreadsheetExportOptions();
        public SpreadsheetImportOptions Import { get; } = new SpreadsheetImportOptions();
    }

    /// <summary>A sheet shown in a DataGridView. LoadDocument reads delimited text (csv, txt); other formats show nothing.</summary>
    public class SpreadsheetControl : UserControl
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, RowHeadersWidth = 50 };

        public SpreadsheetControl()
        {
            Options = new SpreadsheetControlOptions();
            Controls.Add(grid);
        }

        public SpreadsheetControlOptions Options { get; private set; }

        public void LoadDocument(string fileName)
        {
            grid.Columns.Clear();
            grid.Rows.Clear();
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            // Only .csv and .txt files load. Any other file, xlsx included, clears the grid and
            // shows nothing unless ThrowExceptionOnInvalidDocument is set. DevExpress also loads
            // workbook formats.
            if (ext != ".csv" && ext != ".txt")
            {
                if (Options.Import.ThrowExceptionOnInvalidDocument) throw new NotSupportedException("Only delimited text documents can be loaded: " + fileName);
                return;
            }
            // CSV lines split on the first character of the import culture's list separator, and
            // ValueSeparator is ignored. Text lines split on tabs. Quoted values get no special
            // treatment.
            char sep = ext == ".csv" ? (Options.Import.Csv.Culture.TextInfo.ListSeparator.FirstOrDefault()) : '\t';
            var lines = File.ReadAllLines(fileName);
            int cols = lines.Select(l => l.Split(sep).Length).DefaultIfEmpty(1).Max();
            for (int c = 0; c < cols; c++) grid.Columns.Add("c" + c, ColumnName(c));
            foreach (var l in lines) grid.Rows.Add(l.Split(sep).Cast<object>().ToArray());
        }

        private static string ColumnName(int c)
        {
            string s = "";
            for (c++; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
            return s;
        }
    }
}
