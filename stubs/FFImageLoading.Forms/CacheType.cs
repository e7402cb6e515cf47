// Stands in for FFImageLoading's CacheType: which cache InvalidateCache clears (this stand-in keeps one).
namespace FFImageLoading.Cache
{
    public enum CacheType { Memory, Disk, All }
}
