/*
 * Holds one line of a transfer under a ReqTransHeader: an item moved from one LocationBin to
 * another, with picking and receiving details. Each Ix int property is a key whose matching
 * Navigation property carries the related row. Nullable keys and dates stay null until that step
 * is recorded.
 */
using System;

namespace zendelor.entity.core.models
{
    public partial class ReqTransLine
    {
        public int IxReqTransLine { get; set; }
        public int IxReqTransHeader { get; set; }
        public int IxTransferStatus { get; set; }
        public int IxFromLocationBin { get; set; }
        public int IxToLocationBin { get; set; }
        public int IxItem { get; set; }
        /// <summary>
        /// Quantity and PickedQty are nullable, so null (not yet set) stays distinct from 0.
        /// ReceivedQty is a plain double and starts at 0 on a new instance.
        /// </summary>
        public double? Quantity { get; set; }
        public int? IxPickedBy { get; set; }
        public double? PickedQty { get; set; }
        public DateTime? PickedTime { get; set; }
        public string CustomerJobNumber { get; set; }
        public int PalletId { get; set; }
        public string ExternalLineId { get; set; }
        public double ReceivedQty { get; set; }
        public DateTime? ReceivedDateTime { get; set; }
        public int? IxReceivedBy { get; set; }
        public DateTime? ShipDate { get; set; }
        public int SerialNumber { get; set; }

        public virtual LocationBin IxFromLocationBinNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual User IxPickedByNavigation { get; set; }
        public virtual User IxReceivedByNavigation { get; set; }
        public virtual ReqTransHeader IxReqTransHeaderNavigation { get; set; }
        public virtual LocationBin IxToLocationBinNavigation { get; set; }
        public virtual TransferStatu IxTransferStatusNavigation { get; set; }
    }
}
