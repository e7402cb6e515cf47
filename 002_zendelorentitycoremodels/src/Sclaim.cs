/*
 * Describes a claim field within an Application: its group, label, field name, tooltip and
 * RunTimeCode text. RoleRuleSclaims lists the role and rule links that refer to it and starts as
 * an empty set.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class Sclaim
    {
        public Sclaim()
        {
            RoleRuleSclaims = new HashSet<RoleRuleSclaim>();
        }

        public int IxSclaim { get; set; }
        public int IxApplication { get; set; }
        public string GroupName { get; set; }
        public string FieldLabel { get; set; }
        public string FieldName { get; set; }
        public string Description { get; set; }
        public string ToolTip { get; set; }
        public string RunTimeCode { get; set; }
        /// <summary>
        /// Rank is nullable, so a claim can have no rank at all, which is distinct from a rank of
        /// 0.
        /// </summary>
        public int? Rank { get; set; }

        public virtual Application IxApplicationNavigation { get; set; }
        public virtual ICollection<RoleRuleSclaim> RoleRuleSclaims { get; set; }
    }
}
