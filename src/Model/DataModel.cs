using System;

namespace TaxSpirit.Model
{
    /// <summary>
    /// 财产租赁所得收入等信息
    /// </summary>
    [Serializable]
    public class LeaseInfo
    {
        public LeaseInfo() { }
        /// <summary>
        /// 出租合同约定的收入
        /// </summary>
        public decimal Income { get; set; } = 0;
        /// <summary>
        /// 扣除额
        /// </summary>
        public decimal Deduct { get; set; } = 0;
        /// <summary>
        /// 应纳税所得额
        /// </summary>
        public decimal TaxableIncome { get; set; } = 0;
        /// <summary>
        /// 税率
        /// </summary>
        public decimal Rate { get; set; } = 0;
        /// <summary>
        /// 应纳税额
        /// </summary>
        public decimal Tax { get; set; } = 0;
        /// <summary>
        /// 税后所得
        /// </summary>
        public decimal IncomeAT { get; set; } = 0;
    }
    /// <summary>
    /// 其他所得收入等信息
    /// </summary>
    [Serializable]
    public class OtherInfo
    {
        public OtherInfo() { }
        /// <summary>
        /// 收入
        /// </summary>
        public decimal Income { get; set; } = 0;
        /// <summary>
        /// 应纳税所得额
        /// </summary>
        public decimal TaxableIncome { get; set; } = 0;
        /// <summary>
        /// 税率
        /// </summary>
        public decimal Rate { get; set; } = 0;
        /// <summary>
        /// 应纳税额
        /// </summary>
        public decimal Tax { get; set; } = 0;
        /// <summary>
        /// 税后所得
        /// </summary>
        public decimal IncomeAT { get; set; } = 0;
    }
    /// <summary>
    /// 税率级数信息
    /// </summary>
    public class TaxRank
    {
        /// <summary>
        /// 税率
        /// </summary>
        public decimal Rate { get; set; } = 0;
        /// <summary>
        /// 速算扣除
        /// </summary>
        public int Deduct { get; set; } = 0;
        /// <summary>
        /// 税级数索引
        /// </summary>
        public int Index { get; set; } = 0;
    }
    /// <summary>
    /// 特殊所得相关信息
    /// </summary>
    [Serializable]
    public class SpecialInfo
    {
        public SpecialInfo() { }
        /// <summary>
        /// 所得收入
        /// </summary>
        public decimal Income { get; set; } = 0;
        /// <summary>
        /// 扣除额
        /// </summary>
        public decimal Deduct { get; set; } = 0;
        /// <summary>
        /// 应纳税所得额
        /// </summary>
        public decimal TaxableIncome { get; set; } = 0;
        /// <summary>
        /// 税率
        /// </summary>
        public decimal Rate { get; set; } = 0;
        /// <summary>
        /// 应纳税额
        /// </summary>
        public decimal Tax { get; set; } = 0;
        /// <summary>
        /// 税后所得
        /// </summary>
        public decimal IncomeAT { get; set; } = 0;
    }
    /// <summary>
    /// 劳务报酬、稿费、特许权使用费收入等信息
    /// </summary>
    [Serializable]
    public class WritingInfo
    {
        public WritingInfo() { }
        /// <summary>
        /// 收入
        /// </summary>
        public decimal Income { get; set; } = 0;
        /// <summary>
        /// 扣除额
        /// </summary>
        public decimal Deduct { get; set; } = 0;
        /// <summary>
        /// 应纳税所得额
        /// </summary>
        public decimal TaxableIncome { get; set; } = 0;
        /// <summary>
        /// 税率
        /// </summary>
        public decimal Rate { get; set; } = 0;
        /// <summary>
        /// 应纳税额
        /// </summary>
        public decimal Tax { get; set; } = 0;
        /// <summary>
        /// 税后所得
        /// </summary>
        public decimal IncomeAT { get; set; } = 0;
    }
    /// <summary>
    /// 年终奖信息
    /// </summary>
    [Serializable]
    public class YearAwardInfo
    {
        public YearAwardInfo() { TaxEnabled = true; }
        private decimal _income = 0;
        /// <summary>
        /// 年终奖额
        /// </summary>
        public decimal Income { get { return _income; } set { _income = value; } }
        /// <summary>
        /// 最大年终奖额
        /// </summary>
        public decimal MaxIncome { get; set; } = 0;
        /// <summary>
        /// 平均额
        /// </summary>
        public decimal Average { get; set; } = 0;
        /// <summary>
        /// 税率
        /// </summary>
        public decimal Rate { get; set; } = 0;
        /// <summary>
        /// 速算扣除数
        /// </summary>
        public decimal Deduct { get; set; } = 0;
        /// <summary>
        /// 应纳税额
        /// </summary>
        public decimal Tax { get; set; } = 0;
        /// <summary>
        /// 税后所得
        /// </summary>
        public decimal IncomeAT { get; set; } = 0;
        /// <summary>
        /// 税级级数索引
        /// </summary>
        public int RankIndex { get; set; } = 0;
        /// <summary>
        /// 是否计税
        /// </summary>
        public bool TaxEnabled { get; set; } = true;
        /// <summary>
        /// 年终奖额是否处于纳税盲区
        /// </summary>
        public bool Blind
        {
            get
            {
                return isBlind(_income);
            }
        }
        private static bool isBlind(decimal income)
        {
            if (income > 18000 && income < 19283.33M) return true;
            else if (income > 54000 && income < 60187.50M) return true;
            else if (income > 108000 && income < 114600.00M) return true;
            else if (income > 420000 && income < 447500.00M) return true;
            else if (income > 660000 && income < 706538.46M) return true;
            else if (income > 960000 && income < 1120000M) return true;
            else return false;
        }
    }
}
