using System.ComponentModel;

namespace MobileInventory.Classes
{
    /// <summary>
    /// Property change args that also carry a source type tag in myType.
    /// </summary>
    public class ZebraScanEventArgs : PropertyChangedEventArgs
    {
        public string myType { get; set; }

        public ZebraScanEventArgs(string propertyName, string type) : base(propertyName)
        {
            this.myType = type;
        }
    }
}
