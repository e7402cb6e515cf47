/*
 * Joins one location to one address with two required keys; a location can hold several of these
 * through Location.LocationAddresses.
 */
namespace zendelor.entity.core.models
{
    public class LocationAddress
    {
        public int IxLocationAddress { get; set; }
        public int IxLocation { get; set; }
        public int IxAddress { get; set; }

        public virtual Address IxAddressNavigation { get; set; }
        public virtual Location IxLocationNavigation { get; set; }
    }
}
