/*
 * Holds a unit's master data as an object that reports its own changes. Each property has a
 * private backing field. Each setter compares the new value with the stored one, and only when
 * they differ does it store the value and raise PropertyChanged with the property's name. Value
 * and nullable properties compare with Equals, while string and UnitOptimizeSettings properties
 * compare by reference. RaisePropertyChanged is the one place the event fires, and it does nothing
 * while no handler is attached.
 */
using System;
using System.ComponentModel;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
    public class UnitDataV1: INotifyPropertyChanged 
    {
        /// <summary>
        /// Backing fields start at their defaults (null, 0 or false) and change only through the
        /// matching setters; writing a field directly would skip the notification.
        /// </summary>
        private double? distributionElField;
        private double? driftVedligeholdElkedelPrMWhElField;
        private string effectPathField;
        private Nullable<int> alvaVelIdField;
        private double? gasCorrectionFactorField;
        private bool heatToTankField;
        private double internalPowerUsageField;
        private Nullable<bool> isOnThreeTierTermsField;
        private Nullable<System.DateTime> lastUnitCleanField;
        private Nullable<System.DateTime> lastUpdateField;
        private string lastUpdateUserField;
        private Nullable<int> margPriceCompareUnitIdField;
        private string nameField;
        private double? oMCostPowerField;
        private Nullable<int> optimizeDefaultProductionTypeField;
        private string powerCCPathField;
        private double? powerEfficiencyFactorField;
        private int powerPlantIDField;
        private int powerUnitIDField;
        private int runningReportSignalTypeField;
        private int startCost1Field;
        private int startCost2Field;
        private int startCost3Field;
        private int startCost4Field;
        private double? systemTariffField;
        private double? totalEfficiencyFactorField;
        private double? tradeAppendixField;
        private Nullable<bool> useFormulaVField;
        private bool usesGasField;
        private double? waterConsumptionField;
        private UnitOptimizeSettings unitOptimizeSettingsField;

        public double? DistributionEl
        {
            get
            {
                return this.distributionElField;
            }
            set
            {
                // Nullable Equals treats two nulls as equal and null against a value as different.
                // So null over null raises nothing, while going from null to 2.0 or from 2.0 to
                // null raises the event.
                if ((this.distributionElField.Equals(value) != true))
                {
                    this.distributionElField = value;
                    // The field is assigned before raising, so handlers that read DistributionEl
                    // see the new value. The string passed has to match the property name exactly,
                    // because listeners identify the changed property by it.
                    this.RaisePropertyChanged("DistributionEl");
                }
            }
        }

        public double? DriftVedligeholdElkedelPrMWhEl
        {
            get
            {
                return this.driftVedligeholdElkedelPrMWhElField;
            }
            set
            {
                if ((this.driftVedligeholdElkedelPrMWhElField.Equals(value) != true))
                {
                    this.driftVedligeholdElkedelPrMWhElField = value;
                    // Raises under the property's own name, like every other setter in this class,
                    // so a renamed property needs its string renamed too.
                    this.RaisePropertyChanged("DriftVedligeholdElkedelPrMWhEl");
                }
            }
        }

        public string EffectPath
        {
            get
            {
                return this.effectPathField;
            }
            set
            {
                // Strings compare by reference, not by content. A separate string instance with
                // the same text, such as one built at runtime, still counts as a change and raises
                // EffectPath.
                if ((object.ReferenceEquals(this.effectPathField, value) != true))
                {
                    this.effectPathField = value;
                    this.RaisePropertyChanged("EffectPath");
                }
            }
        }

        public Nullable<int> ALVAVELId
        {
            get
            {
                return this.alvaVelIdField;
            }
            set
            {
                // Nullable<int> Equals compares values, so 5 written over 5 raises nothing, and
                // null written over 5 raises once.
                if ((this.alvaVelIdField.Equals(value) != true))
                {
                    this.alvaVelIdField = value;
                    this.RaisePropertyChanged("ALVAVELId");
                }
            }
        }

        public double? GasCorrectionFactor
        {
            get
            {
                return this.gasCorrectionFactorField;
            }
            set
            {
                if ((this.gasCorrectionFactorField.Equals(value) != true))
                {
                    this.gasCorrectionFactorField = value;
                    this.RaisePropertyChanged("GasCorrectionFactor");
                }
            }
        }

        public bool HeatToTank
        {
            get
            {
                return this.heatToTankField;
            }
            set
            {
                // A plain bool compares by value, so only a real flip between true and false
                // raises HeatToTank.
                if ((this.heatToTankField.Equals(value) != true))
                {
                    this.heatToTankField = value;
                    this.RaisePropertyChanged("HeatToTank");
                }
            }
        }

        public double InternalPowerUsage
        {
            get
            {
                return this.internalPowerUsageField;
            }
            set
            {
                // double.Equals compares exact values, so 0.1 + 0.2 written over a stored 0.3
                // counts as a change and raises the event. Unlike ==, it treats NaN written over
                // NaN as equal and raises nothing.
                if ((this.internalPowerUsageField.Equals(value) != true))
                {
                    this.internalPowerUsageField = value;
                    this.RaisePropertyChanged("InternalPowerUsage");
                }
            }
        }

        public Nullable<bool> IsOnThreeTierTerms
        {
            get
            {
                return this.isOnThreeTierTermsField;
            }
            set
            {
                // The nullable bool has three distinct states, so moving from null to false raises
                // the event even though false is a plain bool's default.
                if ((this.isOnThreeTierTermsField.Equals(value) != true))
                {
                    this.isOnThreeTierTermsField = value;
                    this.RaisePropertyChanged("IsOnThreeTierTerms");
                }
            }
        }

        public Nullable<System.DateTime> LastUnitClean
        {
            get
            {
                return this.lastUnitCleanField;
            }
            set
            {
                // DateTime equality compares ticks only, so writing a time with the same ticks but
                // a different Kind counts as no change and raises nothing.
                if ((this.lastUnitCleanField.Equals(value) != true))
                {
                    this.lastUnitCleanField = value;
                    this.RaisePropertyChanged("LastUnitClean");
                }
            }
        }

        public Nullable<System.DateTime> LastUpdate
        {
            get
            {
                return this.lastUpdateField;
            }
            set
            {
                // Same tick-based comparison as LastUnitClean; null and any date differ, and two
                // nulls are equal.
                if ((this.lastUpdateField.Equals(value) != true))
                {
                    this.lastUpdateField = value;
                    this.RaisePropertyChanged("LastUpdate");
                }
            }
        }

        public string LastUpdateUser
        {
            get
            {
                return this.lastUpdateUserField;
            }
            set
            {
                // Reference comparison as in EffectPath: null over null raises nothing, and an
                // equal-text string from a different instance still raises.
                if ((object.ReferenceEquals(this.lastUpdateUserField, value) != true))
                {
                    this.lastUpdateUserField = value;
                    this.RaisePropertyChanged("LastUpdateUser");
                }
            }
        }

        public Nullable<int> MargPriceCompareUnitId
        {
            get
            {
                return this.margPriceCompareUnitIdField;
            }
            set
            {
                // Null and 0 are different values here, so changing between them raises the event.
                if ((this.margPriceCompareUnitIdField.Equals(value) != true))
                {
                    this.margPriceCompareUnitIdField = value;
                    this.RaisePropertyChanged("MargPriceCompareUnitId");
                }
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                // Compared by reference like the other string properties, so only the same
                // instance or null over null skips the event.
                if ((object.ReferenceEquals(this.nameField, value) != true))
                {
                    this.nameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }

        public double? OMCostPower
        {
            get
            {
                return this.oMCostPowerField;
            }
            set
            {
                // Nullable double comparison: null and 0.0 differ, and two nulls are equal.
                if ((this.oMCostPowerField.Equals(value) != true))
                {
                    this.oMCostPowerField = value;
                    this.RaisePropertyChanged("OMCostPower");
                }
            }
        }

        public Nullable<int> OptimizeDefaultProductionType
        {
            get
            {
                return this.optimizeDefaultProductionTypeField;
            }
            set
            {
                // Null is a state of its own, distinct from every int including 0.
                if ((this.optimizeDefaultProductionTypeField.Equals(value) != true))
                {
                    this.optimizeDefaultProductionTypeField = value;
                    this.RaisePropertyChanged("OptimizeDefaultProductionType");
                }
            }
        }

        public string PowerCCPath
        {
            get
            {
                return this.powerCCPathField;
            }
            set
            {
                // Reference comparison, so re-assigning an equal path held in another string
                // instance still notifies listeners.
                if ((object.ReferenceEquals(this.powerCCPathField, value) != true))
                {
                    this.powerCCPathField = value;
                    this.RaisePropertyChanged("PowerCCPath");
                }
            }
        }

        public double? PowerEfficiencyFactor
        {
            get
            {
                return this.powerEfficiencyFactorField;
            }
            set
            {
                if ((this.powerEfficiencyFactorField.Equals(value) != true))
                {
                    this.powerEfficiencyFactorField = value;
                    this.RaisePropertyChanged("PowerEfficiencyFactor");
                }
            }
        }

        public int PowerPlantID
        {
            get
            {
                return this.powerPlantIDField;
            }
            set
            {
                // Plain int comparison, so re-assigning the current value raises nothing.
                if ((this.powerPlantIDField.Equals(value) != true))
                {
                    this.powerPlantIDField = value;
                    this.RaisePropertyChanged("PowerPlantID");
                }
            }
        }

        public int PowerUnitID
        {
            get
            {
                return this.powerUnitIDField;
            }
            set
            {
                if ((this.powerUnitIDField.Equals(value) != true))
                {
                    this.powerUnitIDField = value;
                    this.RaisePropertyChanged("PowerUnitID");
                }
            }
        }

        public int RunningReportSignalType
        {
            get
            {
                return this.runningReportSignalTypeField;
            }
            set
            {
                if ((this.runningReportSignalTypeField.Equals(value) != true))
                {
                    this.runningReportSignalTypeField = value;
                    this.RaisePropertyChanged("RunningReportSignalType");
                }
            }
        }

        public int StartCost1
        {
            get
            {
                return this.startCost1Field;
            }
            set
            {
                // The four start costs are independent int fields with no list behind them, and
                // each raises under its own name, StartCost1 to StartCost4.
                if ((this.startCost1Field.Equals(value) != true))
                {
                    this.startCost1Field = value;
                    this.RaisePropertyChanged("StartCost1");
                }
            }
        }

        public int StartCost2
        {
            get
            {
                return this.startCost2Field;
            }
            set
            {
                if ((this.startCost2Field.Equals(value) != true))
                {
                    this.startCost2Field = value;
                    this.RaisePropertyChanged("StartCost2");
                }
            }
        }

        public int StartCost3
        {
            get
            {
                return this.startCost3Field;
            }
            set
            {
                if ((this.startCost3Field.Equals(value) != true))
                {
                    this.startCost3Field = value;
                    this.RaisePropertyChanged("StartCost3");
                }
            }
        }

        public int StartCost4
        {
            get
            {
                return this.startCost4Field;
            }
            set
            {
                if ((this.startCost4Field.Equals(value) != true))
                {
                    this.startCost4Field = value;
                    this.RaisePropertyChanged("StartCost4");
                }
            }
        }

        public double? SystemTariff
        {
            get
            {
                return this.systemTariffField;
            }
            set
            {
                // Nullable double: a change between null and any number, or between two different
                // numbers, raises SystemTariff.
                if ((this.systemTariffField.Equals(value) != true))
                {
                    this.systemTariffField = value;
                    this.RaisePropertyChanged("SystemTariff");
                }
            }
        }

        public UnitOptimizeSettings UnitOptimizeSetting
        {
            get
            {
                return this.unitOptimizeSettingsField;
            }
            set
            {
                // Compares by reference, so changing a property inside the same settings object
                // raises nothing here; only assigning a different instance or null does.
                if ((object.ReferenceEquals(this.unitOptimizeSettingsField, value) != true))
                {
                    this.unitOptimizeSettingsField = value;
                    // The raised name is UnitOptimizeSetting, the property name, not the plural
                    // name of its backing field, and listeners match on this string.
                    this.RaisePropertyChanged("UnitOptimizeSetting");
                }
            }
        }

        public double? TotalEfficiencyFactor
        {
            get
            {
                return this.totalEfficiencyFactorField;
            }
            set
            {
                if ((this.totalEfficiencyFactorField.Equals(value) != true))
                {
                    this.totalEfficiencyFactorField = value;
                    this.RaisePropertyChanged("TotalEfficiencyFactor");
                }
            }
        }

        public double? TradeAppendix
        {
            get
            {
                return this.tradeAppendixField;
            }
            set
            {
                if ((this.tradeAppendixField.Equals(value) != true))
                {
                    this.tradeAppendixField = value;
                    this.RaisePropertyChanged("TradeAppendix");
                }
            }
        }

        public Nullable<bool> UseFormulaV
        {
            get
            {
                return this.useFormulaVField;
            }
            set
            {
                if ((this.useFormulaVField.Equals(value) != true))
                {
                    // Unlike the bool UseFormulaV of UnitData, this value can be null, a third
                    // state distinct from false, and moving between null and either bool raises
                    // the event.
                    this.useFormulaVField = value;
                    this.RaisePropertyChanged("UseFormulaV");
                }
            }
        }

        public bool UsesGas
        {
            get
            {
                return this.usesGasField;
            }
            set
            {
                if ((this.usesGasField.Equals(value) != true))
                {
                    this.usesGasField = value;
                    this.RaisePropertyChanged("UsesGas");
                }
            }
        }

        public double? WaterConsumption
        {
            get
            {
                return this.waterConsumptionField;
            }
            set
            {
                // Same nullable comparison as the other optional numbers; this is the last setter
                // and follows the shared compare, store, then raise order.
                if ((this.waterConsumptionField.Equals(value) != true))
                {
                    this.waterConsumptionField = value;
                    this.RaisePropertyChanged("WaterConsumption");
                }
            }
        }

        /// <summary>
        /// Stays null until the first handler is attached, which is why RaisePropertyChanged checks
        /// it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The delegate is copied to a local before the null check, so a handler removed on
            // another thread between the check and the call cannot leave the call on null.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // The sender is this object, and the arguments carry only the property name, so
                // handlers read the new value from the property itself.
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
