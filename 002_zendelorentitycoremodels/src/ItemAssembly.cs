/*
 * Links two Item rows, through IxItem and IxAssembly, under a required part type, with an optional
 * category, quantity, task description, job number and box number.
 */
namespace zendelor.entity.core.models
{
    public class ItemAssembly
    {
        public int IxItemAssembly { get; set; }
        public int IxItem { get; set; }
        public int IxAssembly { get; set; }
        public int IxCompany { get; set; }
        public int IxPartType { get; set; }
        public int? IxCategory { get; set; }
        /// <summary>
        /// Quantity is double?, so it can hold a fractional amount or no amount (null).
        /// CustomerJobNumber here is int?, while ItemAdjustment keeps a string of the same name.
        /// </summary>
        public double? Quantity { get; set; }
        public string TaskDescription { get; set; }
        public int? CustomerJobNumber { get; set; }
        public int? BoxNumber { get; set; }

        public virtual Item IxAssemblyNavigation { get; set; }
        public virtual Category IxCategoryNavigation { get; set; }
        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual PartType IxPartTypeNavigation { get; set; }
    }
}
