/*
 * Lookup row holding an id, a name and a description for a GL post status.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public class GlpostStatu
    {
        public int IxGlpostStatus { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
