/*
 * Links one personal info record to one address, with a navigation property of the matching type
 * beside each int id.
 */
namespace zendelor.entity.core.models
{
    public partial class PersonalInfoAddress
    {
        public int IxPersonalInfoAddress { get; set; }
        public int IxPersonalInfo { get; set; }
        public int IxAddress { get; set; }

        public virtual Address IxAddressNavigation { get; set; }
        public virtual PersonalInfo IxPersonalInfoNavigation { get; set; }
    }
}
