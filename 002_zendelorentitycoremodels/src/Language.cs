/*
 * Language lookup with an Enabled flag. CompanyGlobalizationLanguages starts empty, so link rows
 * can be added to a new Language without a null check.
 */
using System.Collections.Generic;

namespace zendelor.entity.core.models
{
    public class Language
    {
        public Language()
        {
            CompanyGlobalizationLanguages = new HashSet<CompanyGlobalizationLanguage>();
        }

        public int IxLanguage { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }

        public virtual ICollection<CompanyGlobalizationLanguage> CompanyGlobalizationLanguages { get; set; }
    }
}
