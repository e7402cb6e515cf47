/*
 * Links one User to one PasswordReset by integer keys, each with a navigation that is null on a
 * new object.
 */
namespace zendelor.entity.core.models
{
    public partial class UserPasswordReset
    {
        public int IxUserPasswordReset { get; set; }
        public int IxPasswordReset { get; set; }
        public int IxUser { get; set; }

        public virtual PasswordReset IxPasswordResetNavigation { get; set; }
        public virtual User IxUserNavigation { get; set; }
    }
}
