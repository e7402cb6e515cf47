/*
 * Grants one Role to one User through two integer keys and their matching navigation objects.
 */
namespace zendelor.entity.core.models
{
    public partial class UserRole
    {
        public int IxUserRole { get; set; }
        public int IxUser { get; set; }
        public int IxRole { get; set; }

        public virtual Role IxRoleNavigation { get; set; }
        public virtual User IxUserNavigation { get; set; }
    }
}
