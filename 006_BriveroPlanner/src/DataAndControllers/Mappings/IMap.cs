/*
 * Generic one-way mapping contract from a source reference type to a target reference type; the in
 * and out variance lets an IMap<object, string> serve as an IMap<string, object>.
 */
namespace Brivero.Planner.DataAndControllers.Mappings
{
    public interface IMap<in TFrom, out TTo>
        where TFrom : class
        where TTo : class
    {
        TTo Map(TFrom from);
    }  
}
