/*
 * Links one order to one contact, with a navigation property of the matching type beside each int
 * id.
 */
namespace zendelor.entity.core.models
{
    public partial class OrderContact
    {
        public int IxOrderContact { get; set; }
        public int IxOrder { get; set; }
        public int IxContact { get; set; }

        public virtual Contact IxContactNavigation { get; set; }
        public virtual Order IxOrderNavigation { get; set; }
    }
}
