/*
 * Holds one phone number with an optional extension and its type, plus the link rows and shipping
 * documents that point at it. The constructor fills every collection with an empty HashSet, so
 * callers can add to any of them straight after construction without a null check.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Phone
    {
        public Phone()
        {
            CustomerPhones = new HashSet<CustomerPhone>();
            LocationPhones = new HashSet<LocationPhone>();
            PersonalInfoPhones = new HashSet<PersonalInfoPhone>();
            PhoneSmscarriers = new HashSet<PhoneSmscarrier>();
            ProjectPhones = new HashSet<ProjectPhone>();
            // ShippingDoc appears in two collections, one for each link it has to Phone, so a
            // document that uses the same phone both ways sits in both sets.
            ShippingDocIxDistroPhoneNavigations = new HashSet<ShippingDoc>();
            ShippingDocIxPhoneNavigations = new HashSet<ShippingDoc>();
            VendorPhones = new HashSet<VendorPhone>();
        }

        public int IxPhone { get; set; }
        public int IxPhoneType { get; set; }
        /// <summary>
        /// Number and Extension are plain strings with no format check here, and they stay null
        /// until set.
        /// </summary>
        public string Number { get; set; }
        public string Extension { get; set; }

        public virtual PhoneType IxPhoneTypeNavigation { get; set; }
        public virtual ICollection<CustomerPhone> CustomerPhones { get; set; }
        public virtual ICollection<LocationPhone> LocationPhones { get; set; }
        public virtual ICollection<PersonalInfoPhone> PersonalInfoPhones { get; set; }
        public virtual ICollection<PhoneSmscarrier> PhoneSmscarriers { get; set; }
        public virtual ICollection<ProjectPhone> ProjectPhones { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocIxDistroPhoneNavigations { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocIxPhoneNavigations { get; set; }
        public virtual ICollection<VendorPhone> VendorPhones { get; set; }
    }
}
