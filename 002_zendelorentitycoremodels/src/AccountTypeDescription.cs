/*
 * Holds one account type description record: an integer key, a name and a free-text description.
 */
#nullable disable

namespace zendelor.entity.core.models
{
    public partial class AccountTypeDescription
    {
        public int IxAccountTypeDescription { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
