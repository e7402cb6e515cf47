/*
 * Holds per-market sales and stocking statistics for one item of one company, such as yearly cost
 * and sales, times sold, stock-outs, fill rate, forecast and turns. NonStock is an int rather than
 * a bool. MovementCode and ForecastMethod are free strings, and this class does not limit their
 * values.
 */
using System;

namespace zendelor.entity.core.models
{
    public partial class MarketItem
    {
        public int IxMarketItem { get; set; }
        public int IxCompany { get; set; }
        public int IxItem { get; set; }
        public int IxMarket { get; set; }
        public DateTime CreateDate { get; set; }
        public int NonStock { get; set; }
        public double YearCost { get; set; }
        public double YearSales { get; set; }
        public int TimesSold { get; set; }
        public int StockOuts { get; set; }
        public double FillRate { get; set; }
        public string MovementCode { get; set; }
        public int Forecast { get; set; }
        public string ForecastMethod { get; set; }
        public int LostSales { get; set; }
        public int LostSalesQty { get; set; }
        /// <summary>
        /// The only optional field; null means no next forecast time is scheduled.
        /// </summary>
        public DateTime? NextForecastSched { get; set; }
        public double Turns { get; set; }
        public double AvgOnHand { get; set; }
        public double YearQtySold { get; set; }

        public virtual Company IxCompanyNavigation { get; set; }
        public virtual Item IxItemNavigation { get; set; }
        public virtual Market IxMarketNavigation { get; set; }
    }
}
