/*
 * Links one company to one application by key, with each side's object reachable through its
 * navigation property.
 */
namespace zendelor.entity.core.models
{
    public partial class CompanyApplication
    {
        public int IxCompanyApplication { get; set; }
        public int IxCompany { get; set; }
        public int IxApplication { get; set; }

        public virtual Application IxApplicationNavigation { get; set; } = null!;
        public virtual Company IxCompanyNavigation { get; set; } = null!;
    }
}
