/*
 * Tracks a single serialized unit of an Item for a company from receipt through order, shipping,
 * return and inspection. Required int keys tie it to its company, item and LocationBin. Most other
 * links are nullable keys paired with a Navigation property, so a null key means that link is not
 * set yet. Eight navigations point to User, one for each step they record (received, returned,
 * matched, shipped, physical count, inspection and two temporary holders), which is why each has
 * its own key.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class SerialItem
    {
        /// <summary>
        /// OrderLines and ShippingLines start empty, so code can add links to a new unit before
        /// saving it.
        /// </summary>
        public SerialItem()
        {
            OrderLines = new HashSet<OrderLine>();
            ShippingLines = new HashSet<ShippingLine>();
        }

        public int IxSerialItem { get; set; }
        public int IxCompany { get; set; }
        public int IxItem { get; set; }
        public int? IxInvoice { get; set; }
        /// <summary>
        /// SerialNumber is a 64-bit long, but ReqTransLine.SerialNumber is an int, so a value above
        /// int.MaxValue (2147483647) cannot be moved into it without loss.
        /// </summary>
        public long SerialNumber { get; set; }
        public int? IxGlaccount { get; set; }
        public string VendorSerialNumber { get; set; }
        public int? IxVendor { get; set; }
        public string VendorInvoice { get; set; }
        public string VendorPartNumber { get; set; }
        /// <summary>
        /// Money values are doubles, so sums are binary approximations: 0.1 + 0.2 gives
        /// 0.30000000000000004, not 0.3, and exact equality checks on totals can fail.
        /// </summary>
        public double Cost { get; set; }
        public double Glcost { get; set; }
        /// <summary>
        /// Nullable dates such as ReceiveDate, OutOfService, ShipDate and PhysicalTaken stay null
        /// until that event is written.
        /// </summary>
        public DateTime? ReceiveDate { get; set; }
        public int? IxReceivedBy { get; set; }
        public int? IxOrder { get; set; }
        public int? IxCustomer { get; set; }
        public string ComponentName { get; set; }
        public DateTime? OutOfService { get; set; }
        public int? IxReturnedBy { get; set; }
        public double CreditAmount { get; set; }
        public string Rma { get; set; }
        public string TrackingNumber { get; set; }
        public double Sell { get; set; }
        public int? IxMatchedBy { get; set; }
        public DateTime? ShipDate { get; set; }
        public int? IxShippedBy { get; set; }
        public int? IxApstatus { get; set; }
        public int? IxShipStatus { get; set; }
        public int? IxRmastatus { get; set; }
        public bool LostInventory { get; set; }
        public DateTime? PhysicalTaken { get; set; }
        public int? IxPhysicalBy { get; set; }
        public DateTime? SortDate { get; set; }
        /// <summary>
        /// ExcludeFromPricing is an int rather than a bool, so it can hold values other than 0 and
        /// 1.
        /// </summary>
        public int ExcludeFromPricing { get; set; }
        public int? IxShippingDoc { get; set; }
        public bool PrintPutaway { get; set; }
        public int IxLocationBin { get; set; }
        public double RetailPrice { get; set; }
        public bool Forecasted { get; set; }
        public bool Replaced { get; set; }
        public double Discount1 { get; set; }
        public double Discount2 { get; set; }
        public string ScanBarCode { get; set; }
        /// <summary>
        /// AdditionalInfo and AdditionalInfo1 through AdditionalInfo5 are six separate free-text
        /// strings, and this class imposes no structure on them.
        /// </summary>
        public string AdditionalInfo { get; set; }
        public bool ContainsBackorderedItems { get; set; }
        public int? PalletId { get; set; }
        public int? IxPoheader { get; set; }
        public string CustomerJobNumber { get; set; }
        public int? IxShippingDocPackage { get; set; }
        public bool ShippingPackageSingleItem { get; set; }
        public int? IxTempTransferUserId { get; set; }
        public string AdditionalInfo1 { get; set; }
        public string AdditionalInfo2 { get; set; }
        public string AdditionalInfo3 { get; set; }
        public string AdditionalInfo4 { get; set; }
        public string AdditionalInfo5 { get; set; }
        public int? IxDiscardReason { get; set; }
        public int PartSeqNumber { get; set; }
        public int? IxInspectedBy { get; set; }
        public DateTime? InspectedDateTime { get; set; }
        public bool FitRequired { get; set; }
        public int? IxTempPalletBuildUserId { get; set; }

        public virtual Apstatu IxApstatusNavigation { get; set; }
        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Customer IxCustomerNavigation { get; set; }
        public virtual DiscardReason IxDiscardReasonNavigation { get; set; }
        public virtual Glaccount IxGlaccountNavigation { get; set; }
        public virtual User IxInspectedByNavigation { get; set; }
        public virtual Invoice IxInvoiceNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual LocationBin IxLocationBinNavigation { get; set; }
        public virtual User IxMatchedByNavigation { get; set; }
        public virtual Order IxOrderNavigation { get; set; }
        public virtual User IxPhysicalByNavigation { get; set; }
        public virtual Poheader IxPoheaderNavigation { get; set; }
        public virtual User IxReceivedByNavigation { get; set; }
        public virtual User IxReturnedByNavigation { get; set; }
        public virtual Rmastatu IxRmastatusNavigation { get; set; }
        public virtual ShipStatu IxShipStatusNavigation { get; set; }
        public virtual User IxShippedByNavigation { get; set; }
        public virtual ShippingDoc IxShippingDocNavigation { get; set; }
        public virtual ShippingDocPackage IxShippingDocPackageNavigation { get; set; }
        /// <summary>
        /// These two User navigations pair with IxTempPalletBuildUserId and IxTempTransferUserId
        /// and drop the Navigation suffix used elsewhere.
        /// </summary>
        public virtual User IxTempPalletBuildUser { get; set; }
        public virtual User IxTempTransferUser { get; set; }
        public virtual Vendor IxVendorNavigation { get; set; }
        public virtual ICollection<OrderLine> OrderLines { get; set; }
        public virtual ICollection<ShippingLine> ShippingLines { get; set; }
    }
}
