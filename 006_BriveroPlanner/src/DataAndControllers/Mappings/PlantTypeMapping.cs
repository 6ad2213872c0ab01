/*
 * Converts between the PlantType enum and a nullable byte code, PC=1, PQ=2, PW=3, FC=4, FQ=5. The
 * first method never returns null and uses 0 for NotSpecified or any other value. The second
 * method maps null, 0 or any code above 5 back to NotSpecified. Only the five listed types survive
 * a round trip.
 */
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public class PlantTypeMapping
    {
        public static byte? Map(PlantType plantType)
        {
            switch (plantType)
            {
                case PlantType.PC:
                    return (byte?)1;
                case PlantType.PQ:
                    return (byte?)2;
                case PlantType.PW:
                    return (byte?)3;
                case PlantType.FC:
                    return (byte?)4;
                case PlantType.FQ:
                    return (byte?)5;
                default:
                    // NotSpecified and any unlisted type become code 0.
                    return (byte?)0;
            }
        }

        public static PlantType Map(byte? plantTypeInt)
        {
            // The null check is needed for null codes to reach the final NotSpecified return,
            // because null matches none of the cases below.
            if (plantTypeInt != null)
            {
                switch (plantTypeInt)
                {
                    case 1:
                        return PlantType.PC;
                    case 2:
                        return PlantType.PQ;
                    case 3:
                        return PlantType.PW;
                    case 4:
                        return PlantType.FC;
                    case 5:
                        return PlantType.FQ;
                    default:
                        // Codes 0 and 6–255 are treated as NotSpecified rather than as errors.
                        return PlantType.NotSpecified;
                }
            }
            return PlantType.NotSpecified;
        }

    }
}
