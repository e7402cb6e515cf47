/*
 * Pairs a controller name and a view name with one application, through the IxApplication key and
 * its navigation property.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public partial class ApplicationControllerView
    {
        public int IxApplicationControllerView { get; set; }
        public int IxApplication { get; set; }
        public string Controller { get; set; }
        public string View { get; set; }

        public virtual Application IxApplicationNavigation { get; set; }
    }
}
