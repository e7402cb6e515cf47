/*
 * Pairs one PersonalInfo with one Email; each side is held both as an int key and as a reference,
 * and nothing here keeps the two in step.
 */
namespace zendelor.entity.core.models
{
    public class PersonalInfoEmail
    {
        public int IxPersonalInfoEmail { get; set; }
        public int IxPersonalInfo { get; set; }
        public int IxEmail { get; set; }

        public virtual Email IxEmailNavigation { get; set; }
        public virtual PersonalInfo IxPersonalInfoNavigation { get; set; }
    }
}
