/*
 * Records one quantity change for an item in a bin, with required keys for item, status, reason,
 * bin, company and entering user, plus an optional serial item, pallet and date.
 */
using System;

namespace zendelor.entity.core.models
{
    public class ItemAdjustment
    {
        public int IxItemAdjustment { get; set; }
        public int IxItem { get; set; }
        public int IxAdjustmentStatus { get; set; }
        public int IxAdjustmentReason { get; set; }
        public int IxLocationBin { get; set; }
        public int IxCompany { get; set; }
        /// <summary>
        /// IxSerialItem and PalletId are bare nullable ids; this class has no Navigation property
        /// for them.
        /// </summary>
        public int? IxSerialItem { get; set; }
        public DateTime? Dated { get; set; }
        public int Qty { get; set; }
        public int IxEnteredBy { get; set; }
        public string CustomerJobNumber { get; set; }
        public string Ponumber { get; set; }
        public int? PalletId { get; set; }
        /// <summary>
        /// OriginalQty and OriginalBinQty are stored apart from Qty; nothing in this class derives
        /// one from another.
        /// </summary>
        public int OriginalQty { get; set; }
        public int OriginalBinQty { get; set; }
        public string ReferringDoc { get; set; }

        public virtual AdjustmentReason IxAdjustmentReasonNavigation { get; set; }
        public virtual AdjustmentStatu IxAdjustmentStatusNavigation { get; set; }
        public virtual Company IxCompanyNavigation { get; set; }
        public virtual User IxEnteredByNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual LocationBin IxLocationBinNavigation { get; set; }
    }
}
