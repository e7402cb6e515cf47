/*
 * Links one company to one Location record by key, with both objects reachable through the
 * navigation properties.
 */
namespace zendelor.entity.core.models
{
    public partial class CompanyLocation
    {
        public int IxCompanyLocation { get; set; }
        public int IxCompany { get; set; }
        public int IxLocation { get; set; }

        public virtual Company IxCompanyNavigation { get; set; } = null!;
        public virtual Location IxLocationNavigation { get; set; } = null!;
    }
}
