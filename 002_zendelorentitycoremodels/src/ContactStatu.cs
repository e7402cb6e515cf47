/*
 * Status lookup with a name and a description; Contacts holds the contacts whose IxContactStatus
 * refers to this row.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class ContactStatu
    {
        public ContactStatu()
        {
            Contacts = new HashSet<Contact>();
        }

        public int IxContactStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Contact> Contacts { get; set; }
    }
}
