/*
 * Links one location to one phone, with a navigation property of the matching type beside each int
 * id.
 */
namespace zendelor.entity.core.models
{
    public partial class LocationPhone
    {
        public int IxLocationPhone { get; set; }
        public int IxLocation { get; set; }
        public int IxPhone { get; set; }

        public virtual Location IxLocationNavigation { get; set; }
        public virtual Phone IxPhoneNavigation { get; set; }
    }
}
