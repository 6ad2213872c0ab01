/*
 * Describes one unit by name, installed capacity in MW and Guid id, with optional tariff and bonus
 * figures and a three-state EEG2 flag.
 */
using System;
using System.Runtime.Serialization;
using CRMApi.Dto.V3.Enums;

namespace CRMApi.Dto.V3
{
    [DataContract]
    public class UnitV3
    {
        [DataMember(Order = 1)]
        public string Name { get; set; }

        [DataMember(Order = 2)]
        public double InstalledMw { get; set; }

        [DataMember(Order = 3)]
        public Guid Id { get; set; }

        /// <summary>
        /// Nullable, so a missing tariff or bonus stays null instead of reading as 0.0.
        /// </summary>
        [DataMember(Order = 4)]
        public double? EEGTariff { get; set; }

        [DataMember(Order = 5)]
        public double? SDLBonus { get; set; }

        [DataMember(Order = 6)]
        public EBooleanV3 EEG2 { get; set; }

        /// <summary>
        /// The id is stored as given; no new Guid is generated here.
        /// </summary>
        public UnitV3(string name, double installedmw, Guid id, double? eegTariff, double? sdlBonus, EBooleanV3 eeg2)
        {
            Name = name;
            InstalledMw = installedmw;
            Id = id;
            EEGTariff = eegTariff;
            SDLBonus = sdlBonus;
            EEG2 = eeg2;
        }

        public UnitV3()
        {
        }
    }
}
