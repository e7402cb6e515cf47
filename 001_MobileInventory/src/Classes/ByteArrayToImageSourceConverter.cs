using System;
using System.Globalization;
using System.IO;
using Xamarin.Forms;

namespace MobileInventory.Classes
{
    /// <summary>
    /// One-way converter for images stored as bytes. A null value gives no image.
    /// </summary>
    public class ByteArrayToImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ImageSource ret = null;
            if (value != null)
            {
                // The cast runs inside the factory, so a value that is not a byte[] fails when the
                // image loads, not here.
                ret = ImageSource.FromStream(() => new MemoryStream((byte[])value));
            }
            return ret;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

}
