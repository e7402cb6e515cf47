/*
 * Names a kind of user with a Description and gathers User objects in a set that the constructor
 * starts empty.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class UserType
    {
        public UserType()
        {
            Users = new HashSet<User>();
        }

        public int IxUserType { get; set; }
        public string Description { get; set; }

        public virtual ICollection<User> Users { get; set; }
    }
}
