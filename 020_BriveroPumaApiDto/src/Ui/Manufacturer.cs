/*
 * Identifies a manufacturer by Guid id and display name.
 */
using System;
namespace Brivero.Puma.Api.Dto.Ui
{
    public class Manufacturer
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
