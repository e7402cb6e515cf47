/*
 * Stand-alone lookup of id, name and description with no references to other types.
 */
namespace zendelor.entity.core.models
{
    public class ItemPartType
    {
        public int IxItemPartType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
