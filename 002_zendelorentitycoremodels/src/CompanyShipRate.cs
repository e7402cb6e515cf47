namespace zendelor.entity.core.models
{
    public partial class CompanyShipRate
    {
        /// <summary>
        /// One rate band for a ship method, unit, country and province.
        /// </summary>
        public int IxCompanyShipRate { get; set; }
        public int IxCompanyShipMethod { get; set; }
        public int IxShipUnit { get; set; }
        /// <summary>
        /// Both range ends are nullable, and no order is enforced between them, so a band may be
        /// open or inverted.
        /// </summary>
        public double? RangeLow { get; set; }
        public double? RangeHigh { get; set; }
        public double? Cost { get; set; }
        /// <summary>
        /// Country and province keys are required. A rate always names both.
        /// </summary>
        public int IxCountry { get; set; }
        public int IxProvince { get; set; }
        /// <summary>
        ///  This is the freight amount in USD.
        /// </summary>
        public double? Uc00000costUsd { get; set; }
        /// <summary>
        /// This is the freight amount in CAD.
        /// </summary>
        public double? Uc00000costCad { get; set; }
        /// <summary>
        /// This is the freight amount in Euros.
        /// </summary>
        public double? Uc00000costEur { get; set; }
        public double? Uc00000costGbp { get; set; }

        public virtual CompanyShipMethod IxCompanyShipMethodNavigation { get; set; } = null!;
        public virtual Country IxCountryNavigation { get; set; } = null!;
        public virtual Province IxProvinceNavigation { get; set; } = null!;
        public virtual ShipUnit IxShipUnitNavigation { get; set; } = null!;
    }
}
