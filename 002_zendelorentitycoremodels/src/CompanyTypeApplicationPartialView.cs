/*
 * Link row that ties one company type to one application. It names the controller, view and
 * partial view strings to use for that pair.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public partial class CompanyTypeApplicationPartialView
    {
        public int IxCompanyTypeApplicationPartialView { get; set; }
        public int IxCompanyType { get; set; }
        public int IxApplication { get; set; }
        public string Controller { get; set; }
        public string View { get; set; }
        public string PartialView { get; set; }

        public virtual Application IxApplicationNavigation { get; set; }
        public virtual CompanyType IxCompanyTypeNavigation { get; set; }
    }
}
