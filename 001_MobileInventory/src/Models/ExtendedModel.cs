/*
 * Plain data classes for the inventory app's screens. Most Ext types subclass an entity type and
 * take a source entity in a constructor that copies a chosen subset of its fields, adding display
 * or editing fields such as a joined bin name, row colour or working quantities. Fields not copied
 * keep their defaults, so a wrapper reflects only what its constructor assigns. The remaining
 * classes are flat records for paged results, log rows, user data and bin-to-bin transfers.
 */
using zendelor.entity.core.models;
using MobileInventory.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace MobileInventory.Models
{
    /// <summary>
    /// Log entry row; GTrace has the same shape without StackTrace.
    /// </summary>
    public class GError
    {
        public int IxError { get; set; }
        public DateTime TimeStamp { get; set; }
        public string Level { get; set; }
        public string Logger { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
        public DateTime CreateDate { get; set; }
    }
    /// <summary>
    /// Item with list-display extras: ID, ImageName and Quantity are never set by either
    /// constructor, so callers fill them after wrapping.
    /// </summary>
    public class ExtItem : Item
    {
        public int ID { get; set; }
        public string ImageName { get; set; }
        public int Quantity { get; set; }
        public ExtItem()
        {
        }
        /// <summary>
        /// Copies the description, identity, serial flag, item number and the three related
        /// collections. The collections are assigned by reference, so the wrapper and the source
        /// share the same list objects.
        /// </summary>
        public ExtItem(Item item)
        {
            Description = item.Description;
            IxItem = item.IxItem;
            Serialize = item.Serialize;
            SerialItems = item.SerialItems;
            LocationBinItems = item.LocationBinItems;
            ItemUpcs = item.ItemUpcs;
            ItemNumber = item.ItemNumber;
        }
    }
    /// <summary>
    /// Bytes and Data start unset, and the copy constructor fills only the four entity fields, so
    /// image content has to be assigned separately.
    /// </summary>
    public class ExtItemImage : ItemImage
    {
        public byte[] Bytes { get; set; }
        public string Data { get; set; }
        public ExtItemImage()
        {
        }
        public ExtItemImage(ItemImage img)
        {
            IxItemImage = img.IxItemImage;
            Name = img.Name;
            IxItem = img.IxItem;
            CreateDate = img.CreateDate;
        }
    }
    public class ExtLocationBin : LocationBin
    {
        public string Name { get; set; }

        /// <summary>
        /// Name joins aisle, shelf and bin with dashes: aisle "A", shelf "3", bin "12" gives
        /// "A-3-12". A null part concatenates as an empty string, so a bin with no shelf reads
        /// "A--12".
        /// </summary>
        public ExtLocationBin(LocationBin bin)
        {
            IxLocationBin = bin.IxLocationBin;
            Name = bin.Aisle + "-" + bin.Shelf + "-" + bin.Bin;
            Aisle = bin.Aisle;
            Shelf = bin.Shelf;
            Bin = bin.Bin;
        }
    }
    public class ExtLocationBinGroupName : LocationBinGroupName
    {
        public string Name { get; set; }
        public bool Delete { get; set; }
        public bool Visible { get; set; }
        public ExtLocationBinGroupName()
        {
        }

        /// <summary>
        /// A null bin is accepted and leaves every field at its default, so Visible stays false and
        /// Name stays null, hiding the row.
        /// </summary>
        public ExtLocationBinGroupName(LocationBin item)
        {
            if (item != null)
            {
                Name = item.Aisle + "-" + item.Shelf + "-" + item.Bin;
                IxLocationBin = item.IxLocationBin;
                Visible = true;
            }
        }
        /// <summary>
        /// Name is built only when the navigation bin is loaded; without it the row is visible but
        /// has a null Name.
        /// </summary>
        public ExtLocationBinGroupName(LocationBinGroupName item)
        { // convert to external location bin name, since there is no unattached set
            IxLocationBin = item.IxLocationBin;
            IxLocationBinGroupName = item.IxLocationBinGroupName;
            IxBinGroupName = item.IxBinGroupName;
            Visible = true;
            if (item.IxLocationBinNavigation != null)
            {
                Name = item.IxLocationBinNavigation.Aisle + "-" + item.IxLocationBinNavigation.Shelf + "-" + item.IxLocationBinNavigation.Bin;
            }
        }
    }
    /// <summary>
    /// Editing row for stock in a bin: TransferQty, AdjustmentQty and the reason start at zero and
    /// are filled by the user, not by the constructors.
    /// </summary>
    public class ExtLocationBinItem : LocationBinItem
    {
        public string ItemNumber { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int TransferQty { get; set; } = 0;
        public int AdjustmentQty { get; set; } = 0;
        public bool IsSerialised { get; set; } = false;
        public int AjustmentReason { get; set; } = 0;
        public int ID { get; set; }
        public int IxLocationBinItem { get; set; }
        public ExtLocationBinItem()
        {
        }

        /// <summary>
        /// Only the navigation item and item number are set; IxItem, bin and quantity stay at their
        /// defaults.
        /// </summary>
        public ExtLocationBinItem(Item item)
        {
            IxItemNavigation = item;
            ItemNumber = item.ItemNumber;
        }

        public ExtLocationBinItem(LocationBinItem item)
        {
            IxItemNavigation = item.IxItemNavigation;
            IxItem = item.IxItem;
            PalletId = item.PalletId;
            IxLocationBinItem = item.IxLocationBinItem;
            BinQty = item.BinQty;
            IxLocationBin = item.IxLocationBin;
            // A missing navigation item gives an empty item number instead of null, so text
            // bindings show a blank.
            ItemNumber = item.IxItemNavigation != null ? item.IxItemNavigation.ItemNumber : "";
        }
    }

    /// <summary>
    /// Order line for shipping screens, carrying the shipped total and the serial numbers scanned
    /// for it.
    /// </summary>
    public class ExtOrderLine : OrderLine
    {
        public int ShippedQty { get; set; }
        public List<string> SerialNumbers { get; set; }
        /// <summary>
        /// Row colour for binding: any package id above zero marks the line as packed and greys it,
        /// for example 7 gives LightGray and 0 gives Color.Default.
        /// </summary>
        public Color IsPacked
        {
            get
            {
                if (IxShippingDocPackage > 0)
                {
                    return Color.LightGray;
                }
                return Color.Default;
            }
        }
        /// <summary>
        /// The parameterless constructor leaves SerialNumbers null, while the copying constructor
        /// starts it as an empty list.
        /// </summary>
        public ExtOrderLine() { }
        public ExtOrderLine(OrderLine item)
        {
            SerialNumbers = new List<string>();
            IxOrderLine = item.IxOrderLine;
            // A null ordered quantity becomes 0.
            Quantity = item.Quantity.HasValue ? item.Quantity.Value : 0;
            // Sums the quantity of every shipping line, for example lines of 2 and 3 give 5.
            // ShippingLines must be loaded and each line must have a quantity, because Value on a
            // null Quantity throws InvalidOperationException.
            ShippedQty = item.ShippingLines.Sum(x => x.Quantity.Value);
            IxItemNavigation = item.IxItemNavigation;
            IxShippingDocPackage = item.IxShippingDocPackage;
        }
    }

    public class ExtRoleRuleSclaim
    {
        public int IxRoleRuleSclaim { get; set; }
    }

    public class ItemStatus
    {
        public int IxItemStatus { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// One page of results together with Total, the full count, so the caller can work out how many
    /// pages remain.
    /// </summary>
    public class PagingItem
    {
        public List<ExtItem> Items { get; set; }
        public int Total { get; set; }
    }
    public class PagingLocationBinItem
    {
        public List<LocationBinItem> Items { get; set; }
        public int Total { get; set; }
    }

    public class GTrace
    {
        public int IxTrace { get; set; }
        public DateTime TimeStamp { get; set; }
        public string Level { get; set; }
        public string Logger { get; set; }
        public string Message { get; set; }

        public DateTime CreateDate { get; set; }
    }

    /// <summary>
    /// Carries one item or pallet through a transfer, with ActualQty as what is on hand and
    /// TransferQty as what is moved.
    /// </summary>
    public class TransferModel
    {

        public int TransferQty { get; set; }
        public int ActualQty { get; set; } 
        public Item Item { get; set; } // item is LocationBinItems based 
        public string ItemNumber { get; set; }  
        public int PalletId { get; set; }
        /// <summary>
        /// Stays null unless serial numbers are assigned explicitly, so readers must check for null
        /// before use.
        /// </summary>
        public List<long> SerialNumbers { get; set; } = null;

        public TransferModel( )
        {
        }
        /// <summary>
        /// Takes the on-hand amount from the bin quantity. The navigation item must be loaded, or
        /// reading ItemNumber throws NullReferenceException.
        /// </summary>
        public TransferModel(LocationBinItem item)
        {
            Item = item.IxItemNavigation;
            ItemNumber = item.IxItemNavigation.ItemNumber;
            ActualQty = item.BinQty;
            PalletId = item.PalletId;
        }
        /// <summary>
        /// For serialised stock, ActualQty counts the item's serial records, so an item with 4
        /// serial items gives 4. PalletId is 0 because no pallet applies, and SerialItems must not
        /// be null.
        /// </summary>
        public TransferModel(Item item)
        {
            Item = item;
            ItemNumber = item.ItemNumber;
            ActualQty = item.SerialItems.Count;
            PalletId = 0;
        }
     
    }

    /// <summary>
    /// Flat user record. Most flags and settings are nullable, so an unset value is null instead of
    /// a default.
    /// </summary>
    public class GUser
    {
        public int IxUser { get; set; }
        public int IxUserType { get; set; }
        public int? IxPersonalInfo { get; set; }
        public string Answer { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Alias { get; set; }
        public string WebName { get; set; }
        public int? AccessLevel { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public int? DefaultWarehouse { get; set; }
        public int? LogRetain { get; set; }
        public string Signature { get; set; }
        public bool EmailVoiceMessages { get; set; }
        public bool EmailingDocuments { get; set; }
        public int? Barcode { get; set; }
        public string ExternalId { get; set; }
        public int? RecMode { get; set; }
        public string Level2Password { get; set; }
        public int? LogIncomingCallsOnCalendar { get; set; }
        public int? LogOutgoingCallsOnCalendar { get; set; }
        public int? RecordPhoneCalls { get; set; }
        public string RecordingDirectory { get; set; }
        public int? SendToExternal { get; set; }
        public string TextMessage { get; set; }
        public int? CanViewAllCalendars { get; set; }
        public int? CanAdjustAllCalendars { get; set; }
        public int? CanChangePunchin { get; set; }
        public int? CanApproveAllVacations { get; set; }
        public int? DoCycleCounts { get; set; }
        public int? EnterDecimalsOnScanner { get; set; }
        public string JobName { get; set; }
        public int? InactivityTimeout { get; set; }
        public DateTime? LastPasswordChange { get; set; }
        public DateTime? LastLoginAttempt { get; set; }
        public int? NbrUnsuccessfulLoginAttempts { get; set; }
        public int? UpdateOsuser { get; set; }
        public int? DeleteFlag { get; set; }
        public int? Osuser { get; set; }
        public int? SyncCompanyEvents { get; set; }
        public string Pwdtoken { get; set; }
        public bool RemoteAccess { get; set; }
        public int AllowImpersonation { get; set; }
        public DateTime? DateLastOrder { get; set; }
        public string Guid { get; set; }
        public int? IxLastAccessedLocation { get; set; }
        public string OtherDetails { get; set; }
        public DateTime? LastAccessed { get; set; }

    }
}
