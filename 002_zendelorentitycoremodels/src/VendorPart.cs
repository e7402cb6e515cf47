/*
 * Ties one Item to one Vendor within a Company and keeps that vendor's part number, costs, package
 * size and lead times for it.
 */
using System;

namespace zendelor.entity.core.models
{
    public partial class VendorPart
    {
        public int IxVendorPart { get; set; }
        public int IxCompany { get; set; }
        public int IxVendor { get; set; }
        public int IxItem { get; set; }
        public string VendorPartNumber { get; set; }
        /// <summary>
        /// LastCost, ReplacementCost and the lead-time averages are non-nullable doubles, so an
        /// unset one reads 0 rather than null.
        /// </summary>
        public double LastCost { get; set; }
        public DateTime? LastPriceUpdate { get; set; }
        public int TimesReceived { get; set; }
        public string Picture { get; set; }
        public string WebLink { get; set; }
        public string PackagePart { get; set; }
        public int PackageQty { get; set; }
        public bool PackageRound { get; set; }
        public bool Preferred { get; set; }
        public double AvgLeadTime { get; set; }
        public double ReplacementCost { get; set; }
        public double AvgTotalLeadTime { get; set; }
        public DateTime? LastReceiptDate { get; set; }
        /// <summary>
        /// OrderLeadTime is an int here while Vendor.OrderLeadTime is a nullable double, so values
        /// moved between them need conversion and a null check.
        /// </summary>
        public int OrderLeadTime { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual Vendor IxVendorNavigation { get; set; }
    }
}
