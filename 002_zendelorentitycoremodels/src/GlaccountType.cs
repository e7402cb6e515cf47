using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class GlaccountType
    {
        /// <summary>
        /// Kind of a general ledger account.
        /// </summary>
        public GlaccountType()
        {
            Glaccounts = new HashSet<Glaccount>();
        }

        public int IxGlaccountType { get; set; }

        public virtual ICollection<Glaccount> Glaccounts { get; set; }
    }
}
