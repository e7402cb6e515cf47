using System.Collections.Generic;
using Android.Content;
using Com.Keyence.Autoid.Sdk;
using Com.Keyence.Autoid.Sdk.Notification;
using Com.Keyence.Autoid.Sdk.Scan;
using Com.Keyence.Autoid.Sdk.Scan.Scanparams;
using Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams;
using Com.Keyence.Autoid.Sdk.Scan.Util;
using StandIns;
using Xunit;

namespace Tests
{
    // The scanner binding (003) on the Android runtime and scanner device stand-ins (stubs/Android). Tests that use
    // the one scanner device join the "Scanner device" collection, so they never run at the same time.
    [Collection("Scanner device")]
    public class ScannerBindingTests
    {
        /// <summary>
        /// Collects every decode result the listener receives, in order.
        /// </summary>
        class Listener : Java.Lang.Object, ScanManager.IDataListener
        {
            public readonly List<DecodeResult> Results = new();
            public void OnDataReceived(DecodeResult p0) => Results.Add(p0);
        }

        [Fact]
        public void CreateAndRelease()
        {
            // A new scanner starts enabled and is disabled by its release.
            var scanner = ScanManager.CreateScanManager(new Context());
            Assert.True(scanner.IsEnabled);
            scanner.ReleaseScanManager();
            Assert.False(scanner.IsEnabled);
        }

        [Fact]
        public void ReadingNeedsTheLock()
        {
            var scanner = ScanManager.CreateScanManager(new Context());
            Assert.True(scanner.LockScanner());
            // Statuses are single shared objects, so they are compared by reference.
            Assert.Same(SdkStatus.Success, scanner.StartRead());
            Assert.True(scanner.UnlockScanner());
            // After unlocking, reading is refused.
            Assert.Same(SdkStatus.NotPermit, scanner.StartRead());
            scanner.ReleaseScanManager();
        }

        [Fact]
        public void ReadDeliversTheCodeOrTimesOut()
        {
            var scanner = ScanManager.CreateScanManager(new Context());
            var listener = new Listener();
            var data = new List<string>();
            scanner.LockScanner();
            scanner.AddDataListener(listener);
            scanner.Data += (sender, e) => data.Add(e.P0.Data);
            // The code is presented once: the first read delivers it to both the Data event and
            // the listener, the second times out with null data.
            ScannerDevice.PresentCode("4006381333931");
            scanner.StartRead();
            scanner.StartRead();
            scanner.ReleaseScanManager();
            Assert.Equal(new[] { "4006381333931", null }, data);
            Assert.Same(DecodeResult.Result.Success, listener.Results[0].GetResult());
            Assert.Equal("CODE128", listener.Results[0].CodeType);
            Assert.Same(DecodeResult.Result.Timeout, listener.Results[1].GetResult());
        }

        [Fact]
        public void ConfigurationRoundTrip()
        {
            var scanner = ScanManager.CreateScanManager(new Context());
            var code128 = new Code128();
            var format = new DataFormat();
            // The current settings are read first, so the objects hold every other setting when
            // written back.
            scanner.GetConfig(code128);
            scanner.GetConfig(format);
            code128.Type = Code128.DecodeType.Gs1128;
            format.Trim.Length = 4;
            Assert.Same(SdkStatus.Success, scanner.SetConfig(code128));
            Assert.Same(SdkStatus.Success, scanner.SetConfig(format));
            var code128Back = new Code128();
            var formatBack = new DataFormat();
            scanner.GetConfig(code128Back);
            scanner.GetConfig(formatBack);
            scanner.ReleaseScanManager();
            Assert.Same(Code128.DecodeType.Gs1128, code128Back.Type);
            Assert.Equal(4, formatBack.Trim.Length);
        }

        [Fact]
        public void UtilsSetGetAndCheckThroughTheService()
        {
            var connection = new ScanManagerServiceConnection();
            connection.Initialize();
            var qr = new QrCode { MinLength = 10, MaxLength = 5 };
            // A minimum length above the maximum (10 against 5) is reported by the name
            // "minLength".
            Assert.Equal(new[] { "minLength" }, new ScanManagerCheckUtil().CheckCodeParamsQrCode(qr));
            var set = new ScanManagerSetUtil();
            // Without a service, the util refuses to set anything.
            Assert.Same(SdkStatus.NotPermit, set.SetCodeParamsQrCode(qr));
            set.SetService(connection.Service);
            qr.MinLength = 2;
            Assert.Same(SdkStatus.Success, set.SetCodeParamsQrCode(qr));
            var get = new ScanManagerGetUtil();
            get.SetService(connection.Service);
            var back = new QrCode();
            Assert.True(get.GetCodeParamsQrCode(back));
            connection.ReleaseService();
            // Values read before the release stay in the object; 2 is the new minimum, and 5 the
            // maximum kept.
            Assert.Equal((2, 5), (back.MinLength, back.MaxLength));
        }

        [Fact]
        public void BuzzerAndLedKeepTheirState()
        {
            var connection = new ScanManagerServiceConnection();
            connection.Initialize();
            var notification = Notification.CreateNotification(new Context());
            var action = new ExecuteActionUtil();
            // Without a service, the buzzer cannot start.
            Assert.False(action.StartBuzzer(5, 100, 100, 1));
            action.SetService(connection.Service);
            Assert.True(action.StartBuzzer(5, 100, 100, 1));
            // While the util holds the buzzer, the notification cannot start it.
            Assert.False(notification.StartBuzzer(5, 100, 100, 1));
            action.StopBuzzer();
            Assert.True(notification.StartLed(Notification.Led.Red, 100, 100, 1));
            // While the notification's red LED is on, the util cannot start the LED; after the
            // release it can.
            Assert.False(action.StartLed(Notification.Led.Blue, 100, 100, 1));
            notification.ReleaseNotification();
            Assert.True(action.StartLed(Notification.Led.Blue, 100, 100, 1));
            action.StopLed();
            connection.ReleaseService();
        }

        [Fact]
        public void ConnectionReportsStateChanges()
        {
            var connection = new ScanManagerServiceConnection();
            var changes = 0;
            connection.StateChange += (sender, e) => changes++;
            connection.Initialize();
            Assert.False(connection.Service.IsReading);
            connection.ReleaseService();
            Assert.Null(connection.Service);
            // One change on connecting and one on release.
            Assert.Equal(2, changes);
        }

        [Fact]
        public void SdkStatusToAndFromInt()
        {
            foreach (var status in SdkStatus.Values())
                Assert.Same(status, SdkStatus.FromInt(SdkStatus.ToInt(status)));
            // The static and the instance ToInt give the same number.
            Assert.Equal(SdkStatus.ToInt(SdkStatus.Fail), SdkStatus.Fail.ToInt());
        }
    }
}
