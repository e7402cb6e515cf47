/*
 * Lookup row holding an id, a name and a description for an image type.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public class ImageType
    {
        public int IxImageType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
