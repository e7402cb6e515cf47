// Stands in for FFImageLoading's ITransformation: what CachedImage.Transformations holds.
namespace FFImageLoading.Work
{
    public interface ITransformation
    {
    }
}
