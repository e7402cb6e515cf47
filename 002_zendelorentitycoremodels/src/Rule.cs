/*
 * Pairs a key with an int Value; RoleRuleSclaims lists the join rows that use this rule and starts
 * empty.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class Rule
    {
        public Rule()
        {
            RoleRuleSclaims = new HashSet<RoleRuleSclaim>();
        }

        public int IxRule { get; set; }
        public int Value { get; set; }

        public virtual ICollection<RoleRuleSclaim> RoleRuleSclaims { get; set; }
    }
}
