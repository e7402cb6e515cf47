/*
 * Email account record with a type, address, alias and mailbox sizes, plus Exchange credentials
 * and sync state. Customers reference it through two separate keys, and personal info records
 * reference it through PersonalInfoEmails.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class Email
    {
        /// <summary>
        /// There are two Customer collections because Customer has two Email keys, billing and
        /// royalties, and each collection tracks one of them.
        /// </summary>
        public Email()
        {
            CustomerIxBillingEmailNavigations = new HashSet<Customer>();
            CustomerIxRoyaltiesEmailNavigations = new HashSet<Customer>();
            PersonalInfoEmails = new HashSet<PersonalInfoEmail>();
        }

        public int IxEmail { get; set; }
        public int IxEmailType { get; set; }
        public string EmailAddress { get; set; }
        public string Alias { get; set; }
        public string MailBox { get; set; }
        /// <summary>
        /// These sizes are nullable, so null means no size has been recorded rather than zero.
        /// </summary>
        public int? InboxSize { get; set; }
        public int? TrashboxSize { get; set; }
        public int? FileboxSize { get; set; }
        public bool EnablePop3 { get; set; }
        public string ExchangeUserId { get; set; }
        public string ExchangePassword { get; set; }
        public DateTime? LastExchangeSync { get; set; }
        /// <summary>
        /// Non-nullable sync flags default to false on a new instance, while the last-sync
        /// timestamps stay null until set.
        /// </summary>
        public bool SyncContacts { get; set; }
        public bool SyncEmail { get; set; }
        public bool SyncCalendar { get; set; }
        public bool ExchangeSyncErrors { get; set; }
        public DateTime? LastExchangeDelaySync { get; set; }
        public string ExchangeInboxSyncState { get; set; }

        public virtual EmailType IxEmailTypeNavigation { get; set; }
        public virtual ICollection<Customer> CustomerIxBillingEmailNavigations { get; set; }
        public virtual ICollection<Customer> CustomerIxRoyaltiesEmailNavigations { get; set; }
        public virtual ICollection<PersonalInfoEmail> PersonalInfoEmails { get; set; }
    }
}
