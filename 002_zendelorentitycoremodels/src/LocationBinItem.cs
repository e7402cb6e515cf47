/*
 * Records one item held in one bin, with company, location and bin ids plus bin, replenish and
 * maximum quantities and pick statistics. Temporary, PalletId and Ponumber are plain values with
 * no navigation object. The optional temp user and temp location ids each have one.
 */
namespace zendelor.entity.core.models
{
    public partial class LocationBinItem
    {
        public int IxLocationBinItem { get; set; }
        public int IxCompany { get; set; }
        public int IxLocation { get; set; }
        public int IxLocationBin { get; set; }
        public int IxItem { get; set; }
        public int BinQty { get; set; }
        public int ReplenishQty { get; set; }
        public int MaxQty { get; set; }
        public int Temporary { get; set; }
        public int NbrPicks { get; set; }
        public double TotPickSeconds { get; set; }
        public int PalletId { get; set; }
        public string Ponumber { get; set; }
        /// <summary>
        /// Both ids stay null when unset; IxTempLocation navigates to a second Location, separate
        /// from IxLocationNavigation.
        /// </summary>
        public int? IxTempPalletBuildUser { get; set; }
        public int? IxTempLocation { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual LocationBin IxLocationBinNavigation { get; set; }
        public virtual Location IxLocationNavigation { get; set; }
        public virtual Location IxTempLocationNavigation { get; set; }
        public virtual User IxTempPalletBuildUserNavigation { get; set; }
    }
}
