// Stands in for FFImageLoading.Forms' CachedImage: a Xamarin.Forms Image with the properties the app's XAML
// sets (Source, DownsampleToViewSize, Transformations). The images it is given are kept in a cache by their
// key (file name or URI), from which InvalidateCache removes them.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using FFImageLoading.Cache;
using FFImageLoading.Work;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
        static readonly ConcurrentDictionary<string, ImageSource> Cache = new ConcurrentDictionary<string, ImageSource>();

        public static readonly BindableProperty DownsampleToViewSizeProperty =
            BindableProperty.Create(nameof(DownsampleToViewSize), typeof(bool), typeof(CachedImage), false);

        public static readonly BindableProperty TransformationsProperty =
            BindableProperty.Create(nameof(Transformations), typeof(List<ITransformation>), typeof(CachedImage),
                                    defaultValueCreator: b => new List<ITransformation>());

        public bool DownsampleToViewSize
        {
            get => (bool)GetValue(DownsampleToViewSizeProperty);
            set => SetValue(DownsampleToViewSizeProperty, value);
        }

        public List<ITransformation> Transformations
        {
            get => (List<ITransformation>)GetValue(TransformationsProperty);
            set => SetValue(TransformationsProperty, value);
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == SourceProperty.PropertyName && Key(Source) is string key)
            {
                Cache[key] = Source;
            }
        }

        /// <summary>Removes the image of <paramref name="key"/> from the cache; with removeSimilar also every key that contains it.</summary>
        public static Task InvalidateCache(string key, CacheType cacheType, bool removeSimilar = false)
        {
            foreach (string cached in Cache.Keys.Where(k => k == key || (removeSimilar && key != null && k.Contains(key))).ToList())
            {
                Cache.TryRemove(cached, out _);
            }
            return Task.CompletedTask;
        }

        static string Key(ImageSource source) =>
            source is FileImageSource file ? file.File : source is UriImageSource uri ? uri.Uri?.OriginalString : null;
    }
}
