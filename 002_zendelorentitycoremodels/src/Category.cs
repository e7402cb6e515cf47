/*
 * Describes an item category owned by a company, with GL accounts, pricing defaults, display and
 * sales flags, nine free-form property strings, and an optional parent. Parent and InverseParent
 * form a tree: a category points up through ParentId and Parent, and lists its children in
 * InverseParent. The constructor starts InverseParent empty, along with the other collections.
 */
using System.Collections.Generic;

#nullable disable

namespace zendelor.entity.core.models
{
    public partial class Category
    {
        public Category()
        {
            InverseParent = new HashSet<Category>();
            InvoiceLines = new HashSet<InvoiceLine>();
            ItemAssemblies = new HashSet<ItemAssembly>();
            ItemCategories = new HashSet<ItemCategory>();
            ItemPrices = new HashSet<ItemPrice>();
            VendorQuoteLines = new HashSet<VendorQuoteLine>();
        }

        public int IxCategory { get; set; }
        public int IxCompany { get; set; }
        public string Name { get; set; }
        public int? SortOrder { get; set; }
        public int? IxGlcode { get; set; }
        public int? IxGlincomeAccount { get; set; }
        public float? DefaultMargin { get; set; }
        public string Posicon { get; set; }
        public string Narrative { get; set; }
        public string ItemProperties1 { get; set; }
        public string ItemProperties2 { get; set; }
        public string ItemProperties3 { get; set; }
        public string ItemProperties4 { get; set; }
        public string ItemProperties5 { get; set; }
        public string ItemProperties6 { get; set; }
        public string ItemProperties7 { get; set; }
        public string ItemProperties8 { get; set; }
        public string ItemProperties9 { get; set; }
        public bool Taxable { get; set; }
        public bool ShowOnLine { get; set; }
        public bool Commissions { get; set; }
        public bool HideCategory { get; set; }
        public bool GeneralSales { get; set; }
        public bool FreeShipping { get; set; }
        /// <summary>
        /// Msrpmultiplier is a non-nullable double, so a new category reads 0 until it is set,
        /// while the nullable DefaultMargin stays null.
        /// </summary>
        public double Msrpmultiplier { get; set; }
        public string CallScript { get; set; }
        public int ExternalId { get; set; }
        public string NopCommerceParent { get; set; }
        /// <summary>
        /// ParentId is nullable, so a top-level category has no parent; nothing here stops a
        /// category from being made its own parent or ancestor.
        /// </summary>
        public int? ParentId { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        /// <summary>
        /// IxGlcode and IxGlincomeAccount each map to their own Glaccount navigation, so a category
        /// can reference two different accounts.
        /// </summary>
        public virtual Glaccount IxGlcodeNavigation { get; set; }
        public virtual Glaccount IxGlincomeAccountNavigation { get; set; }
        public virtual Category Parent { get; set; }
        public virtual ICollection<Category> InverseParent { get; set; }
        public virtual ICollection<InvoiceLine> InvoiceLines { get; set; }
        public virtual ICollection<ItemAssembly> ItemAssemblies { get; set; }
        public virtual ICollection<ItemCategory> ItemCategories { get; set; }
        public virtual ICollection<ItemPrice> ItemPrices { get; set; }
        public virtual ICollection<VendorQuoteLine> VendorQuoteLines { get; set; }
    }
}
