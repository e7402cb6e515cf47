/*
 * Links one User to one CompanyDivision through two integer keys, each paired with a navigation
 * that starts null on a new object.
 */
namespace zendelor.entity.core.models
{
    public partial class UserCompanyDivision
    {
        public int IxUserCompanyDivision { get; set; }
        public int IxUser { get; set; }
        public int IxCompanyDivision { get; set; }

        public virtual CompanyDivision IxCompanyDivisionNavigation { get; set; }
        public virtual User IxUserNavigation { get; set; }
    }
}
