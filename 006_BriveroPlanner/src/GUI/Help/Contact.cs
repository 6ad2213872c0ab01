using System;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;
using Brivero.Planner.DAL;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.Help
{
    /// <summary>
    /// Shows who is on duty now (name and picture from the PBAS server).
    /// </summary>
    public partial class Contact : XtraForm
    {
        public Contact()
        {
            InitializeComponent();
            Text = Resources.Contact_Title;
            Load += Contact_Load;
            // Shown modeless, where a button's DialogResult does not close the form.
            btnClose.Click += (s, e) => Close();
        }

        private void Contact_Load(object sender, EventArgs e)
        {
            lblName.Text = PbasServerDao.Instance.GetActiveVagtName();
            string picture = PbasServerDao.Instance.GetActiveVagtPic();
            if (string.IsNullOrEmpty(picture))
                return;
            try
            {
                // The server sends the picture as base64 image bytes.
                using (var stream = new MemoryStream(Convert.FromBase64String(picture)))
                {
                    pictureVagt.Image = new Bitmap(Image.FromStream(stream));
                }
            }
            catch (FormatException)
            {
                // Not base64: taken as a path or address of the picture.
                pictureVagt.ImageLocation = picture;
            }
            catch (ArgumentException)
            {
                // Base64 that holds no image leaves the picture empty.
            }
        }
    }
}
