/*
 * Email type lookup with a name and a description; Emails holds the email records that reference
 * it through IxEmailType.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class EmailType
    {
        public EmailType()
        {
            Emails = new HashSet<Email>();
        }

        public int IxEmailType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Email> Emails { get; set; }
    }
}
