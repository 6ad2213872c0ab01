using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Brivero.Nexus.MarketModel.DTO
{
    /// <summary>
    /// Represents a balance group.
    /// </summary>
    [Serializable]
    public class BalanceGroupV4
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BalanceGroupV4"/> is active.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BalanceGroupV4"/> is deleted.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BalanceGroupV4"/> is default.
        /// <para>The default balance group will be used by the Dayahead flow, when using Interconnections.</para>
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BalanceGroupV4"/> is default for intraday.
        /// <para>The default balance group will be used by the Intraday flow, when using Interconnections.</para>
        /// </summary>
        public bool IsIntradayDefault { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BalanceGroupV4"/> is financial.
        /// <para>A financial balance group is used to add negative volume to a balance.</para>
        /// </summary>
        public bool IsFinancial { get; set; }

        /// <summary>
        /// Gets or sets the created user ID.
        /// </summary>
        public string CreatedUserID { get; set; }

        /// <summary>
        /// Gets or sets the created time stamp.
        /// </summary>
        public DateTime? CreatedTimeStamp { get; set; }

        /// <summary>
        /// Gets or sets the modified user ID.
        /// </summary>
        public string ModifiedUserID { get; set; }

        /// <summary>
        /// Gets or sets the modified time stamp.
        /// </summary>
        public DateTime? ModifiedTimeStamp { get; set; }

        /// <summary>
        /// Gets or sets the account.
        /// </summary>
        public BalanceGroupAccount Account { get; set; }

        /// <summary>
        /// Gets or sets the balance area.
        /// </summary>
        public BalanceGroupBalanceArea BalanceArea { get; set; }

        /// <summary>
        /// Gets or sets the codes.
        /// </summary>
        public BalanceGroupCodes Codes { get; set; }

        /// <summary>
        /// Gets or sets the type of the balance group.
        /// </summary>
        public BalanceGroupType BalanceGroupType { get; set; }

        /// <summary>
        /// Gets or sets the type of the business.
        /// </summary>
        public string BusinessType { get; set; }

        /// <summary>
        /// Gets or sets the TSO external ID.
        /// <para>The TSO external id of the balance group.</para>
        /// <para>In the south of Europe, it is required to provide the Nord Pool created TSO external ID.</para>
        /// </summary>
        public string TSOExternalID { get; set; }

        /// <summary>
        /// Gets or sets the master balance groups.
        /// </summary>
        [XmlArray("MasterBalanceGroups"), XmlArrayItem("BalanceGroupRelation")]
        public List<BalanceGroupRelation> MasterBalanceGroups { get; set; }

        /// <summary>
        /// Gets or sets the sub balance groups.
        /// </summary>
        [XmlArray("SubBalanceGroups"), XmlArrayItem("BalanceGroupRelation")]
        public List<BalanceGroupRelation> SubBalanceGroups { get; set; }
    }

    /// <summary>
    /// TEST_ACCOUNT_ID is a fixed Guid of all nines, shared by every instance, for marking a test
    /// account.
    /// </summary>
    [Serializable]
    public class BalanceGroupAccount
    {
        /// <summary>
        /// Represents the test account id.
        /// </summary>
        public static readonly Guid TEST_ACCOUNT_ID = new Guid("99999999-9999-9999-9999-999999999999");

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// Lightweight reference to the balance area a group belongs to.
    /// </summary>
    [Serializable]
    public class BalanceGroupBalanceArea
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// Holds the group's identifiers across the supported code systems; any of them may be null.
    /// </summary>
    [Serializable]
    public class BalanceGroupCodes
    {
        /// <summary>
        /// Gets or sets the eic.
        /// </summary>
        public string EIC { get; set; }

        /// <summary>
        /// Gets or sets the gs1.
        /// </summary>
        public string GS1 { get; set; }

        /// <summary>
        /// Gets or sets the gs1 short name (max 9 chars).
        /// </summary>
        public string GS1ShortName { get; set; }

        /// <summary>
        /// Gets or sets the ean.
        /// </summary>
        public string EAN { get; set; }

        /// <summary>
        /// Gets or sets the cnes.
        /// </summary>
        public string CNES { get; set; }

        /// <summary>
        /// Gets or sets the ecvnaa.
        /// </summary>
        public string ECVNAA { get; set; }

        /// <summary>
        /// Gets or sets the ediel id.
        /// </summary>
        public string EdielId { get; set; }

        /// <summary>
        /// Gets or sets the sv KID.
        /// </summary>
        public string SvKId { get; set; }
    }

    /// <summary>
    /// Links a balance group to a related master or sub group, with its own audit fields and an
    /// optional validity window from FromDateTime to ToDateTime.
    /// </summary>
    [Serializable]
    public class BalanceGroupRelation
    {
        /// <summary>
        /// Gets or sets the balance group items.
        /// </summary>
        public RelationBalanceGroup BalanceGroup { get; set; }

        /// <summary>
        /// Gets or sets the created user ID.
        /// </summary>
        public string CreatedUserID { get; set; }

        /// <summary>
        /// Gets or sets the created time stamp.
        /// </summary>
        public DateTime? CreatedTimeStamp { get; set; }

        /// <summary>
        /// Gets or sets the modified user ID.
        /// </summary>
        public string ModifiedUserID { get; set; }

        /// <summary>
        /// Gets or sets the modified time stamp.
        /// </summary>
        public DateTime? ModifiedTimeStamp { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BalanceGroupRelation"/> is scheduled.
        /// </summary>
        public bool IsScheduled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="BalanceGroupRelation"/> is deleted.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets from date time.
        /// </summary>
        public DateTime? FromDateTime { get; set; }

        /// <summary>
        /// Gets or sets to date time.
        /// </summary>
        public DateTime? ToDateTime { get; set; }
    }

    /// <summary>
    /// Lightweight reference to the related balance group, carrying only its identifier and name.
    /// </summary>
    [Serializable]
    public class RelationBalanceGroup
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }
    }
}
