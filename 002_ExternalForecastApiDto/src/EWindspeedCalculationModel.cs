/*
 * A subset of ECalculationModel whose explicit values equal the same-named members there, so
 * PGateParkGFS = 4 keeps its name when cast between the two.
 */
using System.Runtime.Serialization;

namespace ExternalForecastApi.Dto
{
    public enum EWindspeedCalculationModel
    {
        [DataMember]
        Unknown = 0,
        PGateParkGFS = 4,
        PGateParkMIX = 5,
        PGateParkEC = 6,
        PGateParkRAW = 7,
        PGateParkGFSOnline = 8,
        PGateParkECOnline = 10,
        DMIS03 = 12,
        DMIDKA37 = 13
    }
}
