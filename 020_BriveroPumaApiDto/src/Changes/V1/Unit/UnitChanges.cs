using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto.Changes.V1.Unit
{
    /// <summary>
    /// Contains all changes for a unit
    /// </summary>
    public class UnitChanges
    {

        /// <summary>
        /// Gets or sets the changes in base data for the unit.
        /// </summary>
        /// <value>The base data.</value>
        public List<UnitBaseDataChanges> BaseData { get; set; }

        /// <summary>
        /// Changes triggered by a modification of a unit to a model relation
        /// </summary>
        public List<UnitToUnitModelRelationChanges> UnitModelRelation { get; set; }

        /// <summary>
        /// Changes triggered by a modification of a unit to a unit group relation
        /// </summary>
        public List<UnitToUnitGroupRelationChanges> UnitToUnitGroupRelationChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of a unit to a owner relation
        /// </summary>
        public List<UnitToOwnerRelationChanges> UnitToUnitOwnerRelationChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of a unit to a meterpoint relation
        /// </summary>
        public List<UnitToMeterpointRelationChanges> UnitToMeterpointRelationChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of unit capacity
        /// </summary>
        public List<UnitCapacityChanges> UnitCapacityChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of wind turbine curtailment
        /// </summary>
        public List<WindTurbineCurtailmentChanges> WindTurbineCurtailmentChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of reference id
        /// </summary>
        public List<UnitReferenceIdChanges> UnitReferenceIdChanges { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="UnitChanges"/> class.
        /// </summary>
        /// <param name="baseData">The base data.</param>
        /// <param name="unitModelRelation">The unit model relation.</param>
        /// <param name="unitToUnitGroupRelationChanges">The unit to unit group relation changes.</param>
        /// <param name="unitToUnitOwnerRelationChanges">The unit to unit owner relation changes.</param>
        /// <param name="unitToMeterpointRelationChanges">The unit to meterpoint relation changes.</param>
        /// <param name="unitCapacityChanges">The unit capacity changes.</param>
        /// <param name="windTurbineCurtailmentChanges">The wind turbine curtailment changes.</param>
        /// <param name="unitReferenceIdChanges">The unit reference id changes.</param>
        public UnitChanges(List<UnitBaseDataChanges> baseData, List<UnitToUnitModelRelationChanges> unitModelRelation, List<UnitToUnitGroupRelationChanges> unitToUnitGroupRelationChanges, List<UnitToOwnerRelationChanges> unitToUnitOwnerRelationChanges, List<UnitToMeterpointRelationChanges> unitToMeterpointRelationChanges, List<UnitCapacityChanges> unitCapacityChanges, List<WindTurbineCurtailmentChanges> windTurbineCurtailmentChanges, List<UnitReferenceIdChanges> unitReferenceIdChanges)
        {
            // Each list is kept by reference, not copied, so later changes the caller makes to a
            // list are seen through this object. Any list may be null, including when the
            // parameterless constructor is used, so readers should treat a null list as having no
            // changes of that kind.
            BaseData = baseData;
            // The UnitModelRelation and UnitToUnitOwnerRelationChanges properties do not match the
            // naming of their types. A rename changes the JSON member names that Newtonsoft.Json
            // reads and writes, which can break existing clients.
            UnitModelRelation = unitModelRelation;
            UnitToUnitGroupRelationChanges = unitToUnitGroupRelationChanges;
            UnitToUnitOwnerRelationChanges = unitToUnitOwnerRelationChanges;
            UnitToMeterpointRelationChanges = unitToMeterpointRelationChanges;
            UnitCapacityChanges = unitCapacityChanges;
            WindTurbineCurtailmentChanges = windTurbineCurtailmentChanges;
            UnitReferenceIdChanges = unitReferenceIdChanges;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitChanges"/> class.
        /// </summary>
        public UnitChanges()
        {
        }
    }
}
