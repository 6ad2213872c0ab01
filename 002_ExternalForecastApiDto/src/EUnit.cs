using System.Runtime.Serialization;

namespace ExternalForecastApi.Dto
{
    /// <summary>
    /// Only members marked EnumMember belong to the data contract, and both of them serialize by
    /// name.
    /// </summary>
    [DataContract]
    public enum EUnit {[EnumMember]
        MWh,[EnumMember]
        MW
    }
}
