/*
 * Computes the tax on business income. The whole income is taken as taxable, getTaxRank picks one
 * of five brackets, and the result is a BusinessInfo holding the bracket, the tax rounded to two
 * places and the after-tax income.
 */
using System;
using TaxSpirit.Model;

namespace TaxSpirit.BLL {
    /// <summary>
    /// 生意收入 BLL 。
    /// </summary>
    public class BusinessTax {
        /// <summary>
        /// 计算个税。
        /// </summary>
        /// <param name="income">总收入。</param>
        /// <returns></returns>
        public static BusinessInfo Calc(decimal income) {
            BusinessInfo info = new BusinessInfo {
                Income = income
            };

            // No allowance is subtracted here, so the bracket is chosen from the gross income
            // itself.
            info.TaxableIncome = info.Income;

            //计算个税
            TaxRank taxRank = getTaxRank(info.TaxableIncome);
            info.RankIndex = taxRank.Index;
            info.Rate = taxRank.Rate;
            info.Deduct = taxRank.Deduct;
            // Example: income 40000 falls in bracket 3, so tax = 40000 × 0.2 − 3750 = 4250 and
            // IncomeAT = 35750.
            decimal tax = info.TaxableIncome * info.Rate - info.Deduct;

            //税额四舍五入
            info.Tax = Math.Round(tax, 2, MidpointRounding.AwayFromZero);

            //计算税后收入
            info.IncomeAT = info.Income - info.Tax;

            return info;

        }

        /// <summary>
        /// Each upper bound is inclusive: exactly 15000 stays in bracket 1, and anything above
        /// 100000 lands in bracket 5.
        /// </summary>
        private static TaxRank getTaxRank(decimal taxableIncome) {
            TaxRank taxRank = new TaxRank();
            if (taxableIncome <= 15000) {
                taxRank.Index = 1;
                taxRank.Rate = 0.05M;
                taxRank.Deduct = 0;
            }
            else if (taxableIncome > 15000 && taxableIncome <= 30000) {
                taxRank.Index = 2;
                taxRank.Rate = 0.1M;
                taxRank.Deduct = 750;
            }
            else if (taxableIncome > 30000 && taxableIncome <= 60000) {
                taxRank.Index = 3;
                taxRank.Rate = 0.2M;
                taxRank.Deduct = 3750;
            }
            else if (taxableIncome > 60000 && taxableIncome <= 100000) {
                taxRank.Index = 4;
                taxRank.Rate = 0.3M;
                taxRank.Deduct = 9750;
            }
            else {
                taxRank.Index = 5;
                taxRank.Rate = 0.35M;
                taxRank.Deduct = 14750;
            }
            return taxRank;
        }
    }
}
