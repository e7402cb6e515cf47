/*
 * Joins one item to one plan; both keys are required ints with matching references.
 */
namespace zendelor.entity.core.models
{
    public class ItemPlan
    {
        public int IxItemPlan { get; set; }
        public int IxItem { get; set; }
        public int IxPlan { get; set; }

        public virtual Item IxItemNavigation { get; set; }
        public virtual Plan IxPlanNavigation { get; set; }
    }
}
