using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto.Changes.V1.Meterpoint
{
    /// <summary>
    /// Contains all changes for a meterpoint
    /// </summary>
    public class MeterpointChanges
    {
        /// <summary>
        /// Gets or sets the changes in base data for the meterpoint.
        /// </summary>
        /// <value>The base data.</value>
        public List<MeterpointBaseDataChanges> BaseData { get; set; }

        /// <summary>
        /// Changes triggered by a modification of a data ID for a meterpoint
        /// </summary>
        public List<MeterpoinDataIDChanges> MeterpoinDataIDChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of a balancing period for a meterpoint
        /// </summary>
        public List<MeterpointBalancingPeriodChanges> MeterpointBalancingPeriodChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of a market contract for a meterpoint
        /// </summary>
        public List<MeterpointMarketContractChanges> MeterpointMarketContractChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of a relation for a meterpoint to a BalanceArea
        /// </summary>
        public List<MeterpointToBalanceAreaRelationChanges> MeterpointToBalanceAreaRelationChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of a relation for a meterpoint to a MeterpointGroup
        /// </summary>
        public List<MeterpointToMeterpointGroupRelationChanges> MeterpointToMeterpointGroupRelationChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of a relation for a meterpoint to a meterpoint administrator
        /// </summary>
        public List<MeterpointToAdministratorRelationChanges> MeterpointToAdministratorRelationChanges { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeterpointChanges"/> class.
        /// </summary>
        /// <param name="baseData">The base data.</param>
        /// <param name="meterpoinDataIdChanges">The meterpoin data id changes.</param>
        /// <param name="meterpointBalancingPeriodChanges">The meterpoint balancing period changes.</param>
        /// <param name="meterpointMarketContractChanges">The meterpoint market contract changes.</param>
        /// <param name="meterpointToBalanceAreaRelationChanges">The meterpoint to balance area relation changes.</param>
        /// <param name="meterpointToMeterpointGroupRelationChanges">The meterpoint to meterpoint group relation changes.</param>
        /// <param name="meterpointToAdministratorRelationChanges">The meterpoint to administrator relation changes.</param>
        public MeterpointChanges(List<MeterpointBaseDataChanges> baseData, List<MeterpoinDataIDChanges> meterpoinDataIdChanges, List<MeterpointBalancingPeriodChanges> meterpointBalancingPeriodChanges, List<MeterpointMarketContractChanges> meterpointMarketContractChanges, List<MeterpointToBalanceAreaRelationChanges> meterpointToBalanceAreaRelationChanges, List<MeterpointToMeterpointGroupRelationChanges> meterpointToMeterpointGroupRelationChanges, List<MeterpointToAdministratorRelationChanges> meterpointToAdministratorRelationChanges) 
        {
            // The lists are kept by reference, not copied, and any list may be null. Readers
            // should treat a null list as having no changes of that kind.
            BaseData = baseData;
            // The property is named MeterpoinDataIDChanges to match its type. Renaming it changes
            // the JSON member name used by Newtonsoft.Json.
            MeterpoinDataIDChanges = meterpoinDataIdChanges;
            MeterpointBalancingPeriodChanges = meterpointBalancingPeriodChanges;
            MeterpointMarketContractChanges = meterpointMarketContractChanges;
            MeterpointToBalanceAreaRelationChanges = meterpointToBalanceAreaRelationChanges;
            MeterpointToMeterpointGroupRelationChanges = meterpointToMeterpointGroupRelationChanges;
            MeterpointToAdministratorRelationChanges = meterpointToAdministratorRelationChanges;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeterpointChanges"/> class.
        /// </summary>
        public MeterpointChanges()
        {
        }
    }
}
