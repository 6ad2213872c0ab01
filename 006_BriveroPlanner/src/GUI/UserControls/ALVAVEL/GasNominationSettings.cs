/*
 * Shows one grid row for each unit of every plant in DataManager.Instance.LoadedPlants, but only
 * when IsALVAVEL is set. Each row wraps that unit's UnitData in a GasNominationSettingData, which
 * copies the values into editable properties and keeps a snapshot of them. Grid edits change only
 * the properties, and Changed compares them with the snapshot. Saving writes the changed rows back
 * to UnitData and closes the parent form. FormClosing asks for confirmation when edited rows have
 * not been saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Site = Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site;

namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    public partial class GasNominationSettings : UserControl
    {

        private XtraForm _parent = null;
        public GasNominationSettings(XtraForm parent)
        {
            _parent = parent;
            InitializeComponent();
            Init();
            // The data is loaded on Load rather than in the constructor, so the grid is filled
            // only once the control is shown.
            this.Load += FormLoaded;
        }

        private void Init()
        {
        }

        private void FormLoaded(object sender, EventArgs e)
        {
            if (DataManager.Instance.IsALVAVEL)
            {
                gridGasNominationSettings.DataSource = GetGasNominationSettings();
                gridGasNominationSettings.RefreshDataSource();
            }

        }

        public void FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel is reset first, so a veto from an earlier handler is dropped. After that,
            // only a No answer keeps the form open.
            e.Cancel = false;
            List<GasNominationSettingData> changes = GetChanges();
            if (changes.Count() > 0)
            {
                DialogResult showQuestion = MessageBox.Show(Properties.Resources.GasNominationSettings_MSG_WarnClose, Properties.Resources.GasNominationSettings_MSG_WarnCloseCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (showQuestion == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool close = true;

            List<GasNominationSettingData> changes = GetChanges();
            // SaveData must run before ClearChanges. ClearChanges re-reads UnitMasterData, so
            // after a save the new values become the snapshot and Changed turns false. In the
            // reverse order the old values would be reloaded and the edits lost.
            changes.ForEach(s => { s.SaveData(); s.ClearChanges(); });


            int vResult = changes.Count();

            // close is always true, so the parent closes after every save whenever one was passed
            // in. Because the saved rows were cleared, a later FormClosing call finds no changes
            // and does not ask.
            if (_parent != null && close)
            {
                _parent.Close();
            }
        }

        private List<GasNominationSettingData> GetChanges()
        {
            List<GasNominationSettingData> source = (List<GasNominationSettingData>)this.gridGasNominationSettings.DataSource;
            // The data source is only set when DataManager.Instance.IsALVAVEL, so otherwise there are
            // no changes and closing never asks.
            if (source == null)
            {
                return new List<GasNominationSettingData>();
            }
            // The filtered list holds the same objects as the grid source, so saving them also
            // updates the rows the grid shows.
            source = source.Where(s => s.Changed).ToList();
            return source;
        }

        private List<GasNominationSettingData> GetGasNominationSettings()
        {
            List<GasNominationSettingData> settings = new List<GasNominationSettingData>();
            List<Site> onlineData = DataManager.Instance.LoadedPlants;
            string unit = "";
            onlineData.ForEach(p =>
            {
                p.Units.ToList().ForEach(u =>
                {

                    // The unit label is the name followed by the id in brackets with no space. For
                    // example, a unit named G1 with PowerunitID 7 becomes "G1(7)".
                    unit = u.Name + string.Format("({0})", u.PowerunitID);
                    settings.Add(new GasNominationSettingData(p.PowerplantId, p.Name, unit, u.UnitData));
                });
            });
            return settings;
        }
    }

    public class GasNominationSettingData
    {
        /// <summary>
        /// These underscore fields are the snapshot taken by ClearChanges. The public properties
        /// below are the values the grid edits.
        /// </summary>
        private double? _gasCorrectionFactor;
        private bool _usesGas;
        private decimal _totalEfficiencyFactor;
        private decimal _powerEfficiencyFactor;
        public int PlantId { get; set; }
        public string Plant { get; set; }
        public string Unit { get; set; }
        public double? GasCorrectionFactor { get; set; }
        public bool UsesGas { get; set; }
        public decimal TotalEfficiencyFactor { get; set; }
        public decimal PowerEfficiencyFactor { get; set; }
        public UnitData UnitMasterData { get; set; }

        public GasNominationSettingData(int plantId, string plant, string unit, UnitData unitMasterData)
        {
            this.PlantId = plantId;
            this.Plant = plant;
            this.Unit = unit;
            this.UnitMasterData = unitMasterData;
            // When the unit has no UnitData, no snapshot is taken and every field keeps its
            // default, because ClearChanges would read from a null object.
            if (this.UnitMasterData != null)
            {
                ClearChanges();
            }
        }

        public bool Changed
        {
            get
            {
                // If any of the four properties differs from its snapshot, the row counts as
                // changed. Two null gas factors compare as equal.
                return !(_gasCorrectionFactor == GasCorrectionFactor) || !(_usesGas == UsesGas) || !(_powerEfficiencyFactor == PowerEfficiencyFactor) || !(_totalEfficiencyFactor == TotalEfficiencyFactor);
            }
        }

        public void SaveData()
        {
            if (this.Changed)
            {
                this.UnitMasterData.GasCorrectionFactor = this.GasCorrectionFactor;
                this.UnitMasterData.UsesGas = this.UsesGas;
                this.UnitMasterData.TotalEfficiencyFactor = this.TotalEfficiencyFactor;
                this.UnitMasterData.PowerEfficiencyFactor = this.PowerEfficiencyFactor;
            }
        }

        public void ResetData()
        {
            // This copies the snapshot back into the master data. It leaves the edited properties
            // as they are, so Changed is not affected.
            this.UnitMasterData.GasCorrectionFactor = _gasCorrectionFactor;
            this.UnitMasterData.UsesGas = _usesGas;
            this.UnitMasterData.TotalEfficiencyFactor = _totalEfficiencyFactor;
            this.UnitMasterData.PowerEfficiencyFactor = _powerEfficiencyFactor;
        }

        public void ClearChanges()
        {
            _usesGas = this.UsesGas = UnitMasterData.UsesGas;
            _totalEfficiencyFactor = this.TotalEfficiencyFactor = UnitMasterData.TotalEfficiencyFactor;
            _powerEfficiencyFactor = this.PowerEfficiencyFactor = UnitMasterData.PowerEfficiencyFactor;
            // A missing gas factor becomes 1.0 in both the snapshot and the property, so just
            // loading a row does not mark it changed. Saving any other field of that row, however,
            // writes 1.0 back to the master data.
            _gasCorrectionFactor = this.GasCorrectionFactor = UnitMasterData.GasCorrectionFactor.GetValueOrDefault(1.0);
        }
    }
}
