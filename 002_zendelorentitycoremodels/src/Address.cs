/*
 * Describes a postal address with its raw fields, optional coordinates and a separate set of
 * corrected fields. It also references its type, country and province, and holds collections of
 * the records that point back to it. The constructor fills every collection with an empty HashSet,
 * so code can add to them at once. The integer keys and their matching navigation properties are
 * plain auto-properties that do not update each other.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class Address
    {
        public Address()
        {
            // Because each collection starts empty rather than null, callers can enumerate it or
            // call Add right after construction, but any setter can still replace a collection,
            // even with null.
            CustomerAddresses = new HashSet<CustomerAddress>();
            EbayLocations = new HashSet<EbayLocation>();
            Invoices = new HashSet<Invoice>();
            LocationAddresses = new HashSet<LocationAddress>();
            PersonalInfoAddresses = new HashSet<PersonalInfoAddress>();
            ProjectAddresses = new HashSet<ProjectAddress>();
            // ShippingDoc has two separate collections here, filled independently, so a document
            // added to one does not appear in the other.
            ShippingDocIxDistroShipAddrNavigations = new HashSet<ShippingDoc>();
            ShippingDocIxShipAddrNavigations = new HashSet<ShippingDoc>();
            VendorAddresses = new HashSet<VendorAddress>();
        }

        public int IxAddress { get; set; }
        public int IxAddressType { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string County { get; set; }
        public string ZipCode { get; set; }
        /// <summary>
        /// IxProvince and IxCountry are non-nullable, so a new Address reads 0 in each until they
        /// are set.
        /// </summary>
        public int IxProvince { get; set; }
        public int IxCountry { get; set; }
        /// <summary>
        /// Lat and Lng are nullable, so an address without coordinates stays null instead of
        /// reading as 0,0.
        /// </summary>
        public double? Lat { get; set; }
        public double? Lng { get; set; }
        /// <summary>
        /// AddressCorrected is an independent flag: nothing here sets it when the Corrected fields
        /// change, or clears those fields when it is false.
        /// </summary>
        public bool AddressCorrected { get; set; }
        public string CorrectedAddress1 { get; set; }
        public string CorrectedAddress2 { get; set; }
        public string CorrectedCity { get; set; }
        public string CorrectedState { get; set; }
        public string CorrectedZip { get; set; }
        public string OtherDetails { get; set; }

        /// <summary>
        /// Assigning IxCountryNavigation leaves IxCountry unchanged, and setting IxCountry leaves
        /// the navigation unchanged; the same holds for the type and province pairs.
        /// </summary>
        public virtual AddressType IxAddressTypeNavigation { get; set; }
        public virtual Country IxCountryNavigation { get; set; }
        public virtual Province IxProvinceNavigation { get; set; }
        public virtual ICollection<CustomerAddress> CustomerAddresses { get; set; }
        public virtual ICollection<EbayLocation> EbayLocations { get; set; }
        public virtual ICollection<Invoice> Invoices { get; set; }
        public virtual ICollection<LocationAddress> LocationAddresses { get; set; }
        public virtual ICollection<PersonalInfoAddress> PersonalInfoAddresses { get; set; }
        public virtual ICollection<ProjectAddress> ProjectAddresses { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocIxDistroShipAddrNavigations { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocIxShipAddrNavigations { get; set; }
        public virtual ICollection<VendorAddress> VendorAddresses { get; set; }
    }
}
