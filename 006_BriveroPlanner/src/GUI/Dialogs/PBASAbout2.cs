using System;
using System.Deployment.Application;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.Dialogs
{
    /// <summary>
    /// About box: product, version (the deployed version when network deployed), copyright and the
    /// logged-in user.
    /// </summary>
    public partial class PBASAbout2 : XtraForm
    {
        public PBASAbout2()
        {
            InitializeComponent();
            Text = Resources.PBASAbout_About;
            btnClose.Text = Resources.PBASAbout_Close;

            var assembly = Assembly.GetExecutingAssembly();
            // CurrentDeployment throws when the application is not network deployed, so the
            // IsNetworkDeployed check must come first.
            var version = ApplicationDeployment.IsNetworkDeployed
                ? ApplicationDeployment.CurrentDeployment.CurrentVersion
                : assembly.GetName().Version;
            var copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute));

            lblProduct.Text = Application.ProductName;
            lblVersion.Text = "Version " + version;
            lblCopyright.Text = copyright != null ? copyright.Copyright : string.Empty;
            lblUser.Text = DataManager.Instance.User != null ? DataManager.Instance.User.LoginID : string.Empty;
        }
    }
}
