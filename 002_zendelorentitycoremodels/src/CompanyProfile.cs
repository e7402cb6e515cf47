/*
 * Links one company to one Profile record by key, with both objects reachable through the
 * navigation properties.
 */
namespace zendelor.entity.core.models
{
    public partial class CompanyProfile
    {
        public int IxCompanyProfile { get; set; }
        public int IxCompany { get; set; }
        public int IxProfile { get; set; }

        public virtual Company IxCompanyNavigation { get; set; } = null!;
        public virtual Profile IxProfileNavigation { get; set; } = null!;
    }
}
