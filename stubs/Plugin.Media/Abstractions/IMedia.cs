// Stands in for Plugin.Media's IMedia, MediaFile, StoreCameraMediaOptions, PhotoSize and CameraDevice: the
// camera members and photo options the app uses.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        bool IsCameraAvailable { get; }

        bool IsTakePhotoSupported { get; }

        /// <summary>Gives the photo taken, or null when the user cancelled.</summary>
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }

    public class MediaFile
    {
        readonly Func<Stream> streamGetter;

        public MediaFile(Func<Stream> streamGetter)
        {
            this.streamGetter = streamGetter;
        }

        /// <summary>A new stream over the photo's bytes at each call.</summary>
        public Stream GetStream() => streamGetter();
    }

    public enum PhotoSize { Small, Medium, Large, Full, Custom }

    public enum CameraDevice { Rear, Front }

    public class StoreCameraMediaOptions
    {
        public string Directory { get; set; }

        public bool SaveToAlbum { get; set; }

        public int CompressionQuality { get; set; }

        public int CustomPhotoSize { get; set; }

        public PhotoSize PhotoSize { get; set; }

        public int? MaxWidthHeight { get; set; }

        public bool? AllowCropping { get; set; }

        public CameraDevice DefaultCamera { get; set; }
    }
}
