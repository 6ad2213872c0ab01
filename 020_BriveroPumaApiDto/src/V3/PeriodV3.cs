using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V3
{
    /// <summary>
    /// Same shape as V5.Period&lt;T&gt;: a value that holds between StartUtc and EndUtc.
    /// </summary>
    [DataContract]
    public class PeriodV3<T> : V5.Period<T>
    {
    }

    /// <summary>
    /// Same shape as V5.Period: StartUtc and EndUtc only.
    /// </summary>
    [DataContract]
    public class PeriodV3 : V5.Period
    {
    }
}
