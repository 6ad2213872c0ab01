/*
 * Shows a list of generator rows in a grid that is bound to one fixed list, lets callers replace
 * the rows sorted by hour, and saves the edited list through the server DAO when the save button
 * is clicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Brivero.Planner.DAL;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    public partial class EONautomatizationSettings : UserControl
    {
        private readonly List<EONFNRGeneratorHelper> _fnrSource = new List<EONFNRGeneratorHelper>();

        public EONautomatizationSettings()
        {
            InitializeComponent();
            // The binding is made once, so the setter refills this same list instead of replacing
            // it.
            gridControlFNRD.DataSource = _fnrSource;
        }

        public List<EONFNRGeneratorHelper> FNRSource
        {
            get
            {
                return _fnrSource;
            }

            set
            {
                _fnrSource.Clear();
                if (value != null)
                {
                    // A null value leaves the grid empty. Otherwise rows are ordered by ascending
                    // HourUtc.
                    _fnrSource.AddRange(value.OrderBy(p => p.HourUtc));
                }

                gridControlFNRD.RefreshDataSource();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Sends the whole list, including values edited in the grid.
            bool success = PbasServerDao.Instance.SaveEonfnrGeneratorData(_fnrSource);
            if (success)
            {
                MessageBox.Show(@"Ændringer Gemt");
            }
            else
            {
                MessageBox.Show(@"Der skete en fejl. Ændringer blev ikke gemt");
            }
        }
    }

}
