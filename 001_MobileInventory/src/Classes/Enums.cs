namespace MobileInventory.Classes
{
    public class Enums
    {
        public Enums()
        {
        }
        /// <summary>
        /// Whether a location field holds letters or digits.
        /// </summary>
        public enum locationFieldType
        {
            Alpha,
            Numeric
        };
    }
}
