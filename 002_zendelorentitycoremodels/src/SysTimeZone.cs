/*
 * Names a time zone with a description; it has no navigation properties.
 */
namespace zendelor.entity.core.models
{
    public partial class SysTimeZone
    {
        public int IxSysTimeZone { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
