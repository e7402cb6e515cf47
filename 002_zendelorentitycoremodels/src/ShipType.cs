/*
 * Names a ship type; it has no navigation properties.
 */
namespace zendelor.entity.core.models
{
    public partial class ShipType
    {
        public int IxShipType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
