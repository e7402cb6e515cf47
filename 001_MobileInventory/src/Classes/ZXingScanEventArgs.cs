using zendelor.entity.core.models;
using System;
using ZXing;

namespace MobileInventory.Classes
{
    /// <summary>
    /// Pairs a ZXing decode result with the item, serial item or location bin it resolved to. Any
    /// that are not supplied stay null.
    /// </summary>
    public class ZXingScanEventArgs : EventArgs
    {
        public ZXingScanEventArgs(Result result, Item item = null, SerialItem sItem = null, LocationBin lItem = null)
        {
            Result = result;
            _item = item;
            _serialItem = sItem;
            _locationBin = lItem;
        }

        private Result _Result;
        public Result Result
        {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
            }
        }
        private Item _item;
        public Item Item
        {
            get
            {  
                return _item;
            }
            set
            {  
                _item = value;
            }
        }
        private SerialItem _serialItem;
        public SerialItem SerialItem
        {
            get
            {  
                return _serialItem;
            }
            set
            {  
                _serialItem = value;
            }
        }
        private LocationBin _locationBin;
        public LocationBin LocationBin
        {
            get { return _locationBin; }
            set { _locationBin = value; }
        }
        private string _serial;
        private string _location;
        private string _description;
    }
}
