/*
 * A system operator's id, name, type and an optional CRM company id.
 */
using System;
namespace Brivero.Puma.Api.Dto.Ui
{
    public class SystemOperator
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public Guid? CRM_CompanyID { get; set; }
        public SystemOperatorType SystemOperatorType { get; set; }
    }
}
