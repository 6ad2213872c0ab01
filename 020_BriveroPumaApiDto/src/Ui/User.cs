/*
 * User account data with role ids and a settings map, plus two shapes for assigning roles:
 * UserRole lists one user's role ids, and UserRoleRelation pairs one user with one role.
 */
using System;
using System.Collections.Generic;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class User
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Initials { get; set; }
        public string Title { get; set; }
        public string Department { get; set; }
        public string Email { get; set; }
        public int[] RoleIds { get; set; }
        public IDictionary<string, string> Settings { get; set; }
        public bool IsDisabled { get; set; }
    }

    public class UserRole
    {
        public Guid Id { get; set; }
        public int[] RoleIds { get; set; }
    }

    public class UserRoleRelation
    {
        public Guid UserId { get; set; }
        public int RoleId { get; set; }
    }
}
