// Stand-in for DevExpress.XtraBars.Alerter (AlertControl and its form events): an alert is a small top-most window
// with caption, text and image, shown near the bottom right of the screen (or where BeforeFormShow puts it), which
// closes itself after AutoFormDelay milliseconds or when clicked.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(Form alertForm, Point location) { AlertForm = alertForm; Location = location; }
        public Form AlertForm { get; private set; }
        public Point Location { get; set; }
    }

    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    public class AlertFormClosingEventArgs : EventArgs
    {
        public AlertFormClosingEventArgs(Form alertForm, CloseReason reason) { AlertForm = alertForm; CloseReason = reason; }
        public Form AlertForm { get; private set; }
        public CloseReason CloseReason { get; private set; }
    }

    public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);

    public class AlertControl : Component, ISupportInitialize
    {
        public AlertControl() { AutoFormDelay = 7000; }
        public AlertControl(IContainer container) : this() { if (container != null) container.Add(this); }

        public int AutoFormDelay { get; set; }

        public event AlertFormEventHandler BeforeFormShow;
        public event AlertFormClosingEventHandler FormClosing;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public void Show(Form owner, string caption, string text) { Show(owner, caption, text, null); }

        public void Show(Form owner, string caption, string text, Image image)
        {
            // Each call builds a plain Form that appears at once and opens at the same corner as
            // any alert already shown; DevExpress animates its alert windows in and stacks several
            // open ones.
            var form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Text = caption ?? "",
                Size = new Size(320, 120),
                ControlBox = true
            };
            if (image != null)
                form.Controls.Add(new PictureBox { Image = image, Dock = DockStyle.Left, Width = Math.Min(64, image.Width + 8), SizeMode = PictureBoxSizeMode.CenterImage });
            var label = new Label { Text = text ?? "", Dock = DockStyle.Fill, Padding = new Padding(6), TextAlign = ContentAlignment.MiddleLeft };
            form.Controls.Add(label);
            label.BringToFront();
            label.Click += (s, e) => form.Close();

            var screen = owner != null ? Screen.FromControl(owner).WorkingArea : Screen.PrimaryScreen.WorkingArea;
            var args = new AlertFormEventArgs(form, new Point(screen.Right - form.Width - 8, screen.Bottom - form.Height - 8));
            var h = BeforeFormShow; if (h != null) h(this, args);
            form.Location = args.Location;

            var timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            timer.Tick += (s, e) => { timer.Stop(); form.Close(); };
            form.FormClosing += (s, e) =>
            {
                timer.Stop();
                var c = FormClosing; if (c != null) c(this, new AlertFormClosingEventArgs(form, e.CloseReason));
            };
            form.FormClosed += (s, e) => { timer.Dispose(); form.Dispose(); };
            form.Show(owner);
            timer.Start();
        }
    }
}
