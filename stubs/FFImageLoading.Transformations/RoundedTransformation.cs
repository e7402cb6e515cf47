// Stands in for FFImageLoading.Transformations' RoundedTransformation: the corner radius a CachedImage's
// picture is drawn with (nothing is drawn here).
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public class RoundedTransformation : ITransformation
    {
        public double Radius { get; set; }
    }
}
