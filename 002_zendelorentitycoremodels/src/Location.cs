/*
 * Describes one location: settings flags, return-policy texts, shipping fields, nine printer keys,
 * three format keys and an optional parent location. Each optional Ix key is an int? paired with a
 * Navigation property of the same stem. Keys and references are separate auto-properties, so code
 * that edits a location in memory must set both. The constructor starts every collection empty, so
 * children can be attached to a new Location at once.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Location
    {
        /// <summary>
        /// All nineteen collections start as empty HashSets; none is created lazily later.
        /// </summary>
        public Location()
        {
            BinGroupNames = new HashSet<BinGroupName>();
            CompanyLocations = new HashSet<CompanyLocation>();
            EbayLocations = new HashSet<EbayLocation>();
            // Holds child locations whose IxParent points here. Adding a child to this set does
            // not set the child's IxParent or IxParentNavigation, and setting those does not add
            // the child here, so building a tree in memory means updating both sides.
            InverseIxParentNavigation = new HashSet<Location>();
            ItemTransactions = new HashSet<ItemTransaction>();
            LocationAddresses = new HashSet<LocationAddress>();
            LocationApplications = new HashSet<LocationApplication>();
            // LocationBinItem relates to Location through two separate references, so each gets
            // its own set here; one LocationBinItem can belong to both sets.
            LocationBinItemIxLocationNavigations = new HashSet<LocationBinItem>();
            LocationBinItemIxTempLocationNavigations = new HashSet<LocationBinItem>();
            LocationBins = new HashSet<LocationBin>();
            LocationCompanyGlobalizations = new HashSet<LocationCompanyGlobalization>();
            LocationItems = new HashSet<LocationItem>();
            LocationMarkets = new HashSet<LocationMarket>();
            LocationPhones = new HashSet<LocationPhone>();
            Poheaders = new HashSet<Poheader>();
            // Same split for ReqTransHeader, which has from-warehouse and to-warehouse references
            // to Location; one location can appear on either side.
            ReqTransHeaderIxFromWarehouseNavigations = new HashSet<ReqTransHeader>();
            ReqTransHeaderIxToWarehouseNavigations = new HashSet<ReqTransHeader>();
            UserLocations = new HashSet<UserLocation>();
            Users = new HashSet<User>();
        }

        public int IxLocation { get; set; }
        /// <summary>
        /// IxLocationType is the only non-nullable key besides IxLocation, so every location
        /// carries a type value, 0 when unset.
        /// </summary>
        public int IxLocationType { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// This printer key and the eight like it below are nullable ints, each paired with its own
        /// CompanyPrinter reference. Several may hold the same printer id, and null means no
        /// printer of that kind is set.
        /// </summary>
        public int? IxPacklistPrinter { get; set; }
        public int? IxShipLabelPrinter { get; set; }
        public bool UseLocations { get; set; }
        public int? IxPutawayPrinter { get; set; }
        public int? IxDefaultPrinter { get; set; }
        public int? IxWorkOrderPrinter { get; set; }
        public bool UsePriceTags { get; set; }
        public int? IxUpclabelPrinter { get; set; }
        public bool ReturnTo { get; set; }
        public bool NoInventory { get; set; }
        public bool PickItems { get; set; }
        public bool PrimaryPick { get; set; }
        /// <summary>
        /// Aisle, shelf and bin formats each point at LocationFormat on their own, so a location
        /// may use different formats for each or leave any of them null.
        /// </summary>
        public int? IxAisleLocationFormat { get; set; }
        public int? IxShelfLocationFormat { get; set; }
        public int? IxBinLocationFormat { get; set; }
        /// <summary>
        /// Nullable, so null (not set) is distinct from 0 counts per day.
        /// </summary>
        public int? CycleCountsPerDay { get; set; }
        /// <summary>
        /// bool? has three states, true, false and null, so readers must handle null before using
        /// Value.
        /// </summary>
        public bool? AutoCreateNewPart { get; set; }
        public string ReturnPolicy { get; set; }
        public string StockReturnPolicy { get; set; }
        public string SpecialReturnPolicy { get; set; }
        public string CustomReturnPolicy { get; set; }
        public string Wologo { get; set; }
        public int? IxReceivingCheckPrinter { get; set; }
        public int? IxPickSheetPrinter { get; set; }
        public string FedExMeterNumber { get; set; }
        /// <summary>
        /// Both end-of-day times are nullable and read null until set; ForceFedExEod below is a
        /// plain flag the class does not tie to them.
        /// </summary>
        public DateTime? FedExLastEndOfDay { get; set; }
        public DateTime? FedExEndOfDayTime { get; set; }
        public int? IxFedExShipLabelPrinter { get; set; }
        public string FedExEodemail { get; set; }
        public bool ForceFedExEod { get; set; }
        public string ShortAbbrev { get; set; }
        public bool PurchaseLocation { get; set; }
        public bool Active { get; set; }
        public string OtherDetails { get; set; }
        /// <summary>
        /// Gives locations a self-referencing parent link; null means this location has no parent.
        /// </summary>
        public int? IxParent { get; set; }

        /// <summary>
        /// References matching the nullable keys above; several printer references may point to the
        /// same CompanyPrinter.
        /// </summary>
        public virtual LocationFormat IxAisleLocationFormatNavigation { get; set; }
        public virtual LocationFormat IxBinLocationFormatNavigation { get; set; }
        public virtual CompanyPrinter IxDefaultPrinterNavigation { get; set; }
        public virtual CompanyPrinter IxFedExShipLabelPrinterNavigation { get; set; }
        public virtual LocationType IxLocationTypeNavigation { get; set; }
        public virtual CompanyPrinter IxPacklistPrinterNavigation { get; set; }
        public virtual Location IxParentNavigation { get; set; }
        public virtual CompanyPrinter IxPickSheetPrinterNavigation { get; set; }
        public virtual CompanyPrinter IxPutawayPrinterNavigation { get; set; }
        public virtual CompanyPrinter IxReceivingCheckPrinterNavigation { get; set; }
        public virtual LocationFormat IxShelfLocationFormatNavigation { get; set; }
        public virtual CompanyPrinter IxShipLabelPrinterNavigation { get; set; }
        public virtual CompanyPrinter IxUpclabelPrinterNavigation { get; set; }
        public virtual CompanyPrinter IxWorkOrderPrinterNavigation { get; set; }
        public virtual ICollection<BinGroupName> BinGroupNames { get; set; }
        public virtual ICollection<CompanyLocation> CompanyLocations { get; set; }
        public virtual ICollection<EbayLocation> EbayLocations { get; set; }
        public virtual ICollection<Location> InverseIxParentNavigation { get; set; }
        public virtual ICollection<ItemTransaction> ItemTransactions { get; set; }
        public virtual ICollection<LocationAddress> LocationAddresses { get; set; }
        public virtual ICollection<LocationApplication> LocationApplications { get; set; }
        public virtual ICollection<LocationBinItem> LocationBinItemIxLocationNavigations { get; set; }
        public virtual ICollection<LocationBinItem> LocationBinItemIxTempLocationNavigations { get; set; }
        public virtual ICollection<LocationBin> LocationBins { get; set; }
        public virtual ICollection<LocationCompanyGlobalization> LocationCompanyGlobalizations { get; set; }
        public virtual ICollection<LocationItem> LocationItems { get; set; }
        public virtual ICollection<LocationMarket> LocationMarkets { get; set; }
        public virtual ICollection<LocationPhone> LocationPhones { get; set; }
        public virtual ICollection<Poheader> Poheaders { get; set; }
        public virtual ICollection<ReqTransHeader> ReqTransHeaderIxFromWarehouseNavigations { get; set; }
        public virtual ICollection<ReqTransHeader> ReqTransHeaderIxToWarehouseNavigations { get; set; }
        public virtual ICollection<UserLocation> UserLocations { get; set; }
        public virtual ICollection<User> Users { get; set; }
    }
}
