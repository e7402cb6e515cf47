/*
 * Keeps per-location stock figures for one item of one company: reorder settings, on-hand and
 * committed quantities, averages, yearly sales totals and cycle-count data. Quantities are ints,
 * while costs, sales, averages and turns are doubles. The nullable timestamps stay null when
 * unset.
 */
using System;

namespace zendelor.entity.core.models
{
    public partial class LocationItem
    {
        public int IxLocationItem { get; set; }
        public int IxCompany { get; set; }
        public int IxLocation { get; set; }
        public int IxItem { get; set; }
        /// <summary>
        /// OrderPoint, OrderQty and MinStockingLevel are plain ints, so each reads 0 when nothing
        /// has been set.
        /// </summary>
        public int OrderPoint { get; set; }
        public int OrderQty { get; set; }
        public int QtyOnHand { get; set; }
        public int QtyCommitted { get; set; }
        public int AvgLeadTimeDays { get; set; }
        public double AvgCost { get; set; }
        public double AvgOnHand { get; set; }
        public DateTime? LastAvgCalc { get; set; }
        public DateTime DateCreated { get; set; }
        public bool LockControls { get; set; }
        public DateTime? LastCounted { get; set; }
        public int MinStockingLevel { get; set; }
        public double YearSales { get; set; }
        public double YearCost { get; set; }
        public int TimesSold { get; set; }
        public int LostSales { get; set; }
        public int LostSalesQty { get; set; }
        public double Turns { get; set; }
        public double YearQtySold { get; set; }
        public DateTime? LastCycleCount { get; set; }
        /// <summary>
        /// Optional user assigned to count this item here; null leaves it unassigned, and
        /// IxCountAssignedToNavigation holds that user.
        /// </summary>
        public int? IxCountAssignedTo { get; set; }
        public int CountPriority { get; set; }
        /// <summary>
        /// Text for order-point alerts; OpalertSent is a separate flag, and nothing in this class
        /// ties the two together.
        /// </summary>
        public string OrderPointAlertEmail { get; set; }
        public bool OpalertSent { get; set; }
        public DateTime? UpdateTime { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual User IxCountAssignedToNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual Location IxLocationNavigation { get; set; }
    }
}
