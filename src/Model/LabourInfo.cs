using System;

namespace TaxSpirit.Model
{
    /// <summary>
    /// 劳务报酬的计算bean。
    /// </summary>
    [Serializable]
    public class LabourInfo
    {
        /// <summary>
        /// 税前收入。单位：元。
        /// </summary>
        public decimal Income { get; set; }

        /// <summary>
        /// 费用扣除数。单位：元。
        /// </summary>
        public decimal Fee { get; set; }

        /// <summary>
        /// 应纳税所得额。单位：元。
        /// </summary>
        public decimal TaxableIncome { get; set; }

        /// <summary>
        /// 年均收入对应的年终奖税率表，基准序号。从0算起。
        /// </summary>
        public int RankIndex { get; set; }

        /// <summary>
        /// 适用税率。
        /// </summary>
        public decimal Rate { get; set; }

        /// <summary>
        /// 速算扣除数。单位：元。
        /// </summary>
        public decimal Deduct { get; set; }

        /// <summary>
        /// 应纳税额。单位：元。
        /// </summary>
        public decimal Tax { get; set; }

        /// <summary>
        /// 税后实际收入。单位：元。
        /// </summary>
        public decimal IncomeAT { get; set; }
    }
}
