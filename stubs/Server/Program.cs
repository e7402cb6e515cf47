// Stands in for the back end the app calls: the data service, the security service and the sign-in service (STS),
// all at one address, http://127.0.0.1:<port> (port from the command line, default 5080), working on in-memory data
// loaded afresh from seed.json beside the program at every Start.
//
// Sign-in: GET /connect/authorize?client_id=..&redirect_uri=..&response_type=token&scope=..&state=..&jwt=..&username=<name>
//   a user of the data  -> 302 to redirect_uri?access_token=<HS256 JWT>[&state=<state>]
//   anyone else         -> 302 to redirect_uri?error=access_denied
// The token is signed with the key, issuer and audience the app validates with and carries IxUser, UserName, IxLocation.
// The security routes take the user from "Authorization: JWT <token>".
// The data routes are those the app's stores call (001_MobileInventory/src/Services/*Store.cs), paths as written there.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using zendelor.entity.core.models;

namespace Server
{
    public static class Program
    {
        public const string Issuer = "https://sts.example/", Audience = "http://odata.example/";
        static readonly byte[] SigningKey = Encoding.ASCII.GetBytes("SIGNING_KEY_PLACEHOLDER");

        public static void Main(string[] args)
        {
            var app = Start(args.Length > 0 ? int.Parse(args[0]) : 5080);
            Console.WriteLine("Back-end stand-in listening on " + string.Join(", ", app.Urls));
            app.WaitForShutdown();
        }

        /// <summary>Starts the server on 127.0.0.1:port (0 = a free port, see app.Urls) with a fresh copy of the seed data.</summary>
        public static WebApplication Start(int port)
        {
            string dir = Path.GetDirectoryName(typeof(Program).Assembly.Location);
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = dir });
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            builder.Services.ConfigureHttpJsonOptions(o => Db.Configure(o.SerializerOptions));
            var d = Db.Load(Path.Combine(dir, "seed.json"));
            // The data, for tests: app.Services.GetRequiredService<Db>().
            builder.Services.AddSingleton(d);
            var app = builder.Build();
            // One request at a time on the shared tables.
            var gate = new SemaphoreSlim(1);
            app.Use(async (c, next) => { await gate.WaitAsync(); try { await next(); } finally { gate.Release(); } });
            Map(app, d);
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        static IResult One(object o) => o == null ? Results.NotFound() : Results.Ok(o);

        static void Map(WebApplication app, Db d)
        {
            // Copies with the navigations the app reads.
            Item item(int ix) => d.Items.FirstOrDefault(i => i.IxItem == ix) is Item i ? Db.Row<Item>(i) : null;
            LocationBin bin(int ix) => d.LocationBins.FirstOrDefault(b => b.IxLocationBin == ix) is LocationBin b ? Db.Row<LocationBin>(b) : null;
            LocationBinItem stock(LocationBinItem r)
            {
                var x = Db.Row<LocationBinItem>(r);
                x.IxItemNavigation = item(r.IxItem);
                x.IxLocationBinNavigation = bin(r.IxLocationBin);
                return x;
            }
            SerialItem serial(SerialItem s)
            {
                var x = Db.Row<SerialItem>(s);
                x.IxItemNavigation = item(s.IxItem);
                return x;
            }
            ItemUpc withItem(ItemUpc u)
            {
                var x = Db.Row<ItemUpc>(u);
                x.IxItemNavigation = item(u.IxItem);
                return x;
            }
            // A serial written off by an adjustment (IxDiscardReason) or lost in a count is no longer in its bin.
            bool inBin(SerialItem s, int ixBin) => s.IxLocationBin == ixBin && s.IxDiscardReason == null && !s.LostInventory;
            List<SerialItem> serialsIn(int ixItem, int ixBin) =>
                d.SerialItems.Where(s => s.IxItem == ixItem && inBin(s, ixBin)).Select(Db.Row<SerialItem>).ToList();
            string imageUrl(HttpContext c, string name) => $"{c.Request.Scheme}://{c.Request.Host}/Images/{name}";
            ExtItem ext(HttpContext c, Item i)
            {
                var x = Db.Row<ExtItem>(i);
                x.ID = i.IxItem;
                x.Quantity = d.LocationBinItems.Where(r => r.IxItem == i.IxItem).Sum(r => r.BinQty);
                var img = d.ItemImages.FirstOrDefault(m => m.IxItem == i.IxItem);
                x.ImageName = img == null ? null : imageUrl(c, img.Name);
                return x;
            }
            User user(HttpContext c)
            {
                string h = c.Request.Headers.Authorization;
                return h != null && h.StartsWith("JWT ") ? UserOf(d, h.Substring(4)) : null;
            }

            const string I = "/Api/Inventory", S = "/Api/Sales", C = "/Api/Common";

            // ---- sign-in service (STS)
            app.MapGet("/connect/authorize", (string redirect_uri, string state, string username) =>
            {
                var u = d.Users.FirstOrDefault(x => string.Equals(x.UserName, username, StringComparison.OrdinalIgnoreCase));
                string q = u == null ? "error=access_denied"
                    : "access_token=" + Token(u) + (string.IsNullOrEmpty(state) ? "" : "&state=" + Uri.EscapeDataString(state));
                return Results.Redirect(redirect_uri + (redirect_uri.Contains('?') ? "&" : "?") + q);
            });

            // ---- security service
            app.MapGet("/Api/SClaim", (HttpContext c) =>
            {
                var u = user(c);
                if (u == null) return Results.Unauthorized();
                var roles = d.UserRoles.Where(r => r.IxUser == u.IxUser).Select(r => r.IxRole).ToList();
                return Results.Ok(d.RoleRuleSclaims.Where(r => roles.Contains(r.IxRole)).GroupBy(r => r.IxSclaim).Select(g =>
                {
                    var x = Db.Row<RoleRuleSclaim>(g.First());
                    x.IxSclaimNavigation = Db.Row<Sclaim>(d.Sclaims.First(s => s.IxSclaim == x.IxSclaim));
                    x.IxRuleNavigation = Db.Row<Rule>(d.Rules.First(s => s.IxRule == x.IxRule));
                    return x;
                }).ToList());
            });
            app.MapGet("/Api/Token", (string token) => UserOf(d, token) is User u ? Results.Text(Token(u)) : Results.Unauthorized());
            app.MapGet("/Api/Sync/{update}/{ixWarehouse:int}", (HttpContext c, int ixWarehouse) =>
            {
                var u = user(c);
                if (u == null) return Results.Unauthorized();
                d.Users.First(x => x.IxUser == u.IxUser).LastAccessed = DateTime.Now;
                // The warehouse's open work: bins due for a count, open transfers from or to it, shipping documents
                // still "Incomplete" from its bins, serials waiting for putaway in its bins (warehouse 0 = all).
                var bins = d.LocationBins.Where(b => ixWarehouse == 0 || b.IxLocation == ixWarehouse).ToList();
                var ixBins = bins.Select(b => b.IxLocationBin).ToHashSet();
                int open = d.TransferStatuses.FirstOrDefault(s => s.Name == "Open")?.IxTransferStatus ?? 0;
                int incomplete = d.ShipStatuses.FirstOrDefault(s => s.Name == "Incomplete")?.IxShipStatus ?? 0;
                return Results.Ok(new SyncModel
                {
                    CycleCountCount = bins.Count(b => b.ForceCycleCount),
                    WhseTransferCount = d.ReqTransHeaders.Count(t => t.IxTransferStatus == open
                        && (ixWarehouse == 0 || t.IxFromWarehouse == ixWarehouse || t.IxToWarehouse == ixWarehouse)),
                    ShippingCount = d.ShippingDocs.Count(s => s.IxShipStatus == incomplete && ixBins.Contains(s.IxFromLocationBin ?? 0)),
                    PutawayCount = d.SerialItems.Count(s => s.PrintPutaway && ixBins.Contains(s.IxLocationBin)),
                });
            });

            // ---- locations and bins
            app.MapGet(I + "/Location", () => d.Locations.Select(Db.Row<Location>).ToList());
            app.MapGet(I + "/LocationBin/GetLocationBy/{ixLocation:int}", (int ixLocation) =>
                d.LocationBins.Where(b => b.IxLocation == ixLocation).Select(Db.Row<LocationBin>).ToList());
            app.MapGet(I + "/LocationBin/GetLocationBy/{aisle}/{shelf}/{bin}/{ixLocation:int}", (string aisle, string shelf, string bin, int ixLocation) =>
                One(d.LocationBins.FirstOrDefault(b => b.IxLocation == ixLocation && b.Aisle == aisle && b.Shelf == shelf && b.Bin == bin) is LocationBin b ? Db.Row<LocationBin>(b) : null));
            app.MapGet(I + "/LocationBin/Get/{id:int}", (int id) => One(bin(id)));

            // ---- items
            app.MapGet(I + "/Item/GetBy/{id:int}", (int id) => One(item(id)));
            app.MapGet(I + "/Item/{itemNumber}", (string itemNumber) =>
                One(d.Items.FirstOrDefault(i => i.ItemNumber == itemNumber) is Item i ? Db.Row<Item>(i) : null));
            app.MapGet(I + "/Item/GetBySerial/{serialNumber:long}", (long serialNumber) =>
                One(d.SerialItems.FirstOrDefault(s => s.SerialNumber == serialNumber) is SerialItem s ? item(s.IxItem) : null));
            app.MapGet(I + "/Item/GetBy/{page:int}/{size:int}/{flag:bool}", (HttpContext c, int page, int size, bool flag) =>
            {
                // Pages count from 1; page 0 is the first page as well.
                var all = d.Items.Where(i => i.AdditionalInfoRequired == flag).ToList();
                return new PagingItem { Items = all.Skip((Math.Max(page, 1) - 1) * size).Take(size).Select(i => ext(c, i)).ToList(), Total = all.Count };
            });
            app.MapGet(I + "/Item/GetByLocationBin/{ixBin:int}", (int ixBin) =>
                d.LocationBinItems.Where(r => r.IxLocationBin == ixBin).Select(r => r.IxItem)
                    .Concat(d.SerialItems.Where(s => inBin(s, ixBin)).Select(s => s.IxItem)).Distinct().Select(ix =>
                    {
                        var x = item(ix);
                        x.LocationBinItems = d.LocationBinItems.Where(r => r.IxItem == ix && r.IxLocationBin == ixBin).Select(Db.Row<LocationBinItem>).ToList();
                        x.SerialItems = serialsIn(ix, ixBin);
                        x.ItemUpcs = d.ItemUpcs.Where(u => u.IxItem == ix).Select(Db.Row<ItemUpc>).ToList();
                        return x;
                    }).ToList());
            app.MapPut(I + "/Item", (HttpContext c, Item body) =>
            {
                body.IxModifiedBy = user(c)?.IxUser;
                return Db.Insert(d.Items, body);
            });
            app.MapPost(I + "/Item", (Item body) => One(Db.Update(d.Items, body)));

            // ---- UPCs
            app.MapGet(I + "/ItemUPC/{upc}", (string upc) => One(d.ItemUpcs.FirstOrDefault(u => u.Upc == upc) is ItemUpc u ? withItem(u) : null));
            app.MapPut(I + "/ItemUPC", (ItemUpc body) => Db.Insert(d.ItemUpcs, body));
            app.MapPost(I + "/ItemUPC", (ItemUpc body) => One(Db.Update(d.ItemUpcs, body)));

            // ---- images, prices, categories
            app.MapGet(I + "/ItemImage/GetBy/{ixItem:int}", (HttpContext c, int ixItem) => d.ItemImages.Where(m => m.IxItem == ixItem).Select(m =>
            {
                var x = Db.Row<ItemImage>(m);
                x.Name = imageUrl(c, m.Name);
                return x;
            }).ToList());
            app.MapPut(I + "/ItemImage", (ExtItemImage body) =>
            {
                if (body.CreateDate == default) body.CreateDate = DateTime.Now;
                var r = Db.Insert(d.ItemImages, Db.Row<ItemImage>(body));
                if (body.Data != null) d.Images[r.Name] = Convert.FromBase64String(body.Data);
                return Db.Row<ExtItemImage>(r);
            });
            app.MapGet("/Images/{name}", (string name) => d.Images.TryGetValue(name, out var b) ? Results.File(b, "image/jpeg") : Results.NotFound());
            app.MapGet(I + "/ItemPrice/GetByIxItem/{ixItem:int}", (int ixItem) => d.ItemPrices.Where(p => p.IxItem == ixItem).Select(Db.Row<ItemPrice>).ToList());
            app.MapPut(I + "/ItemPrice", (ItemPrice body) => Db.Insert(d.ItemPrices, body));
            app.MapPost(I + "/ItemPrice", (ItemPrice body) => One(Db.Update(d.ItemPrices, body)));
            app.MapGet(I + "/ItemCategory/GetBy/{ixItem:int}", (int ixItem) => d.ItemCategories.Where(p => p.IxItem == ixItem).Select(Db.Row<ItemCategory>).ToList());
            app.MapPut(I + "/ItemCategory", (ItemCategory body) => Db.Insert(d.ItemCategories, body));
            app.MapDelete(I + "/ItemCategory/{id:int}", (int id) => Db.Delete(d.ItemCategories, id) ? Results.Ok(1) : Results.NotFound());
            app.MapGet(I + "/Category/Get", () => d.Categories.Select(Db.Row<Category>).ToList());

            // ---- serials
            app.MapGet(I + "/Serial/{serialNumber:long}", (long serialNumber) =>
                One(d.SerialItems.FirstOrDefault(s => s.SerialNumber == serialNumber) is SerialItem s ? serial(s) : null));
            app.MapGet(I + "/Serial/{serialNumber:long}/{ixBin:int}", (long serialNumber, int ixBin) =>
                One(d.SerialItems.FirstOrDefault(s => s.SerialNumber == serialNumber && s.IxLocationBin == ixBin) is SerialItem s ? serial(s) : null));
            app.MapPut(I + "/Serial", (HttpContext c, SerialItem body) =>
            {
                body.ReceiveDate ??= DateTime.Now;
                body.IxReceivedBy ??= user(c)?.IxUser;
                return Db.Insert(d.SerialItems, body);
            });
            app.MapPost(I + "/Serial/PostBy", (SerialItem body) =>
            {
                // Found by SerialNumber. A full record (with its key) replaces the row; a partial one (key 0) changes
                // only the fields it sets.
                var s = d.SerialItems.FirstOrDefault(x => x.SerialNumber == body.SerialNumber);
                if (s == null) return Results.NotFound();
                if (body.IxSerialItem == 0)
                {
                    var blank = new SerialItem();
                    foreach (var p in typeof(SerialItem).GetProperties().Where(p => !p.GetMethod.IsVirtual))
                        if (!Equals(p.GetValue(body), p.GetValue(blank))) p.SetValue(s, p.GetValue(body));
                    return Results.Ok(serial(s));
                }
                body.IxSerialItem = s.IxSerialItem;
                return One(Db.Update(d.SerialItems, body));
            });

            // ---- bin stock rows
            app.MapDelete(I + "/LocationBinItem/{id:int}", (int id) => Db.Delete(d.LocationBinItems, id) ? Results.Ok(true) : Results.NotFound());
            app.MapGet(I + "/LocationBinItem/Get/{id:int}", (int id) => One(d.LocationBinItems.FirstOrDefault(r => r.IxLocationBinItem == id) is LocationBinItem r ? stock(r) : null));
            app.MapGet(I + "/LocationBinItem/GetLocationBinItem/{ixBin:int}", (int ixBin) => d.LocationBinItems.Where(r => r.IxLocationBin == ixBin).Select(stock).ToList());
            app.MapGet(I + "/LocationBinItem/GetLocationBinItem/{ixBin:int}/{ixItem:int}", (int ixBin, int ixItem) =>
                One(d.LocationBinItems.FirstOrDefault(r => r.IxLocationBin == ixBin && r.IxItem == ixItem) is LocationBinItem r ? stock(r) : null));
            app.MapGet(I + "/LocationBinItem/GetLocationBinItemBy/{page:int}/{size:int}/{flag:bool}", (int page, int size, bool flag) =>
            {
                // Stock rows of items whose AdditionalInfoRequired is flag, a page of them (counted from 1) and their number.
                var all = d.LocationBinItems.Where(r => d.Items.Any(i => i.IxItem == r.IxItem && i.AdditionalInfoRequired == flag)).ToList();
                return new PagingLocationBinItem { Items = all.Skip((Math.Max(page, 1) - 1) * size).Take(size).Select(stock).ToList(), Total = all.Count };
            });
            app.MapGet(I + "/LocationBinItem/GetLocationBinItemBy/{flag:bool}", (bool flag) =>
                d.LocationBinItems.Where(r => d.Items.Any(i => i.IxItem == r.IxItem && i.AdditionalInfoRequired == flag)).Select(stock).ToList());
            app.MapGet(I + "/LocationBinItem/GetByIxItem/{ixItem:int}/{ixLocation:int}", (int ixItem, int ixLocation) =>
                d.LocationBinItems.Where(r => r.IxItem == ixItem && d.LocationBins.Any(b => b.IxLocationBin == r.IxLocationBin && b.IxLocation == ixLocation)).Select(stock).ToList());
            app.MapPut(I + "/LocationBinItem", (LocationBinItem body) => Db.Insert(d.LocationBinItems, body));
            app.MapPost(I + "/LocationBinItem", (LocationBinItem body) => One(Db.Update(d.LocationBinItems, body)));

            // ---- transfers: one row per stock row in the bin, serialized items counted by their serials in it
            app.MapGet(I + "/TransferModel/GetBy/{ixBin:int}", (int ixBin) => d.LocationBinItems.Where(r => r.IxLocationBin == ixBin).Select(r =>
            {
                var x = item(r.IxItem);
                x.SerialItems = serialsIn(r.IxItem, ixBin);
                return new TransferModel { Item = x, ItemNumber = x.ItemNumber, ActualQty = x.Serialize ? x.SerialItems.Count : r.BinQty, PalletId = r.PalletId };
            }).ToList());

            // ---- adjustments
            app.MapGet(C + "/AdjustmentReason", () => d.AdjustmentReasons.Select(Db.Row<AdjustmentReason>).ToList());
            app.MapPut(I + "/ItemAdjustment", (HttpContext c, ItemAdjustment body) =>
            {
                body.IxEnteredBy = user(c)?.IxUser ?? 0;
                body.Dated ??= DateTime.Now;
                return Db.Insert(d.ItemAdjustments, body);
            });
            app.MapPost(I + "/ItemAdjustment", (ItemAdjustment body) => One(Db.Update(d.ItemAdjustments, body)));

            // ---- bin group names
            app.MapGet(I + "/BinGroupName/GetBy/{ixLocation:int}", (int ixLocation) => d.BinGroupNames.Where(g => g.IxLocation == ixLocation).Select(g =>
            {
                var x = Db.Row<BinGroupName>(g);
                x.LocationBinGroupNames = d.LocationBinGroupNames.Where(l => l.IxBinGroupName == g.IxBinGroupName).Select(Db.Row<LocationBinGroupName>).ToList();
                return x;
            }).ToList());
            app.MapPut(I + "/BinGroupName", (BinGroupName body) => Db.Insert(d.BinGroupNames, body));
            app.MapPost(I + "/BinGroupName", (BinGroupName body) => Db.Update(d.BinGroupNames, body) != null ? Results.Ok(true) : Results.NotFound());
            app.MapDelete(I + "/BinGroupName/{id:int}", (int id) =>
            {
                if (!Db.Delete(d.BinGroupNames, id)) return Results.NotFound();
                d.LocationBinGroupNames.RemoveAll(l => l.IxBinGroupName == id);
                return Results.Ok(true);
            });
            app.MapGet(I + "/LocationBinGroupName/GetByIxBinGroupName/{id:int}", (int id) => d.LocationBinGroupNames.Where(l => l.IxBinGroupName == id).Select(l =>
            {
                var x = Db.Row<ExtLocationBinGroupName>(l);
                var b = bin(l.IxLocationBin);
                x.Name = b == null ? null : b.Aisle + "-" + b.Shelf + "-" + b.Bin;
                x.Visible = true;
                return x;
            }).ToList());
            app.MapPut(I + "/LocationBinGroupName", (LocationBinGroupName body) => Db.Insert(d.LocationBinGroupNames, body));
            app.MapDelete(I + "/LocationBinGroupName/{id:int}", (int id) => Db.Delete(d.LocationBinGroupNames, id) ? Results.Ok(true) : Results.NotFound());
            app.MapPost(I + "/LocationBinGroupName", (LocationBinGroupName body) => Db.Update(d.LocationBinGroupNames, body) != null ? Results.Ok(true) : Results.NotFound());

            // ---- shipping
            app.MapGet(C + "/ShipStatus", () => d.ShipStatuses.Select(Db.Row<ShipStatu>).ToList());
            app.MapGet(S + "/ShippingDoc/GetBy/{ixShipStatus:int}", (int ixShipStatus) => d.ShippingDocs.Where(s => s.IxShipStatus == ixShipStatus).Select(s =>
            {
                var x = Db.Row<ShippingDoc>(s);
                if (d.Addresses.FirstOrDefault(a => a.IxAddress == s.IxShipAddr) is Address a)
                {
                    x.IxShipAddrNavigation = Db.Row<Address>(a);
                    x.IxShipAddrNavigation.IxProvinceNavigation = d.Provinces.FirstOrDefault(p => p.IxProvince == a.IxProvince) is Province p ? Db.Row<Province>(p) : null;
                }
                return x;
            }).ToList());
            app.MapPost(S + "/ShippingDoc", (ShippingDoc body) => Db.Update(d.ShippingDocs, body) != null ? Results.Ok(true) : Results.NotFound());
            OrderLine line(OrderLine o)
            {
                var x = Db.Row<OrderLine>(o);
                x.IxItemNavigation = item(o.IxItem ?? 0);
                x.ShippingLines = d.ShippingLines.Where(l => l.IxOrderLine == o.IxOrderLine).Select(Db.Row<ShippingLine>).ToList();
                return x;
            }
            app.MapGet(S + "/OrderLine/GetBy/{ixShippingDoc:int}", (int ixShippingDoc) => d.OrderLines.Where(o => o.IxShippingDoc == ixShippingDoc).Select(line).ToList());
            app.MapGet(S + "/OrderLine/Get/{id:int}", (int id) => One(d.OrderLines.FirstOrDefault(o => o.IxOrderLine == id) is OrderLine o ? line(o) : null));
            app.MapPost(S + "/OrderLine", (OrderLine body) =>
            {
                // The app sends back its own line shape: only the package and the quantity are taken from it.
                var o = d.OrderLines.FirstOrDefault(x => x.IxOrderLine == body.IxOrderLine);
                if (o == null) return Results.NotFound();
                o.IxShippingDocPackage = body.IxShippingDocPackage;
                if (body.Quantity.HasValue) o.Quantity = body.Quantity;
                return Results.Ok(true);
            });
            app.MapGet(S + "/ShippingLine/GetBy/{ixOrderLine:int}", (int ixOrderLine) => d.ShippingLines.Where(l => l.IxOrderLine == ixOrderLine).Select(Db.Row<ShippingLine>).ToList());
            app.MapGet(I + "/ShippingLine/{id:int}", (int id) => One(d.ShippingLines.FirstOrDefault(l => l.IxShippingLine == id) is ShippingLine l ? Db.Row<ShippingLine>(l) : null));
            app.MapPut(S + "/ShippingLine", (HttpContext c, ShippingLine body) =>
            {
                body.IxUser = user(c)?.IxUser ?? 0;
                return Db.Insert(d.ShippingLines, body);
            });
            app.MapPost(S + "/ShippingLine", (ShippingLine body) => Db.Update(d.ShippingLines, body) != null ? Results.Ok(true) : Results.NotFound());
            app.MapDelete(S + "/ShippingLine/{id:int}", (int id) => Db.Delete(d.ShippingLines, id) ? Results.Ok(true) : Results.NotFound());
            app.MapGet(S + "/ShippingDocPackage/GetBy/{ixShippingDoc:int}", (int ixShippingDoc) => d.ShippingDocPackages.Where(p => p.IxShippingDoc == ixShippingDoc).Select(Db.Row<ShippingDocPackage>).ToList());
            app.MapPut(S + "/ShippingDocPackage", (ShippingDocPackage body) => Db.Insert(d.ShippingDocPackages, body));
            app.MapPost(S + "/ShippingDocPackage", (ShippingDocPackage body) => Db.Update(d.ShippingDocPackages, body) != null ? Results.Ok(true) : Results.NotFound());
            app.MapDelete(S + "/ShippingDocPackage/{id:int}", (int id) => Db.Delete(d.ShippingDocPackages, id) ? Results.Ok(true) : Results.NotFound());

            // ---- common
            app.MapGet(C + "/WavTranslate/PlayNumber/{n:int}", (int n) => Words(n));
            app.MapPut("/Api/Logging/Error", (Error body) =>
            {
                body.CreateDate = DateTime.Now;
                Db.Insert(d.Errors, body);
                return true;
            });
        }

        static readonly string[] Small = { "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten", "eleven",
            "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" };
        static readonly string[] Tens = { "", "", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety" };

        /// <summary>The words of a number, one clip name each: 342 gives three hundred forty two.</summary>
        public static List<string> Words(int n)
        {
            var w = new List<string>();
            if (n < 0) { w.Add("minus"); n = -n; }
            if (n >= 1000) { w.AddRange(Words(n / 1000)); w.Add("thousand"); n %= 1000; if (n == 0) return w; }
            if (n >= 100) { w.Add(Small[n / 100]); w.Add("hundred"); n %= 100; if (n == 0) return w; }
            if (n >= 20) { w.Add(Tens[n / 10]); n %= 10; if (n == 0) return w; }
            w.Add(Small[n]);
            return w;
        }

        static string B64(byte[] b) => Convert.ToBase64String(b).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        static byte[] UnB64(string s) => Convert.FromBase64String(s.Replace('-', '+').Replace('_', '/').PadRight(s.Length + (4 - s.Length % 4) % 4, '='));

        /// <summary>An HS256 JWT for the user, valid for 12 hours.</summary>
        public static string Token(User u)
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            string head = B64(Encoding.UTF8.GetBytes("{\"alg\":\"HS256\",\"typ\":\"JWT\"}"));
            string body = B64(JsonSerializer.SerializeToUtf8Bytes(new Dictionary<string, object>
            {
                ["iss"] = Issuer, ["aud"] = Audience, ["nbf"] = now, ["iat"] = now, ["exp"] = now + 12 * 3600,
                ["IxUser"] = u.IxUser.ToString(), ["UserName"] = u.UserName, ["IxLocation"] = (u.DefaultWarehouse ?? 0).ToString(),
            }));
            return head + "." + body + "." + B64(HMACSHA256.HashData(SigningKey, Encoding.ASCII.GetBytes(head + "." + body)));
        }

        /// <summary>The user of a token this server signed that has not expired; null otherwise.</summary>
        static User UserOf(Db d, string token)
        {
            try
            {
                var p = token.Split('.');
                if (p.Length != 3 || !CryptographicOperations.FixedTimeEquals(UnB64(p[2]), HMACSHA256.HashData(SigningKey, Encoding.ASCII.GetBytes(p[0] + "." + p[1]))))
                    return null;
                var claims = JsonDocument.Parse(UnB64(p[1])).RootElement;
                if (claims.GetProperty("exp").GetInt64() < DateTimeOffset.UtcNow.ToUnixTimeSeconds()) return null;
                int ix = int.Parse(claims.GetProperty("IxUser").GetString());
                return d.Users.FirstOrDefault(u => u.IxUser == ix);
            }
            catch (Exception) { return null; }
        }
    }
}
