/*
 * Records a Nonce string used by a user, with the user's required key and the TimeStamp of its
 * use.
 */
using System;

namespace zendelor.entity.core.models
{
    public partial class UsedNonce
    {
        public int IxUsedNonce { get; set; }
        public int IxUser { get; set; }
        public string Nonce { get; set; }
        public DateTime TimeStamp { get; set; }

        public virtual User IxUserNavigation { get; set; }
    }
}
