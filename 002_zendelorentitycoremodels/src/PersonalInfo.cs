/*
 * Holds a person's name parts, sex, optional birth date, web name and other details. Addresses,
 * emails and phones attach through link rows held in three collections. The contacts and users
 * that refer to this record are gathered in two more.
 */
using System;
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class PersonalInfo
    {
        /// <summary>
        /// Starts all five collections empty, so code can add links right after construction
        /// without null checks.
        /// </summary>
        public PersonalInfo()
        {
            Contacts = new HashSet<Contact>();
            PersonalInfoAddresses = new HashSet<PersonalInfoAddress>();
            PersonalInfoEmails = new HashSet<PersonalInfoEmail>();
            PersonalInfoPhones = new HashSet<PersonalInfoPhone>();
            Users = new HashSet<User>();
        }

        public int IxPersonalInfo { get; set; }
        public string FirstName { get; set; }
        public string MiddleInitial { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public string Sex { get; set; }
        public DateTime? BirthDate { get; set; }
        public string WebName { get; set; }
        public string OtherDetails { get; set; }

        public virtual ICollection<Contact> Contacts { get; set; }
        public virtual ICollection<PersonalInfoAddress> PersonalInfoAddresses { get; set; }
        public virtual ICollection<PersonalInfoEmail> PersonalInfoEmails { get; set; }
        public virtual ICollection<PersonalInfoPhone> PersonalInfoPhones { get; set; }
        public virtual ICollection<User> Users { get; set; }
    }
}
