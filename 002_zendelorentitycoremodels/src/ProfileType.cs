/*
 * A lookup describing a kind of Profile; Profiles starts as an empty set of the profiles of that
 * kind.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class ProfileType
    {
        public ProfileType()
        {
            Profiles = new HashSet<Profile>();
        }

        public int IxProfileType { get; set; }
        public string Description { get; set; }

        public virtual ICollection<Profile> Profiles { get; set; }
    }
}
