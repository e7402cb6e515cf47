/*
 * Pairs one Phone with one Smscarrier, each held as an int key and as a reference that nothing
 * here keeps aligned.
 */
namespace zendelor.entity.core.models
{
    public class PhoneSmscarrier
    {
        public int IxPhoneSmscarrier { get; set; }
        public int IxPhone { get; set; }
        public int IxSmscarrier { get; set; }

        public virtual Phone IxPhoneNavigation { get; set; }
        public virtual Smscarrier IxSmscarrierNavigation { get; set; }
    }
}
