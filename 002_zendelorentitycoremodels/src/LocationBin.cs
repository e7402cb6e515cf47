/*
 * Describes one storage bin at a location, addressed by aisle, shelf and bin strings, with its
 * type, an optional zone and cycle-count settings. Nine collections gather the rows that refer to
 * this bin, from adjustments and tasks to shipping docs. The constructor starts each one empty, so
 * none is null on a new object.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class LocationBin
    {
        /// <summary>
        /// Each HashSet keeps one copy of an element that is equal to one already added, using the
        /// element type's equality.
        /// </summary>
        public LocationBin()
        {
            ItemAdjustments = new HashSet<ItemAdjustment>();
            ItemTasks = new HashSet<ItemTask>();
            ItemTransactions = new HashSet<ItemTransaction>();
            LocationBinGroupNames = new HashSet<LocationBinGroupName>();
            LocationBinItems = new HashSet<LocationBinItem>();
            ReqTransLineIxFromLocationBinNavigations = new HashSet<ReqTransLine>();
            ReqTransLineIxToLocationBinNavigations = new HashSet<ReqTransLine>();
            SerialItems = new HashSet<SerialItem>();
            ShippingDocs = new HashSet<ShippingDoc>();
        }

        public int IxLocationBin { get; set; }
        public int IxLocationBinType { get; set; }
        public int IxLocation { get; set; }
        public string Aisle { get; set; }
        public string Shelf { get; set; }
        public string Bin { get; set; }
        /// <summary>
        /// Nullable, unlike the type and location ids, so a bin can exist without a zone.
        /// </summary>
        public int? IxLocationBinZone { get; set; }
        /// <summary>
        /// SortSeq and CountPriority are nullable, so code that orders bins by them has to decide
        /// where nulls fall.
        /// </summary>
        public int? SortSeq { get; set; }
        public bool CountAutoComplete { get; set; }
        public bool ForceCycleCount { get; set; }
        /// <summary>
        /// Null when no count time is recorded; ForceCycleCount and CountAutoComplete are plain
        /// flags that always hold a value.
        /// </summary>
        public DateTime? LastCounted { get; set; }
        public int? CountPriority { get; set; }

        public virtual LocationBinType IxLocationBinTypeNavigation { get; set; }
        public virtual LocationBinZone IxLocationBinZoneNavigation { get; set; }
        public virtual Location IxLocationNavigation { get; set; }
        public virtual ICollection<ItemAdjustment> ItemAdjustments { get; set; }
        public virtual ICollection<ItemTask> ItemTasks { get; set; }
        public virtual ICollection<ItemTransaction> ItemTransactions { get; set; }
        public virtual ICollection<LocationBinGroupName> LocationBinGroupNames { get; set; }
        public virtual ICollection<LocationBinItem> LocationBinItems { get; set; }
        /// <summary>
        /// Both collections hold ReqTransLine objects; they stay separate so each way a line refers
        /// to a bin keeps its own set.
        /// </summary>
        public virtual ICollection<ReqTransLine> ReqTransLineIxFromLocationBinNavigations { get; set; }
        public virtual ICollection<ReqTransLine> ReqTransLineIxToLocationBinNavigations { get; set; }
        public virtual ICollection<SerialItem> SerialItems { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocs { get; set; }
    }
}
