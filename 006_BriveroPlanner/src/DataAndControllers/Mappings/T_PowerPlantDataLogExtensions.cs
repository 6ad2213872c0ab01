/*
 * Extension methods that turn a single T_PowerPlantDataLog, a sequence of them or an array of them
 * into TankReading objects, all delegating to one shared, stateless TankReadingMapping instance.
 */
using System.Collections.Generic;

using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.DataAndControllers.Mappings
{
  using Brivero.Planner.DataAndControllers.Model.OnlineData;

  public static class T_PowerPlantDataLogExtensions
  {
    private static readonly TankReadingMapping TankReadingMapper = new TankReadingMapping();

    #region T_PowerPlantDataLog

    public static TankReading Map(this T_PowerPlantDataLog from)
    {
      return TankReadingMapper.Map(from);
    }

    public static IEnumerable<TankReading> Map(this IEnumerable<T_PowerPlantDataLog> from)
    {
      return TankReadingMapper.Map(from);
    }

    /// <summary>
    /// An array argument binds to this overload, which forwards to the mapper's sequence overload,
    /// so a null array throws ArgumentNullException.
    /// </summary>
    public static IEnumerable<TankReading> Map(this T_PowerPlantDataLog[] from)
    {
      return TankReadingMapper.Map(from);
    }

    #endregion T_PowerPlantDataLog

  }
}
