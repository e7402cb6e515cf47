/*
 * The header of a transfer between two Location rows for one company, with status, requesting
 * user, contacts at each end, comments and an optional deliver date, and ReqTransLines beneath it.
 * Every link is a required int, and among the value fields only DeliverDate is nullable.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class ReqTransHeader
    {
        public ReqTransHeader()
        {
            ReqTransLines = new HashSet<ReqTransLine>();
        }

        public int IxReqTransHeader { get; set; }
        public int IxCompany { get; set; }
        public int IxTransferStatus { get; set; }
        public int IxFromWarehouse { get; set; }
        /// <summary>
        /// IxFromWarehouse and IxToWarehouse both point at Location through separate navigations,
        /// and nothing here requires them to differ.
        /// </summary>
        public int IxToWarehouse { get; set; }
        public int IxRequestedBy { get; set; }
        public DateTime CreateDate { get; set; }
        public string AttnFrom { get; set; }
        public string AttnTo { get; set; }
        public string Comments { get; set; }
        public string ExternalId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Flag is a plain int that defaults to 0, with no values defined here.
        /// </summary>
        public int Flag { get; set; }
        public DateTime? DeliverDate { get; set; }
        public string FromContactName { get; set; }
        /// <summary>
        /// The contact name, phone and email for each end are free strings kept on the header,
        /// separate from any Phone or Email rows.
        /// </summary>
        public string FromContactPhone { get; set; }
        public string FromContactEmail { get; set; }
        public string ToContactName { get; set; }
        public string ToContactPhone { get; set; }
        public string ToContactEmail { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Location IxFromWarehouseNavigation { get; set; }
        public virtual User IxRequestedByNavigation { get; set; }
        public virtual Location IxToWarehouseNavigation { get; set; }
        public virtual TransferStatu IxTransferStatusNavigation { get; set; }
        public virtual ICollection<ReqTransLine> ReqTransLines { get; set; }
    }
}
