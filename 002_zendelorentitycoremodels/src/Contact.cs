/*
 * Contact record belonging to a company, with a required status and optional personal info. It
 * also holds entry, update and access timestamps, portal and email-test fields, and an API token
 * with its expiry. Invoices, order-contact links and project-contact links hang off it.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class Contact
    {
        /// <summary>
        /// The three collections start as empty sets, so related rows can be attached to a fresh
        /// contact straight away.
        /// </summary>
        public Contact()
        {
            Invoices = new HashSet<Invoice>();
            OrderContacts = new HashSet<OrderContact>();
            ProjectContacts = new HashSet<ProjectContact>();
        }

        public int IxContact { get; set; }
        public int IxContactStatus { get; set; }
        /// <summary>
        /// Nullable, so a contact may have no PersonalInfo; in that case IxPersonalInfoNavigation
        /// stays null.
        /// </summary>
        public int? IxPersonalInfo { get; set; }
        public int IxCompany { get; set; }
        public string MailBox { get; set; }
        public string AddressBook { get; set; }
        /// <summary>
        /// EnteredDate is non-nullable and defaults to DateTime.MinValue unless set, while
        /// UpdateDate and AccessDate stay null until assigned.
        /// </summary>
        public DateTime EnteredDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public DateTime? AccessDate { get; set; }
        public string CompanyName { get; set; }
        public string Department { get; set; }
        public string Comments { get; set; }
        public bool AddressFrom { get; set; }
        public bool AddressVerify { get; set; }
        public string Title { get; set; }
        public bool Sync { get; set; }
        public bool ReviewFlag { get; set; }
        public string ExternalId { get; set; }
        public string PortalPassword { get; set; }
        public bool IsAnAccount { get; set; }
        public bool DoNotContact { get; set; }
        public string EmailTestAddress { get; set; }
        public int? EmailTestFormat { get; set; }
        public DateTime? EmailTestTime { get; set; }
        public bool SearchCrawl { get; set; }
        public bool PortalLoginTimes { get; set; }
        public DateTime? PortalLoginDateTime { get; set; }
        public string Apitoken { get; set; }
        /// <summary>
        /// Null when no expiry is recorded; read it together with Apitoken.
        /// </summary>
        public DateTime? ApitokenExpires { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        /// <summary>
        /// Resolved through IxContactStatus, which is required, whereas the personal info link
        /// below may be null.
        /// </summary>
        public virtual ContactStatu IxContactStatusNavigation { get; set; }
        public virtual PersonalInfo IxPersonalInfoNavigation { get; set; }
        public virtual ICollection<Invoice> Invoices { get; set; }
        public virtual ICollection<OrderContact> OrderContacts { get; set; }
        public virtual ICollection<ProjectContact> ProjectContacts { get; set; }
    }
}
