using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using DataManager = Brivero.Planner.DataAndControllers.DataManager;

namespace Brivero.Planner.GUI.Dialogs
{
    /// <summary>
    /// Shown after login to administrators, advanced users and balance-only users: they choose how
    /// the planner starts (Mode) and, when starting as a normal user, the plant whose view they want
    /// (PowerPlantID).
    /// </summary>
    public partial class ModeSelector : XtraForm
    {
        /// <summary>
        /// Choices of the mode radio group. Administrator and normal user both start in Standard
        /// mode; only the normal user start takes a plant.
        /// </summary>
        private enum StartChoice
        {
            Administrator,
            NormalUser,
            ALVAVELUser,
            ProductionController,
            BalanceOnly
        }

        private readonly User _user;

        public ModeSelector(User user)
        {
            InitializeComponent();
            _user = user;

            // Without a choice (the dialog closed with the window button) the mode that the login
            // would give anyway is kept.
            Mode = DataManager.Instance.IsALVAVEL ? PBASPlannerMode.ALVAVEL : PBASPlannerMode.Standard;

            LocalizeView();
            FillChoices();
            FillPlants();
        }

        /// <summary>
        /// Mode the planner starts in.
        /// </summary>
        public PBASPlannerMode Mode { get; private set; }

        /// <summary>
        /// Plant chosen for a normal-user start; null when none is chosen.
        /// </summary>
        public int? PowerPlantID { get; private set; }

        private void LocalizeView()
        {
            Text = Resources.ModeSelector_ChoosePlannerMode;
            lblHello.Text = Resources.ModeSelector_Hello + " " + _user?.Navn;
            lblHowToStart.Text = Resources.ModeSelector_HowToStart;
            grpMode.Text = Resources.ModeSelector_ChoosePlannerMode;
            lblChoosePlant.Text = Resources.ModeSelector_ChoosePlant;
        }

        private void FillChoices()
        {
            radioMode.Properties.Items.Clear();
            // Only administrators (group 1) may start as administrator.
            if (_user != null && _user.BrugergrpID == 1)
            {
                radioMode.Properties.Items.Add(new RadioGroupItem(StartChoice.Administrator, Resources.ModeSelector_StartAsAdministrator));
            }
            radioMode.Properties.Items.Add(new RadioGroupItem(StartChoice.NormalUser, Resources.ModeSelector_StartAsNormalUser));
            radioMode.Properties.Items.Add(new RadioGroupItem(StartChoice.ALVAVELUser, Resources.ModeSelector_StartAsALVAVELUser));
            radioMode.Properties.Items.Add(new RadioGroupItem(StartChoice.ProductionController, Resources.ModeSelector_StartAsProductionController));
            radioMode.Properties.Items.Add(new RadioGroupItem(StartChoice.BalanceOnly, Resources.ModeSelector_StartAsBalanceOnly));

            StartChoice choice;
            if (_user != null && _user.BrugergrpID == 11)
                choice = StartChoice.BalanceOnly;
            else if (DataManager.Instance.IsALVAVEL)
                choice = StartChoice.ALVAVELUser;
            else if (_user != null && _user.BrugergrpID == 1)
                choice = StartChoice.Administrator;
            else
                choice = StartChoice.NormalUser;
            radioMode.EditValue = choice;
            UpdatePlantChoice();
        }

        private void FillPlants()
        {
            var plants = DataManager.Instance.AvailablePlantsV1;
            lookUpPlant.Properties.DataSource = plants?.OrderBy(p => p.Name).ToList();
            lookUpPlant.Properties.DisplayMember = "Name";
            lookUpPlant.Properties.ValueMember = "PowerPlantId";
            lookUpPlant.EditValue = null;
        }

        private void UpdatePlantChoice()
        {
            var normalUser = radioMode.EditValue is StartChoice && (StartChoice)radioMode.EditValue == StartChoice.NormalUser;
            lookUpPlant.Enabled = normalUser;
            lblChoosePlant.Enabled = normalUser;
        }

        private void radioMode_EditValueChanged(object sender, EventArgs e)
        {
            UpdatePlantChoice();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var choice = radioMode.EditValue is StartChoice ? (StartChoice)radioMode.EditValue : StartChoice.NormalUser;
            switch (choice)
            {
                case StartChoice.ALVAVELUser:
                    Mode = PBASPlannerMode.ALVAVEL;
                    break;
                case StartChoice.ProductionController:
                    Mode = PBASPlannerMode.ProductionController;
                    break;
                case StartChoice.BalanceOnly:
                    Mode = PBASPlannerMode.BalanceOnly;
                    break;
                default:
                    Mode = PBASPlannerMode.Standard;
                    break;
            }

            PowerPlantID = null;
            if (choice == StartChoice.NormalUser && lookUpPlant.EditValue != null)
            {
                PowerPlantID = Convert.ToInt32(lookUpPlant.EditValue);
            }

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
