/*
 * Holds an alert status record: an integer key, a name and a description.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public partial class AlertStatu
    {
        public int IxAlertStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
