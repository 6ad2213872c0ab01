/*
 * Converts statuses between three enums: the planner's Model.ApiModel.Planning.Status, the
 * unqualified Status type imported here, and PlanBlockStatus. Planner Accepted pairs with
 * Status.Confirmed, and Dependant with Dependent. Otherwise the names match. Locked exists in the
 * planner and PlanBlockStatus enums but has no counterpart in Status, so only the PlanBlockStatus
 * pair carries it. Every method throws NotSupportedException with the value in its message for
 * anything it does not list, so no status is defaulted.
 */
using System;
using Brivero.BidApi.Dto.V1.Enums;
using PBASTypes;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public class StatusMapping
    {
        /// <summary>
        /// A planner Locked status is not listed, so it throws here. Filter or convert locked items
        /// before calling.
        /// </summary>
        public static Status Map(Model.ApiModel.Planning.Status status)
        {
            switch (status)
            {
                case Model.ApiModel.Planning.Status.Created:
                    return Status.Created;
                case Model.ApiModel.Planning.Status.Accepted:
                    return Status.Confirmed;
                case Model.ApiModel.Planning.Status.Rejected:
                    return Status.Rejected;
                case Model.ApiModel.Planning.Status.Dependant:
                    return Status.Dependent;
                default:
                    throw new NotSupportedException("The status: " + status + " is not recognized");
            }
        }

        /// <summary>
        /// The inverse of the method above: each of the four Status values returns the planner
        /// value it came from.
        /// </summary>
        public static Model.ApiModel.Planning.Status Map(Status status)
        {
            switch (status)
            {
                case Status.Created:
                    return Model.ApiModel.Planning.Status.Created;
                case Status.Confirmed:
                    return Model.ApiModel.Planning.Status.Accepted;
                case Status.Rejected:
                    return Model.ApiModel.Planning.Status.Rejected;
                case Status.Dependent:
                    return Model.ApiModel.Planning.Status.Dependant;
                default:
                    throw new NotSupportedException("The status: " + status + " is not recognized");
            }
        }

        /// <summary>
        /// This is the only way in for Locked. Status.Dependent returns Dependant here too, since
        /// the planner enum keeps that spelling.
        /// </summary>
        public static Model.ApiModel.Planning.Status MapPlanBlockStatusToStatus(PlanBlockStatus status)
        {
            switch (status)
            {
                case PlanBlockStatus.Created:
                    return Model.ApiModel.Planning.Status.Created;
                case PlanBlockStatus.Accepted:
                    return Model.ApiModel.Planning.Status.Accepted;
                case PlanBlockStatus.Rejected:
                    return Model.ApiModel.Planning.Status.Rejected;
                case PlanBlockStatus.Dependant:
                    return Model.ApiModel.Planning.Status.Dependant;
                case PlanBlockStatus.Locked:
                    return Model.ApiModel.Planning.Status.Locked;
                default:
                    throw new NotSupportedException("The status: " + status + " is not recognized");
            }
        }

        /// <summary>
        /// All five planner statuses have a case, so only values outside the enum throw. A planner
        /// status can round-trip through PlanBlockStatus, Locked included.
        /// </summary>
        public static PlanBlockStatus MapStatusToPlanBlockStatus(Model.ApiModel.Planning.Status status)
        {
            switch (status)
            {
                case Model.ApiModel.Planning.Status.Created:
                    return PlanBlockStatus.Created;
                case Model.ApiModel.Planning.Status.Accepted:
                    return PlanBlockStatus.Accepted;
                case Model.ApiModel.Planning.Status.Rejected:
                    return PlanBlockStatus.Rejected;
                case Model.ApiModel.Planning.Status.Locked:
                    return PlanBlockStatus.Locked;
                case Model.ApiModel.Planning.Status.Dependant:
                    return PlanBlockStatus.Dependant;
                default:
                    throw new NotSupportedException("The status: " + status + " is not recognized");
            }
        }
    }
}
