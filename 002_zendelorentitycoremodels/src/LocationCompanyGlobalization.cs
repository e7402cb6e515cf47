/*
 * Links one location to one company globalization record, with a navigation property of the
 * matching type beside each int id.
 */
namespace zendelor.entity.core.models
{
    public partial class LocationCompanyGlobalization
    {
        public int IxLocationCompanyGlobalization { get; set; }
        public int IxLocation { get; set; }
        public int IxCompanyGlobalization { get; set; }

        public virtual CompanyGlobalization IxCompanyGlobalizationNavigation { get; set; }
        public virtual Location IxLocationNavigation { get; set; }
    }
}
