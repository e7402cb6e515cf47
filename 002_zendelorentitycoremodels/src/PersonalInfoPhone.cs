/*
 * Pairs one PersonalInfo with one Phone; each side is held as an int key and as a reference, which
 * nothing here keeps in step.
 */
namespace zendelor.entity.core.models
{
    public class PersonalInfoPhone
    {
        public int IxPersonalInfoPhone { get; set; }
        public int IxPersonalInfo { get; set; }
        public int IxPhone { get; set; }

        public virtual PersonalInfo IxPersonalInfoNavigation { get; set; }
        public virtual Phone IxPhoneNavigation { get; set; }
    }
}
