using Newtonsoft.Json;
using Xunit;
using zendelor.entity.core.models;

namespace Tests
{
    public class EntityModelsTests
    {
        [Fact]
        public void AdjustmentWithItsReasonCrossesJsonAsTheStoresSendIt()
        {
            var adjustment = new ItemAdjustment
            {
                IxItemAdjustment = 7, IxItem = 3, IxAdjustmentReason = 2, IxAdjustmentStatus = 1, Qty = -4,
                IxAdjustmentReasonNavigation = new AdjustmentReason { IxAdjustmentReason = 2, Name = "Damaged", Description = "Broken in the bin" },
                IxAdjustmentStatusNavigation = new AdjustmentStatu { IxAdjustmentStatus = 1 },
            };

            // A round trip through Newtonsoft.Json with default settings.
            var back = JsonConvert.DeserializeObject<ItemAdjustment>(JsonConvert.SerializeObject(adjustment));

            Assert.Equal(-4, back.Qty);
            Assert.Equal("Damaged", back.IxAdjustmentReasonNavigation.Name);
            Assert.Equal("Broken in the bin", back.IxAdjustmentReasonNavigation.Description);
            // Assert.Empty fails on null, so this also proves the collection comes back as an
            // empty, non-null collection.
            Assert.Empty(back.IxAdjustmentReasonNavigation.ItemAdjustments);
            Assert.Equal(1, back.IxAdjustmentStatusNavigation.IxAdjustmentStatus);
        }
    }
}
