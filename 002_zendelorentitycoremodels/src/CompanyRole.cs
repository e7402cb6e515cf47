/*
 * Links one company to one Role record by key, with both objects reachable through navigation
 * properties.
 */
namespace zendelor.entity.core.models
{
    public partial class CompanyRole
    {
        public int IxCompanyRole { get; set; }
        public int IxCompany { get; set; }
        public int IxRole { get; set; }

        public virtual Company IxCompanyNavigation { get; set; } = null!;
        public virtual Role IxRoleNavigation { get; set; } = null!;
    }
}
