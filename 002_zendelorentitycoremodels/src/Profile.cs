/*
 * A named profile of one ProfileType whose settings are held in the Data string. Four link
 * collections attach it to companies, users and location-application pairs, and all of them start
 * as empty sets.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Profile
    {
        public Profile()
        {
            CompanyProfiles = new HashSet<CompanyProfile>();
            LocationApplicationProfiles = new HashSet<LocationApplicationProfile>();
            UserLocationApplicationProfiles = new HashSet<UserLocationApplicationProfile>();
            UserProfiles = new HashSet<UserProfile>();
        }

        public int IxProfile { get; set; }
        public int IxProfileType { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Data is a single string; this class imposes no structure on it and parses nothing.
        /// </summary>
        public string Data { get; set; }

        public virtual ProfileType IxProfileTypeNavigation { get; set; }
        public virtual ICollection<CompanyProfile> CompanyProfiles { get; set; }
        public virtual ICollection<LocationApplicationProfile> LocationApplicationProfiles { get; set; }
        public virtual ICollection<UserLocationApplicationProfile> UserLocationApplicationProfiles { get; set; }
        public virtual ICollection<UserProfile> UserProfiles { get; set; }
    }
}
