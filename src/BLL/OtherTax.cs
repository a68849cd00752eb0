/*
 * Computes royalty tax as a flat 20% of the whole income, with no fee or bracket. Example: income
 * 1000 gives tax 200 and IncomeAT 800.
 */
using System;
using TaxSpirit.Model;

namespace TaxSpirit.BLL {
    /// <summary>
    /// 特许权使用费 BLL 。
    /// </summary>
    public class OtherTax {
        /// <summary>
        /// 计算个税。
        /// </summary>
        /// <param name="income">总收入。</param>
        /// <returns></returns>
        public static OtherInfo Calc(decimal income) {
            OtherInfo info = new OtherInfo {
                Income = income,
                TaxableIncome = income,
                Rate = 0.20M
            };

            //计算个税
            decimal tax = info.TaxableIncome * info.Rate;

            //税额四舍五入
            info.Tax = Math.Round(tax, 2, MidpointRounding.AwayFromZero);

            //计算税后收入
            info.IncomeAT = info.Income - info.Tax;

            return info;

        }
    }
}
