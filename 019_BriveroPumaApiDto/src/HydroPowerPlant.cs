/*
 * Site subtype for hydro plants that adds no members of its own.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class HydroPowerPlant : Site
    {
    }
}
