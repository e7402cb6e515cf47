/*
 * Represents one shipment for a company, optionally tied to an order and an invoice. It holds
 * addresses, carrier and method choices, printers, sizes, money totals and the users who picked,
 * packed and shipped it. Packages, serial items, order lines and invoice lines attach to it
 * through four collections, each started empty in the constructor. Several related types appear
 * twice in different roles (ship and distro address or phone, outbound and return ship method, two
 * printers), so each role has its own key and navigation pair.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class ShippingDoc
    {
        public ShippingDoc()
        {
            InvoiceLines = new HashSet<InvoiceLine>();
            OrderLines = new HashSet<OrderLine>();
            SerialItems = new HashSet<SerialItem>();
            ShippingDocPackages = new HashSet<ShippingDocPackage>();
        }

        public int IxShippingDoc { get; set; }
        public int IxCompany { get; set; }
        /// <summary>
        /// Only IxCompany and IxShipStatus are required keys; the other links are nullable and stay
        /// null until set.
        /// </summary>
        public int? IxOrder { get; set; }
        public int? IxFromLocationBin { get; set; }
        public int? IxCompanyShipMethod { get; set; }
        public string DockDoor { get; set; }
        public string ShipName { get; set; }
        public int? IxShipAddr { get; set; }
        public string TrackingNbr { get; set; }
        public DateTime? ShipDate { get; set; }
        public DateTime? DeliverBy { get; set; }
        public bool Cartons { get; set; }
        /// <summary>
        /// IxPrinterName and IxLabelPrinterName are int keys to CompanyPrinter rows, not names.
        /// </summary>
        public int? IxPrinterName { get; set; }
        public int? IxLabelPrinterName { get; set; }
        public int IxShipStatus { get; set; }
        /// <summary>
        /// ShippingAmount, ShippingTotal, SubTotal, Tax and ShippingCost are stored separately.
        /// Nothing in this class derives one from another, so code that changes one must set the
        /// others itself if they are to agree.
        /// </summary>
        public double ShippingAmount { get; set; }
        public double ShippingTotal { get; set; }
        public double SubTotal { get; set; }
        public double Tax { get; set; }
        /// <summary>
        /// Shipment dimensions are plain doubles that start at 0, unlike the nullable ones on
        /// ShippingDocPackage, so here 0 cannot be told apart from not measured.
        /// </summary>
        public double ShipmentWeight { get; set; }
        public double ShipmentHeight { get; set; }
        public double ShipmentWidth { get; set; }
        public double ShipmentDepth { get; set; }
        public int LabelStatus { get; set; }
        public bool Scheduled { get; set; }
        public int? IxInvoice { get; set; }
        public string SpecialInstructions { get; set; }
        public int? IxCompanyShipCarrier { get; set; }
        public int? ShipmentNumber { get; set; }
        public int? ShipworksRevision { get; set; }
        public int ShipWorksStatus { get; set; }
        public DateTime? ShipWorksUpdateTime { get; set; }
        public string CustomerJobNumber { get; set; }
        public string Bolnumber { get; set; }
        public string ShipAttn { get; set; }
        public int? IxPhone { get; set; }
        public double ShippingCost { get; set; }
        public string CustomerPo { get; set; }
        public bool Appointment { get; set; }
        public string CustomerShippingAccount { get; set; }
        public int? IxPickedBy { get; set; }
        public int? IxPackedBy { get; set; }
        public string DistroShipName { get; set; }
        public string DistroShipAttn { get; set; }
        public int? IxDistroShipAddr { get; set; }
        public int DistroPalletId { get; set; }
        public int? IxShippedBy { get; set; }
        /// <summary>
        /// ShipDateActual is kept apart from ShipDate; both are nullable, and either may be null
        /// while the other is set.
        /// </summary>
        public DateTime? ShipDateActual { get; set; }
        public string DistroName { get; set; }
        public int? IxDistroPhone { get; set; }
        public int? IxReturnShipMethod { get; set; }
        public int? ReturnShipLabels { get; set; }
        public string ReturnTrackingNumber { get; set; }
        /// <summary>
        /// Flag and LabelStatus are plain ints whose values are not defined in this class.
        /// </summary>
        public int Flag { get; set; }
        public bool ResidentialDelivery { get; set; }
        public bool SignatureRequired { get; set; }
        public string ExternalId { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual CompanyShipCarrier IxCompanyShipCarrierNavigation { get; set; }
        public virtual CompanyShipMethod IxCompanyShipMethodNavigation { get; set; }
        public virtual Phone IxDistroPhoneNavigation { get; set; }
        public virtual Address IxDistroShipAddrNavigation { get; set; }
        public virtual LocationBin IxFromLocationBinNavigation { get; set; }
        public virtual Invoice IxInvoiceNavigation { get; set; }
        public virtual CompanyPrinter IxLabelPrinterNameNavigation { get; set; }
        public virtual Order IxOrderNavigation { get; set; }
        public virtual User IxPackedByNavigation { get; set; }
        public virtual Phone IxPhoneNavigation { get; set; }
        public virtual User IxPickedByNavigation { get; set; }
        public virtual CompanyPrinter IxPrinterNameNavigation { get; set; }
        public virtual CompanyShipMethod IxReturnShipMethodNavigation { get; set; }
        public virtual Address IxShipAddrNavigation { get; set; }
        public virtual ShipStatu IxShipStatusNavigation { get; set; }
        public virtual User IxShippedByNavigation { get; set; }
        public virtual ICollection<InvoiceLine> InvoiceLines { get; set; }
        public virtual ICollection<OrderLine> OrderLines { get; set; }
        public virtual ICollection<SerialItem> SerialItems { get; set; }
        public virtual ICollection<ShippingDocPackage> ShippingDocPackages { get; set; }
    }
}
