/*
 * Names one transfer status shared by item transactions, transfer headers and transfer lines. Each
 * of the three collections gathers the rows of one kind that refer to this status.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class TransferStatu
    {
        /// <summary>
        /// All three sets start empty, so a new status can be linked right away.
        /// </summary>
        public TransferStatu()
        {
            ItemTransactions = new HashSet<ItemTransaction>();
            ReqTransHeaders = new HashSet<ReqTransHeader>();
            ReqTransLines = new HashSet<ReqTransLine>();
        }

        public int IxTransferStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual ICollection<ItemTransaction> ItemTransactions { get; set; }
        public virtual ICollection<ReqTransHeader> ReqTransHeaders { get; set; }
        public virtual ICollection<ReqTransLine> ReqTransLines { get; set; }
    }
}
