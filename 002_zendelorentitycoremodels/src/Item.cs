/*
 * Holds one item record as a plain data class: scalar columns, integer keys that point at related
 * rows, object references for those rows, and collections of rows that point back at the item.
 * Each integer key and its matching Navigation property are separate auto-properties, so assigning
 * one never updates the other; code that builds or edits an item in memory must keep both in step.
 * The constructor gives every collection an empty HashSet, so a new Item can take children at
 * once. The public setters still let callers swap in another collection or null.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Item
    {
        /// <summary>
        /// Every collection starts empty rather than null, so loops and Add calls on a newly built
        /// Item need no null checks. A collection a caller later sets to null stays null; nothing
        /// here restores it.
        /// </summary>
        public Item()
        {
            Employees = new HashSet<Employee>();
            InventoryReserves = new HashSet<InventoryReserve>();
            InvoiceLines = new HashSet<InvoiceLine>();
            ItemAdjustments = new HashSet<ItemAdjustment>();
            // ItemAka refers to Item twice, through IxAkaNavigation and IxItemNavigation, so an
            // item can sit on either side of an ItemAka row; this set and the next hold the two
            // sides apart. Nothing here keeps them in step with the ItemAka objects. ItemAka does
            // not override Equals, so the HashSet compares by reference and keeps two distinct
            // objects with equal fields.
            ItemAkaIxAkaNavigations = new HashSet<ItemAka>();
            ItemAkaIxItemNavigations = new HashSet<ItemAka>();
            // Same two-sided pattern for ItemAssembly, which refers to Item through both
            // IxAssemblyNavigation and IxItemNavigation. One item can be on the IxAssembly side in
            // some rows and on the IxItem side in others.
            ItemAssemblyIxAssemblyNavigations = new HashSet<ItemAssembly>();
            ItemAssemblyIxItemNavigations = new HashSet<ItemAssembly>();
            ItemCategories = new HashSet<ItemCategory>();
            ItemImages = new HashSet<ItemImage>();
            ItemInventories = new HashSet<ItemInventory>();
            ItemNotes = new HashSet<ItemNote>();
            ItemPlans = new HashSet<ItemPlan>();
            ItemPrices = new HashSet<ItemPrice>();
            ItemTasks = new HashSet<ItemTask>();
            ItemTransactions = new HashSet<ItemTransaction>();
            ItemUpcs = new HashSet<ItemUpc>();
            LocationBinItems = new HashSet<LocationBinItem>();
            LocationItems = new HashSet<LocationItem>();
            MarketItems = new HashSet<MarketItem>();
            OrderLines = new HashSet<OrderLine>();
            Polines = new HashSet<Poline>();
            ReqTransLines = new HashSet<ReqTransLine>();
            SerialItems = new HashSet<SerialItem>();
            ShippingLines = new HashSet<ShippingLine>();
            VendorParts = new HashSet<VendorPart>();
            VendorQuoteLines = new HashSet<VendorQuoteLine>();
        }

        /// <summary>
        /// Non-nullable key, so it reads 0 until assigned.
        /// </summary>
        public int IxItem { get; set; }
        /// <summary>
        /// IxCompany, IxManufacturer and IxItemType are non-nullable, so every item carries a value
        /// for each, 0 rather than null when unset. Each pairs with the Navigation reference of the
        /// same stem below.
        /// </summary>
        public int IxCompany { get; set; }
        public int IxManufacturer { get; set; }
        public int IxItemType { get; set; }
        public string ItemNumber { get; set; }
        public string ManufacturerPart { get; set; }
        public string Description { get; set; }
        public bool Serialize { get; set; }
        /// <summary>
        /// Declared as float, unlike the double price and cost fields, so it keeps about seven
        /// significant digits; a value such as 0.35 is stored as the nearest float and carries that
        /// error when mixed with doubles.
        /// </summary>
        public float DefaultMargin { get; set; }
        public string PriceGroup { get; set; }
        public string WebLink { get; set; }
        public bool CycleCount { get; set; }
        public double LowSell { get; set; }
        public bool OrderOnLine { get; set; }
        public bool ShowOnLine { get; set; }
        public bool Discontinued { get; set; }
        public bool AssemblyFlag { get; set; }
        public string AdditionalInfoPage { get; set; }
        public int PriceTags { get; set; }
        public double Weight { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
        /// <summary>
        /// Non-nullable even though it pairs with IxPackingSpecsNavigation, so an item always holds
        /// a packing-spec key, 0 when unset.
        /// </summary>
        public int IxPackingSpecs { get; set; }
        public double RetailPrice { get; set; }
        public double MarketCost { get; set; }
        public double FillRate { get; set; }
        public bool NonStock { get; set; }
        public double TargetStockoutRate { get; set; }
        public double MinSale { get; set; }
        /// <summary>
        /// Nullable keys like this one, IxCustomerInventory, IxReceivingZone, IxCountryOfOrigin and
        /// IxModifiedBy, mark optional references; null means none is set.
        /// </summary>
        public int? IxForecastDetailLevel { get; set; }
        /// <summary>
        /// Nullable dates keep "never set" (null) apart from a real timestamp. CreateDate and
        /// ModifiedDate below are not nullable and read DateTime.MinValue until assigned.
        /// </summary>
        public DateTime? LastVendorUpdate { get; set; }
        public DateTime? LastCycleCount { get; set; }
        public bool CycleCountRandom { get; set; }
        public int Commissions { get; set; }
        public int ReportingVendor { get; set; }
        public int ForecastFromCycleCount { get; set; }
        public double? Msrpmultiplier { get; set; }
        public int ErrorRetryCount { get; set; }
        public bool SendToExternal { get; set; }
        public int TaxableOverride { get; set; }
        public double OneTimeCharge { get; set; }
        public int? IxCustomerInventory { get; set; }
        public double SandH { get; set; }
        public double SandHrush { get; set; }
        public bool AdditionalInfoRequired { get; set; }
        public bool Backordered { get; set; }
        public int? IxReceivingZone { get; set; }
        public string CustomerPartNumber { get; set; }
        public string CustomerReportingSection { get; set; }
        public string AdditionalInfo1Description { get; set; }
        public string AdditionalInfo2Description { get; set; }
        public string AdditionalInfo3Description { get; set; }
        public string AdditionalInfo4Description { get; set; }
        public string AdditionalInfo5Description { get; set; }
        public string CsiproductCode { get; set; }
        public int CsiserviceCode { get; set; }
        public string CsiproductCodeNrc { get; set; }
        public int CsiserviceCodeNrc { get; set; }
        public DateTime? ClientPriceCalctime { get; set; }
        public bool Discountable { get; set; }
        public double DiscountPercent { get; set; }
        public double StorageQtyForBin { get; set; }
        public double StorageBinUsage { get; set; }
        public double StorageQtyForPallet { get; set; }
        public double StoragePalletUsage { get; set; }
        public string ExternalId { get; set; }
        public int Usn { get; set; }
        public string BuyersEmail { get; set; }
        public int? IxCountryOfOrigin { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        public int? IxModifiedBy { get; set; }

        /// <summary>
        /// Object references matching the Ix keys above; each is null on a new Item until something
        /// sets it.
        /// </summary>
        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Country IxCountryOfOriginNavigation { get; set; }
        public virtual Customer IxCustomerInventoryNavigation { get; set; }
        public virtual ForecastDetailLevel IxForecastDetailLevelNavigation { get; set; }
        public virtual ItemType IxItemTypeNavigation { get; set; }
        public virtual Manufacturer IxManufacturerNavigation { get; set; }
        public virtual User IxModifiedByNavigation { get; set; }
        public virtual PackingSpec IxPackingSpecsNavigation { get; set; }
        public virtual LocationBinZone IxReceivingZoneNavigation { get; set; }
        /// <summary>
        /// Collections of rows that refer back to this item through their own IxItem, as the shown
        /// ItemAdjustment, ItemNote and ItemTransaction classes do. Adding a child here sets
        /// neither the child's IxItem nor its IxItemNavigation.
        /// </summary>
        public virtual ICollection<Employee> Employees { get; set; }
        public virtual ICollection<InventoryReserve> InventoryReserves { get; set; }
        public virtual ICollection<InvoiceLine> InvoiceLines { get; set; }
        public virtual ICollection<ItemAdjustment> ItemAdjustments { get; set; }
        public virtual ICollection<ItemAka> ItemAkaIxAkaNavigations { get; set; }
        public virtual ICollection<ItemAka> ItemAkaIxItemNavigations { get; set; }
        public virtual ICollection<ItemAssembly> ItemAssemblyIxAssemblyNavigations { get; set; }
        public virtual ICollection<ItemAssembly> ItemAssemblyIxItemNavigations { get; set; }
        public virtual ICollection<ItemCategory> ItemCategories { get; set; }
        public virtual ICollection<ItemImage> ItemImages { get; set; }
        public virtual ICollection<ItemInventory> ItemInventories { get; set; }
        public virtual ICollection<ItemNote> ItemNotes { get; set; }
        public virtual ICollection<ItemPlan> ItemPlans { get; set; }
        public virtual ICollection<ItemPrice> ItemPrices { get; set; }
        public virtual ICollection<ItemTask> ItemTasks { get; set; }
        public virtual ICollection<ItemTransaction> ItemTransactions { get; set; }
        public virtual ICollection<ItemUpc> ItemUpcs { get; set; }
        public virtual ICollection<LocationBinItem> LocationBinItems { get; set; }
        public virtual ICollection<LocationItem> LocationItems { get; set; }
        public virtual ICollection<MarketItem> MarketItems { get; set; }
        public virtual ICollection<OrderLine> OrderLines { get; set; }
        public virtual ICollection<Poline> Polines { get; set; }
        public virtual ICollection<ReqTransLine> ReqTransLines { get; set; }
        public virtual ICollection<SerialItem> SerialItems { get; set; }
        public virtual ICollection<ShippingLine> ShippingLines { get; set; }
        public virtual ICollection<VendorPart> VendorParts { get; set; }
        public virtual ICollection<VendorQuoteLine> VendorQuoteLines { get; set; }
    }
}
