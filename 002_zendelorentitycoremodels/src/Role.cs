/*
 * Describes a role with a display ViewOrder and three link collections, filled from the
 * CompanyRole, RoleRuleSclaim and UserRole rows that refer to it.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class Role
    {
        /// <summary>
        /// All three sets start empty, so a new role can take links before any are loaded.
        /// </summary>
        public Role()
        {
            CompanyRoles = new HashSet<CompanyRole>();
            RoleRuleSclaims = new HashSet<RoleRuleSclaim>();
            UserRoles = new HashSet<UserRole>();
        }

        public int IxRole { get; set; }
        public string RoleName { get; set; }
        public string Description { get; set; }
        public int ViewOrder { get; set; }

        public virtual ICollection<CompanyRole> CompanyRoles { get; set; }
        public virtual ICollection<RoleRuleSclaim> RoleRuleSclaims { get; set; }
        public virtual ICollection<UserRole> UserRoles { get; set; }
    }
}
