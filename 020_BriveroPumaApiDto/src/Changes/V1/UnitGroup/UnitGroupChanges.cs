using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto.Changes.V1.UnitGroup
{
    /// <summary>
    /// Contains all changes for a unit group.
    /// </summary>
    public class UnitGroupChanges
    {
        /// <summary>
        /// Gets or sets the changes in base data for the unit group.
        /// </summary>
        /// <value>The base data.</value>
        public List<UnitGroupBaseDataChanges> BaseData { get; set; }

        /// <summary>
        /// Changes triggered by a modification of a key value pair for a unit group
        /// </summary>
        public List<UnitGroupKeyValuePairChanges> KeyValuePairChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of the endpoint base data for a unit group.
        /// </summary>
        public List<UnitGroupEndPointBaseDataChanges> EndPointBaseDataChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of a the endpoint data ids for a unit group.
        /// </summary>
        public List<UnitGroupEndPointDataIDChanges> EndPointDataIDChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of the endpoint interface string id for a unit group.
        /// </summary>
        public List<UnitGroupEndPointInterfaceIDChanges> EndPointInterfaceIDChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of the endpoint verification status for a unit group.
        /// </summary>
        public List<UnitGroupEndPointIsVerifiedChanges> EndPointIsVerifiedChanges { get; set; }

        /// <summary>
        /// Changes triggered by a modification of the endpoint data scale for a unit group.
        /// </summary>
        public List<UnitGroupEndPointDataScaleChanges> EndPointDataScaleChanges { get; set; } 

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitGroupChanges"/> class.
        /// </summary>
        /// <param name="baseData">The base data.</param>
        /// <param name="keyValuePairChanges">The key value pair changes.</param>
        /// <param name="endPointBaseDataChanges">The end point base data changes.</param>
        /// <param name="endPointDataIdChanges">The end point data id changes.</param>
        /// <param name="endPointInterfaceIdChanges">The end point interface id changes.</param>
        /// <param name="endPointIsVerifiedChanges">The end point isverified changes</param>
        /// <param name="endPointDataScaleChanges">The endpoint datascale changes.</param>
        public UnitGroupChanges(List<UnitGroupBaseDataChanges> baseData, List<UnitGroupKeyValuePairChanges> keyValuePairChanges, List<UnitGroupEndPointBaseDataChanges> endPointBaseDataChanges, List<UnitGroupEndPointDataIDChanges> endPointDataIdChanges, List<UnitGroupEndPointInterfaceIDChanges> endPointInterfaceIdChanges, List<UnitGroupEndPointIsVerifiedChanges> endPointIsVerifiedChanges, List<UnitGroupEndPointDataScaleChanges> endPointDataScaleChanges)
        {
            // The lists are kept by reference and may be null, including when the parameterless
            // constructor is used. Readers should treat a null list the same as an empty one.
            BaseData = baseData;
            KeyValuePairChanges = keyValuePairChanges;
            // The property names here become the JSON member names. Renaming one, such as
            // EndPointDataIDChanges, changes the wire format used by Newtonsoft.Json.
            EndPointBaseDataChanges = endPointBaseDataChanges;
            EndPointDataIDChanges = endPointDataIdChanges;
            EndPointInterfaceIDChanges = endPointInterfaceIdChanges;
            EndPointIsVerifiedChanges = endPointIsVerifiedChanges;
            EndPointDataScaleChanges = endPointDataScaleChanges;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitGroupChanges"/> class.
        /// </summary>
        public UnitGroupChanges()
        {
        }
    }
}
