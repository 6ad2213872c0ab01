using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// Crm name objekt
    /// </summary>
    [DataContract]
    public class CrmCacheV3
    {
        /// <summary>
        /// CrmId
        /// </summary>
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        /// <summary>
        /// Namnet som ska visas
        /// </summary>
        [DataMember(Order = 2)]
        public string Name { get; set; }

        /// <summary>
        /// CrmCacheV3
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public CrmCacheV3(Guid id, string name)
        {
            // Sets both members directly. The parameterless constructor below leaves them at
            // Guid.Empty and null until the serializer fills them.
            Id = id;
            Name = name;
        }

        /// <summary>
        /// CrmCacheV3
        /// </summary>
        public CrmCacheV3()
        {

        }
    }
}
