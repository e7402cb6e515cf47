/*
 * Describes one package within a ShippingDoc, with its size, costs and latest tracking details.
 * IxShippingDoc is required, so each package belongs to exactly one document, whose
 * ShippingDocPackages collection lists it. Serial items and order lines can also point at a
 * package directly through the two collections, which start empty.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class ShippingDocPackage
    {
        public ShippingDocPackage()
        {
            OrderLines = new HashSet<OrderLine>();
            SerialItems = new HashSet<SerialItem>();
        }

        public int IxShippingDocPackage { get; set; }
        public int IxShippingDoc { get; set; }
        /// <summary>
        /// IxCompany is stored here as well as on the parent ShippingDoc, and nothing in this class
        /// checks that the two agree.
        /// </summary>
        public int IxCompany { get; set; }
        public int? PackageNumber { get; set; }
        public string TrackingNumber { get; set; }
        /// <summary>
        /// Dimensions and Weight are nullable, so null means no value was recorded, which is
        /// distinct from 0.
        /// </summary>
        public double? Height { get; set; }
        public double? Width { get; set; }
        public double? Depth { get; set; }
        public double? Weight { get; set; }
        public string ReturnTrackingNumber { get; set; }
        public double ShippingCost { get; set; }
        public double Discounts { get; set; }
        public double FuelCharge { get; set; }
        public double ShippingAmount { get; set; }
        public int? IxFedExPackageType { get; set; }
        public DateTime? TrackingUpdateTime { get; set; }
        public string TrackingStatus { get; set; }
        public DateTime? TrackingLastActivity { get; set; }
        public DateTime? TrackingEstimatedDelivery { get; set; }
        public DateTime? TrackingDeliveryDate { get; set; }
        public string TrackingLastInTransitCity { get; set; }
        public string TrackingLastInTransitState { get; set; }
        public string TrackingMessage { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual FedExPackageType IxFedExPackageTypeNavigation { get; set; }
        public virtual ShippingDoc IxShippingDocNavigation { get; set; }
        public virtual ICollection<OrderLine> OrderLines { get; set; }
        public virtual ICollection<SerialItem> SerialItems { get; set; }
    }
}
