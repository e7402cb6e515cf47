/*
 * Describes one named division of a company and gathers its projects and its user-division links.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class CompanyDivision
    {
        /// <summary>
        /// Both sets start empty so projects and user links can be added to a new division at once.
        /// </summary>
        public CompanyDivision()
        {
            Projects = new HashSet<Project>();
            UserCompanyDivisions = new HashSet<UserCompanyDivision>();
        }

        public int IxCompanyDivision { get; set; }
        public int IxCompany { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }

        public virtual Company IxCompanyNavigation { get; set; } = null!;
        public virtual ICollection<Project> Projects { get; set; }
        public virtual ICollection<UserCompanyDivision> UserCompanyDivisions { get; set; }
    }
}
