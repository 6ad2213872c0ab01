using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// IdAndContentNameV3 klass
    /// </summary>
    [DataContract]
    public class IdAndContentNameV3
    {
        /// <summary>
        /// Id
        /// </summary>
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        /// <summary>
        /// Namn
        /// </summary>
        [DataMember(Order = 2)]
        public string Name { get; set; }

        /// <summary>
        /// IdAndContentNameV3.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public IdAndContentNameV3(Guid id, string name)
        {
            // The class has no parameterless constructor. DataContractSerializer does not need
            // one, because it creates the object without running any constructor.
            Id = id;
            Name = name;
        }
    }
}
