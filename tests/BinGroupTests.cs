using System.Linq;
using System.Net.Http;
using MobileInventory.Views;
using Newtonsoft.Json;
using Xunit;
using zendelor.entity.core.models;

namespace Tests
{
    public class BinGroupTests
    {
        static readonly string[] ToBinConfig = { "login admin", "ok", "ok", "tap Warehouse", "tap Default", "pick SelectedWarehouse Main Warehouse", "tap Select", "tap Bin Config" };

        static BinGroupName[] Stored(AppSession session) =>
            JsonConvert.DeserializeObject<BinGroupName[]>(new HttpClient().GetStringAsync(session.Url + "/Api/Inventory/BinGroupName/GetBy/1").Result);

        [Fact]
        public void AGroupWithoutANameIsRefusedAndNothingIsStored()
        {
            using var session = new AppSession();
            session.Run(ToBinConfig);
            string screen = session.Run("tap Add", "type txtItemDescription Back aisles", "tap Next");

            Assert.Contains("Group name is required field!", screen);
            session.Run("ok");
            Assert.IsType<BinGroupNameDetailView>(session.Page);
            Assert.Equal(new[] { "Front" }, Stored(session).Select(g => g.Name));
        }
    }
}
