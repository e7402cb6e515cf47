namespace MobileInventory
{
    /// <summary>
    /// Menu a cancel returns to; passed as the cancel-to-menu command's parameter.
    /// </summary>
    public enum MyMenuOptionType
    {
        _EditItemMenu
    }
}
