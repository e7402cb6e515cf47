/*
 * Joins one Role, one Rule and one Sclaim through three required int keys, and may carry a single
 * RoleRuleSclaimProfile with the label and tooltip for that link.
 */
namespace zendelor.entity.core.models
{
    public partial class RoleRuleSclaim
    {
        public int IxRoleRuleSclaim { get; set; }
        public int IxRole { get; set; }
        public int IxRule { get; set; }
        public int IxSclaim { get; set; }

        public virtual Role IxRoleNavigation { get; set; }
        public virtual Rule IxRuleNavigation { get; set; }
        public virtual Sclaim IxSclaimNavigation { get; set; }
        public virtual RoleRuleSclaimProfile RoleRuleSclaimProfile { get; set; }
    }
}
