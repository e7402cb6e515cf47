namespace MobileInventory
{
    /// <summary>
    /// Pages to pop when a page of the count cancels, by the page that cancels.
    /// </summary>
    public enum AdjustmentView
    {
        CycleCountLocationBinItemsView = 1
    }
}
