/*
 * Three pricing modes numbered from 1, so the default zero value matches no named mode.
 */
using Brivero.Planner.DataAndControllers.Model.ApiModel;
using NodaTime;

namespace Brivero.Planner.DataAndControllers.Model.OperationPoint
{
    public enum PricingMode
    {
        PriceDependent = 1,
        PriceIndependent = 2,
        PriceMax = 3,
    }
}
