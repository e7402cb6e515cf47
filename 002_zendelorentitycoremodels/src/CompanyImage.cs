/*
 * Names an image of a given image type for a company, with an optional URL, holding keys only and
 * no navigation objects.
 */
namespace zendelor.entity.core.models
{
    public partial class CompanyImage
    {
        public int IxCompanyImage { get; set; }
        public int IxImageType { get; set; }
        public int IxCompany { get; set; }
        public string Name { get; set; } = null!;
        public string? OptionalUrl { get; set; }
    }
}
