/*
 * Holds a float X,Y coordinate pair that DataContract serialization writes as two members.
 */
using System.Runtime.Serialization;

namespace Brimetra.MasterDataApi.DTOs.V2
{
    [DataContract]
    public class PointV2
    {
        [DataMember]
        public float X;

        [DataMember]
        public float Y;

        public PointV2(float x, float y)
        {
            X = x; Y = y;
        }
    }
}
