/*
 * A grid operator record with an integer id, net id number, net area and operator name.
 */
namespace Brivero.Puma.Api.Dto.Ui
{
    public class NetOperatorInformation
    {
        public int Id { get; set; }
        public string NetIdNumber { get; set; }
        public string NetArea { get; set; }
        public string NetOperator { get; set; }
    }
}
