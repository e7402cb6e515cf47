// Stands in for ZXing.Net.Mobile's MobileBarcodeScanningOptions: how the camera scanner analyses frames.
// The scanner view stand-in hands TryHarder, TryInverted and AutoRotate to the decoder; the delays are kept
// as set (the camera stand-in is shown single images, not a stream of frames).
namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public int DelayBetweenAnalyzingFrames { get; set; }

        public int DelayBetweenContinuousScans { get; set; }

        public int InitialDelayBeforeAnalyzingFrames { get; set; }

        public bool? TryHarder { get; set; }

        public bool? TryInverted { get; set; }

        public bool? AutoRotate { get; set; }

        public bool? UseFrontCameraIfAvailable { get; set; }
    }
}
