/*
 * A lookup row that names a phone type by Description; Phones starts as an empty set of the phones
 * that use it.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class PhoneType
    {
        public PhoneType()
        {
            Phones = new HashSet<Phone>();
        }

        public int IxPhoneType { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Phone> Phones { get; set; }
    }
}
