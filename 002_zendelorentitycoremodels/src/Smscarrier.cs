/*
 * Names a Smscarrier with its Domain text and other details; PhoneSmscarriers lists the phone
 * links that refer to it and starts empty.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class Smscarrier
    {
        public Smscarrier()
        {
            PhoneSmscarriers = new HashSet<PhoneSmscarrier>();
        }

        public int IxSmscarrier { get; set; }
        public string Name { get; set; }
        public string Domain { get; set; }
        public string Otherdetails { get; set; }

        public virtual ICollection<PhoneSmscarrier> PhoneSmscarriers { get; set; }
    }
}
