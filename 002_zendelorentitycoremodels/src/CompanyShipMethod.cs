/*
 * Defines one shipping method of a company with a pricing type, pick settings, a shopping-cart
 * flag and a handling amount, and collects its rate rows, projects and shipping documents.
 * ShippingDoc refers to a method in two roles, as its own method and as its return method, so each
 * role has a separate inverse set.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class CompanyShipMethod
    {
        public CompanyShipMethod()
        {
            CompanyShipRates = new HashSet<CompanyShipRate>();
            Projects = new HashSet<Project>();
            ShippingDocIxCompanyShipMethodNavigations = new HashSet<ShippingDoc>();
            ShippingDocIxReturnShipMethodNavigations = new HashSet<ShippingDoc>();
        }

        public int IxCompanyShipMethod { get; set; }
        public int IxCompany { get; set; }
        public string? Description { get; set; }
        public string? PricingType { get; set; }
        public bool ImmediatePick { get; set; }
        public int? PickPriority { get; set; }
        public bool ShoppingCartOption { get; set; }
        /// <summary>
        /// A nullable double; null means no handling amount was set.
        /// </summary>
        public double? Handling { get; set; }

        public virtual Company IxCompanyNavigation { get; set; } = null!;
        public virtual ICollection<CompanyShipRate> CompanyShipRates { get; set; }
        public virtual ICollection<Project> Projects { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocIxCompanyShipMethodNavigations { get; set; }
        public virtual ICollection<ShippingDoc> ShippingDocIxReturnShipMethodNavigations { get; set; }
    }
}
