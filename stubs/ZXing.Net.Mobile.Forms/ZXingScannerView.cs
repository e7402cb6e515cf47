// Stands in for ZXing.Net.Mobile.Forms' ZXingScannerView: the camera scanner view. The camera is a device; its
// stand-in is ShowBarcode (it is shown a barcode image as pixels) and ShowCode (a code drawn to pixels first).
// The view decodes the pixels with the served ZXing.Net and, only while scanning and analysing, reports the
// ZXing.Result like a camera read: Result, OnScanResult and ScanResultCommand.
using System.Windows.Input;
using Xamarin.Forms;
using ZXing.Common;
using ZXing.Mobile;

namespace ZXing.Net.Mobile.Forms
{
    public delegate void ScanResultDelegate(Result result);

    public class ZXingScannerView : View
    {
        public static readonly BindableProperty IsScanningProperty =
            BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerView), false);

        public static readonly BindableProperty IsAnalyzingProperty =
            BindableProperty.Create(nameof(IsAnalyzing), typeof(bool), typeof(ZXingScannerView), true);

        public static readonly BindableProperty IsTorchOnProperty =
            BindableProperty.Create(nameof(IsTorchOn), typeof(bool), typeof(ZXingScannerView), false);

        public static readonly BindableProperty ResultProperty =
            BindableProperty.Create(nameof(Result), typeof(Result), typeof(ZXingScannerView), null, BindingMode.OneWayToSource);

        public static readonly BindableProperty ScanResultCommandProperty =
            BindableProperty.Create(nameof(ScanResultCommand), typeof(ICommand), typeof(ZXingScannerView), null);

        public static readonly BindableProperty OptionsProperty =
            BindableProperty.Create(nameof(Options), typeof(MobileBarcodeScanningOptions), typeof(ZXingScannerView),
                                    defaultValueCreator: b => new MobileBarcodeScanningOptions());

        public event ScanResultDelegate OnScanResult;

        public bool IsScanning
        {
            get => (bool)GetValue(IsScanningProperty);
            set => SetValue(IsScanningProperty, value);
        }

        public bool IsAnalyzing
        {
            get => (bool)GetValue(IsAnalyzingProperty);
            set => SetValue(IsAnalyzingProperty, value);
        }

        public bool IsTorchOn
        {
            get => (bool)GetValue(IsTorchOnProperty);
            set => SetValue(IsTorchOnProperty, value);
        }

        public Result Result
        {
            get => (Result)GetValue(ResultProperty);
            set => SetValue(ResultProperty, value);
        }

        public ICommand ScanResultCommand
        {
            get => (ICommand)GetValue(ScanResultCommandProperty);
            set => SetValue(ScanResultCommandProperty, value);
        }

        public MobileBarcodeScanningOptions Options
        {
            get => (MobileBarcodeScanningOptions)GetValue(OptionsProperty);
            set => SetValue(OptionsProperty, value);
        }

        /// <summary>The camera sees <paramref name="text"/> printed as a barcode (CODE_128 unless another format is named).</summary>
        public Result ShowCode(string text, BarcodeFormat format = BarcodeFormat.CODE_128)
        {
            var writer = new BarcodeWriterPixelData
            {
                Format = format,
                Options = new EncodingOptions { Width = 400, Height = format == BarcodeFormat.QR_CODE ? 400 : 160, Margin = 10 },
            };
            var picture = writer.Write(text);
            return ShowBarcode(new RGBLuminanceSource(picture.Pixels, picture.Width, picture.Height, RGBLuminanceSource.BitmapFormat.BGRA32));
        }

        /// <summary>The camera sees a picture of <paramref name="width"/> x <paramref name="height"/> pixels, 3 bytes (R, G, B) each.</summary>
        public Result ShowBarcode(byte[] rgb, int width, int height) =>
            ShowBarcode(new RGBLuminanceSource(rgb, width, height, RGBLuminanceSource.BitmapFormat.RGB24));

        /// <summary>
        /// Decodes the picture the camera sees. Only while scanning and analysing is a read reported; the result
        /// (null when nothing was read or nothing was reported) is also returned to the caller.
        /// </summary>
        public Result ShowBarcode(LuminanceSource picture)
        {
            if (!IsScanning || !IsAnalyzing) return null;
            var reader = new BarcodeReaderGeneric { AutoRotate = Options.AutoRotate ?? false };
            reader.Options.TryHarder = Options.TryHarder ?? false;
            reader.Options.TryInverted = Options.TryInverted ?? false;
            Result result = reader.Decode(picture);
            if (result == null) return null;

            Result = result;
            OnScanResult?.Invoke(result);
            if (ScanResultCommand?.CanExecute(result) == true) ScanResultCommand.Execute(result);
            return result;
        }
    }
}
