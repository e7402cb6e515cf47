namespace MobileInventory.Model
{
    /// <summary>
    /// Per-category counts from the sync call, bound by property name from its JSON response.
    /// </summary>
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
