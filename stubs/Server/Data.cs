// Stands in for the back end's database: the in-memory tables the server works on, loaded from seed.json, and the
// app's own result shapes (same JSON names as 001_MobileInventory/src/Models/ExtendedModel.cs and Model/SyncModel.cs;
// the server does not reference the app).
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using zendelor.entity.core.models;

namespace Server
{
    public class Db
    {
        public List<Location> Locations { get; set; } = new();
        public List<LocationBin> LocationBins { get; set; } = new();
        public List<Item> Items { get; set; } = new();
        public List<ItemUpc> ItemUpcs { get; set; } = new();
        public List<SerialItem> SerialItems { get; set; } = new();
        public List<LocationBinItem> LocationBinItems { get; set; } = new();
        public List<Category> Categories { get; set; } = new();
        public List<ItemCategory> ItemCategories { get; set; } = new();
        public List<ItemImage> ItemImages { get; set; } = new();
        public List<ItemPrice> ItemPrices { get; set; } = new();
        public List<AdjustmentReason> AdjustmentReasons { get; set; } = new();
        public List<ItemAdjustment> ItemAdjustments { get; set; } = new();
        public List<BinGroupName> BinGroupNames { get; set; } = new();
        public List<LocationBinGroupName> LocationBinGroupNames { get; set; } = new();
        public List<ShipStatu> ShipStatuses { get; set; } = new();
        public List<Province> Provinces { get; set; } = new();
        public List<Address> Addresses { get; set; } = new();
        public List<ShippingDoc> ShippingDocs { get; set; } = new();
        public List<ShippingDocPackage> ShippingDocPackages { get; set; } = new();
        public List<OrderLine> OrderLines { get; set; } = new();
        public List<ShippingLine> ShippingLines { get; set; } = new();
        public List<TransferStatu> TransferStatuses { get; set; } = new();
        public List<ReqTransHeader> ReqTransHeaders { get; set; } = new();
        public List<User> Users { get; set; } = new();
        public List<Role> Roles { get; set; } = new();
        public List<UserRole> UserRoles { get; set; } = new();
        public List<Sclaim> Sclaims { get; set; } = new();
        public List<Rule> Rules { get; set; } = new();
        public List<RoleRuleSclaim> RoleRuleSclaims { get; set; } = new();
        public List<Error> Errors { get; set; } = new();
        /// <summary>Photo bytes by image Name (sent as base64 with the image row).</summary>
        [JsonIgnore] public Dictionary<string, byte[]> Images { get; } = new();

        /// <summary>PascalCase names as Newtonsoft writes them, case-insensitive reading, no reference loops.</summary>
        public static void Configure(JsonSerializerOptions o)
        {
            o.PropertyNamingPolicy = null;
            o.PropertyNameCaseInsensitive = true;
            o.ReferenceHandler = ReferenceHandler.IgnoreCycles;
        }

        public static Db Load(string path)
        {
            var o = new JsonSerializerOptions { ReadCommentHandling = JsonCommentHandling.Skip };
            Configure(o);
            return JsonSerializer.Deserialize<Db>(File.ReadAllText(path), o);
        }

        static readonly Dictionary<Type, PropertyInfo[]> columns = new();

        /// <summary>
        /// A fresh T holding only the row's own columns (its non-virtual properties): navigations null, collections
        /// empty. Used to store request bodies and to hand out copies that carry just the navigations a route adds.
        /// </summary>
        public static T Row<T>(object src) where T : new()
        {
            var t = new T();
            PropertyInfo[] props;
            lock (columns)
                if (!columns.TryGetValue(src.GetType(), out props))
                    columns[src.GetType()] = props = src.GetType().GetProperties()
                        .Where(p => p.CanWrite && !p.GetMethod.IsVirtual && p.GetIndexParameters().Length == 0).ToArray();
            foreach (var p in props)
                if (p.DeclaringType.IsAssignableFrom(typeof(T)))
                    p.SetValue(t, p.GetValue(src));
            return t;
        }

        /// <summary>The key column of an entity: Ix + its class name (IxItem, IxSerialItem, IxLocationBinItem, ...).</summary>
        static PropertyInfo Key<T>() => typeof(T).GetProperty("Ix" + typeof(T).Name);
        public static int KeyOf<T>(T row) => (int)Key<T>().GetValue(row);

        /// <summary>Stores the body's columns under a new key (company 1 when not sent) and returns a copy.</summary>
        public static T Insert<T>(List<T> rows, T body) where T : new()
        {
            var r = Row<T>(body);
            Key<T>().SetValue(r, rows.Count == 0 ? 1 : rows.Max(KeyOf) + 1);
            var company = typeof(T).GetProperty("IxCompany");
            if (company != null && (int)company.GetValue(r) == 0) company.SetValue(r, 1);
            rows.Add(r);
            return Row<T>(r);
        }

        /// <summary>Replaces the stored row with the body's key by the body's columns; null when there is none.</summary>
        public static T Update<T>(List<T> rows, T body) where T : new()
        {
            int i = rows.FindIndex(x => KeyOf(x) == KeyOf(body));
            if (i < 0) return default;
            rows[i] = Row<T>(body);
            return Row<T>(rows[i]);
        }

        public static bool Delete<T>(List<T> rows, int id) => rows.RemoveAll(x => KeyOf(x) == id) > 0;
    }

    public class ExtItem : Item
    {
        public int ID { get; set; }
        public string ImageName { get; set; }
        public int Quantity { get; set; }
    }

    public class ExtItemImage : ItemImage
    {
        public byte[] Bytes { get; set; }
        public string Data { get; set; }
    }

    public class ExtLocationBinGroupName : LocationBinGroupName
    {
        public string Name { get; set; }
        public bool Delete { get; set; }
        public bool Visible { get; set; }
    }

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

    public class TransferModel
    {
        public int TransferQty { get; set; }
        public int ActualQty { get; set; }
        public Item Item { get; set; }
        public string ItemNumber { get; set; }
        public int PalletId { get; set; }
        public List<long> SerialNumbers { get; set; } = new();
    }

    public class SyncModel
    {
        public int FindMe { get; set; }
        public int ReceiveTransferCount { get; set; }
        public int RequestedTransferCount { get; set; }
        public int ShippingCount { get; set; }
        public int CycleCountCount { get; set; }
        public int WhseTransferCount { get; set; }
        public int PutawayCount { get; set; }
    }
}
