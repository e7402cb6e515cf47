/*
 * Adds display text and a Required flag to one RoleRuleSclaim, which it references through
 * IxRoleRuleSclaim and which points back through its RoleRuleSclaimProfile property.
 */
namespace zendelor.entity.core.models
{
    public partial class RoleRuleSclaimProfile
    {
        public int IxRoleRuleSclaimProfile { get; set; }
        public int IxRoleRuleSclaim { get; set; }
        public string ClaimLabel { get; set; }
        public string ClaimToolTip { get; set; }
        public bool Required { get; set; }

        public virtual RoleRuleSclaim IxRoleRuleSclaimNavigation { get; set; }
    }
}
