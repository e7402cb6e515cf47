/*
 * Records one item transaction line. Location, transfer status and entering user are required,
 * while invoice, bin, picker and vendor are nullable. It carries cost, sell and discount figures
 * and several date pairs, which the class stores without checking or deriving anything.
 */
using System;

namespace zendelor.entity.core.models
{
    public class ItemTransaction
    {
        public int IxItemTransaction { get; set; }
        public int IxItem { get; set; }
        public int IxLocation { get; set; }
        public int? IxInvoice { get; set; }
        public int IxTransferStatus { get; set; }
        public int? IxLocationBin { get; set; }
        /// <summary>
        /// Two separate User references: IxTransBy is required and IxPickBy optional, each with its
        /// own Navigation property, so one user may fill both.
        /// </summary>
        public int IxTransBy { get; set; }
        public int? IxPickBy { get; set; }
        public string RecType { get; set; }
        /// <summary>
        /// IxVendor, Poid, TaskId and InvoiceLineNbr are nullable ids with no Navigation property
        /// here, so only the number is held.
        /// </summary>
        public int? IxVendor { get; set; }
        public string VendorPartNumber { get; set; }
        /// <summary>
        /// Quantity is double?, while InvoiceQty and TotalInvoiced are ints; a null Quantity is
        /// distinct from 0.
        /// </summary>
        public double? Quantity { get; set; }
        public DateTime? TransDate { get; set; }
        public int InvoiceQty { get; set; }
        public int TotalInvoiced { get; set; }
        public double Cost { get; set; }
        public double Glcost { get; set; }
        public double Sell { get; set; }
        public string CustomerNumber { get; set; }
        public string Glcode { get; set; }
        public int? Poid { get; set; }
        public int? TaskId { get; set; }
        /// <summary>
        /// OrderId, ShippingDoc, PalletId and ObjectId are non-nullable, so an unset one reads 0
        /// rather than null.
        /// </summary>
        public int OrderId { get; set; }
        public int ShippingDoc { get; set; }
        /// <summary>
        /// ReservationStart/ReservationEnd and RentalFromDate/RentalToDate are independent nullable
        /// dates. The class does not require the start to come before the end, or both halves of a
        /// pair to be set together.
        /// </summary>
        public DateTime? ReservationStart { get; set; }
        public DateTime? ReservationEnd { get; set; }
        public bool PrintPutaway { get; set; }
        public DateTime? ShipDate { get; set; }
        public double RetailPrice { get; set; }
        public int? ReceiveStatus { get; set; }
        public int? SearchStatus { get; set; }
        public bool Reconciled { get; set; }
        public int? Rmareason { get; set; }
        public double PickDurationSeconds { get; set; }
        public bool Forecasted { get; set; }
        public double DiscountAmount { get; set; }
        public string Comment { get; set; }
        public DateTime? RentalFromDate { get; set; }
        public DateTime? RentalToDate { get; set; }
        public int ObjectId { get; set; }
        public double Discount1 { get; set; }
        public double Discount2 { get; set; }
        public int? InvoiceLineNbr { get; set; }
        public string CircuitId { get; set; }
        public string Ponumber { get; set; }
        public int PalletId { get; set; }
        public string ExternalId { get; set; }
        public bool SentToExternal { get; set; }
        public bool Repeatable { get; set; }

        public virtual Invoice IxInvoiceNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual LocationBin IxLocationBinNavigation { get; set; }
        public virtual Location IxLocationNavigation { get; set; }
        public virtual User IxPickByNavigation { get; set; }
        public virtual User IxTransByNavigation { get; set; }
        public virtual TransferStatu IxTransferStatusNavigation { get; set; }
    }
}
