/*
 * Holds one company setting as a key and a text value, tagged with a profile data type; the value
 * stays a string whatever that type is.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public class GlobalSetting
    {
        public int IxGlobalSetting { get; set; }
        public int IxCompany { get; set; }
        public int IxProfileDataType { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual ProfileDataType IxProfileDataTypeNavigation { get; set; }
    }
}
