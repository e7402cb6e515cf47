/*
 * Holds one payment term for a company, with due and discount settings, and collects the
 * customers, invoices, projects and vendors that use it.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class CompanyTerm
    {
        public CompanyTerm()
        {
            Customers = new HashSet<Customer>();
            Invoices = new HashSet<Invoice>();
            Projects = new HashSet<Project>();
            Vendors = new HashSet<Vendor>();
        }

        public int IxCompanyTerm { get; set; }
        public int IxCompany { get; set; }
        public string? TermCode { get; set; }
        public int? DueDays { get; set; }
        /// <summary>
        /// DueDate and DiscountDate are ints rather than DateTime and sit beside their day-count
        /// counterparts; this class gives no rule for which of each pair applies.
        /// </summary>
        public int? DueDate { get; set; }
        public int? DiscountDays { get; set; }
        public int? DiscountDate { get; set; }
        /// <summary>
        /// A nullable double with no range check, so whether 2 means two percent or 200 percent is
        /// left to the code that applies it.
        /// </summary>
        public double? DiscountPercent { get; set; }

        public virtual Company IxCompanyNavigation { get; set; } = null!;
        public virtual ICollection<Customer> Customers { get; set; }
        public virtual ICollection<Invoice> Invoices { get; set; }
        public virtual ICollection<Project> Projects { get; set; }
        public virtual ICollection<Vendor> Vendors { get; set; }
    }
}
