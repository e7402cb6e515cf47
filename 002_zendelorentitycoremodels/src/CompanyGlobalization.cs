/*
 * Links a company to one Globalization record and groups the currency and language links under
 * that pairing, along with the location links that refer to it.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public partial class CompanyGlobalization
    {
        /// <summary>
        /// Each child link type points back through IxCompanyGlobalization; these sets start empty
        /// and fill as links are added or loaded.
        /// </summary>
        public CompanyGlobalization()
        {
            CompanyGlobalizationCurrencies = new HashSet<CompanyGlobalizationCurrency>();
            CompanyGlobalizationLanguages = new HashSet<CompanyGlobalizationLanguage>();
            LocationCompanyGlobalizations = new HashSet<LocationCompanyGlobalization>();
        }

        public int IxCompanyGlobalization { get; set; }
        public int IxCompany { get; set; }
        public int IxGlobalization { get; set; }

        public virtual Company IxCompanyNavigation { get; set; } = null!;
        public virtual Globalization IxGlobalizationNavigation { get; set; } = null!;
        public virtual ICollection<CompanyGlobalizationCurrency> CompanyGlobalizationCurrencies { get; set; }
        public virtual ICollection<CompanyGlobalizationLanguage> CompanyGlobalizationLanguages { get; set; }
        public virtual ICollection<LocationCompanyGlobalization> LocationCompanyGlobalizations { get; set; }
    }
}
