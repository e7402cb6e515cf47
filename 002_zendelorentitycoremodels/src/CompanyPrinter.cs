/*
 * Names one printer of a company, with an optional default tray, and collects every Location and
 * ShippingDoc that refers to it. A Location can point at a printer through several separate keys,
 * as names such as LocationIxPickSheetPrinterNavigations and LocationIxPacklistPrinterNavigations
 * show, so each role gets its own inverse collection. ShippingDoc does the same for its label
 * printer and its printer name. One Location can therefore appear in several of these sets when it
 * uses this printer for several roles.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class CompanyPrinter
    {
        /// <summary>
        /// All eleven inverse sets start empty and are independent, so adding a Location to one
        /// says nothing about the others.
        /// </summary>
        public CompanyPrinter()
        {
            LocationIxDefaultPrinterNavigations = new HashSet<Location>();
            LocationIxFedExShipLabelPrinterNavigations = new HashSet<Location>();
            LocationIxPacklistPrinterNavigations = new HashSet<Location>();
            LocationIxPickSheetPrinterNavigations = new HashSet<Location>();
            LocationIxPutawayPrinterNavigations = new HashSet<Location>();
            LocationIxReceivingCheckPrinterNavigations = new HashSet<Location>();
            LocationIxShipLabelPrinterNavigations = new HashSet<Location>();
            LocationIxUpclabelPrinterNavigations = new HashSet<Location>();
            LocationIxWorkOrderPrinterNavigations = new HashSet<Location>();
            ShippingDocIxLabelPrinterNameNavigations = new HashSet<ShippingDoc>();
            ShippingDocIxPrinterNameNavigations = new HashSet<ShippingDoc>();
        }

        public int IxCompanyPrinter { get; set; }
        public int IxCompany { get; set; }
        /// <summary>
        /// Required in type, but null at runtime on a new instance until assigned.
        /// </summary>
        public string Name { get; set; } = null!;
        public string? DefaultTray { get; set; }

        public virtual Company IxCompanyNavigation { get; set; } = null!;
        public virtual ICollection<Location> LocationIxDefaultPrinterNavigations { get; set; }
        public virtual ICollection<Location> LocationIxFedExShipLabelPrinterNavigations { get; set; }
        public virtual ICollection<Location> LocationIxPacklistPrinterNavigations { get; set; }
        public virtual ICollection<Location> LocationIxPickSheetPrinterNavigations { get; set; }
        public virtual ICollection<Location> LocationIxPutawayPrinterNavigations { get; set; }
        public virtual ICollection<Location> LocationIxReceivingCheckPrinterNavigations { get; set; }
        public virtual ICollection<Location> LocationIxShipLabelPrinterNavigations { get; set; }
        public virtual ICollection<Location> LocationIxUpclabelPrinterNavigations { get; set; }
        public virtual ICollection<Location> LocationIxWorkOrderPrinterNavigations { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocIxLabelPrinterNameNavigations { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocIxPrinterNameNavigations { get; set; }
    }
}
