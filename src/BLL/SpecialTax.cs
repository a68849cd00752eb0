/*
 * Computes tax on the special incomes named on the class with the same steps as the lease
 * calculation: an 800 fee, or 20% above 4000, is taken off, and 20% of what remains is the tax.
 */
using System;
using TaxSpirit.Model;

namespace TaxSpirit.BLL {
    /// <summary>
    /// 特殊收入（股权转让、拍卖品、偶然所得……） BLL 。
    /// </summary>
    public class SpecialTax {
        /// <summary>
        /// 计算个税。
        /// </summary>
        /// <param name="income">总收入。</param>
        /// <returns></returns>
        public static SpecialInfo Calc(decimal income) {
            SpecialInfo info = new SpecialInfo {
                Income = income,
                Rate = 0.20M
            };

            //计算费用
            decimal fee = 800;
            // Example: income 5000 gives fee 1000, taxable 4000 and tax 800.
            if (info.Income > 4000) fee = info.Income * 0.2M;
            info.Deduct = Math.Round(fee, 2, MidpointRounding.AwayFromZero);

            //计算应纳税所得额
            info.TaxableIncome = Math.Max(info.Income - info.Deduct, 0);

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
