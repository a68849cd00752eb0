/*
 * Computes labour-pay tax. A fee of 800, or 20% of income above 4000, is subtracted, the rest is
 * taxed in one of three brackets, and a LabourInfo is returned. GetIncomeByTax and
 * GetIncomeByIncomeAT invert that result, each branch writing the combined fee-and-bracket formula
 * as a linear function of income.
 */
using System;
using TaxSpirit.Model;

namespace TaxSpirit.BLL {
    /// <summary>
    /// 劳务报酬 BLL 。
    /// </summary>
    public class LabourTax {
        /// <summary>
        /// 由收入计算个税。
        /// </summary>
        /// <param name="income">总收入。</param>
        /// <returns></returns>
        public static LabourInfo Calc(decimal income) {
            LabourInfo info = new LabourInfo {
                Income = income
            };

            // Income up to 800 is fully covered by the fee, so the method returns early with zero
            // tax and the whole income as IncomeAT.
            if (info.Income <= 800) {

                info.TaxableIncome = 0;
                info.Rate = 0;
                info.Deduct = 0;
                info.RankIndex = 0;
                info.Tax = 0;
                info.IncomeAT = info.Income;

                return info;
            }

            //计算费用
            decimal fee = 800;
            if (info.Income > 4000) fee = info.Income * 0.2M;
            info.Fee = Math.Round(fee, 2, MidpointRounding.AwayFromZero);

            //计算应纳税所得额
            info.TaxableIncome = info.Income - info.Fee;

            //计算个税
            TaxRank taxRank = getTaxRank(info.TaxableIncome);
            info.Rate = taxRank.Rate;
            info.Deduct = taxRank.Deduct;
            info.RankIndex = taxRank.Index;
            // Example: income 10000 gives fee 2000, taxable 8000 in bracket 1, tax 1600 and
            // IncomeAT 8400.
            decimal tax = info.TaxableIncome * info.Rate - info.Deduct;

            //税额四舍五入
            info.Tax = Math.Round(tax, 2, MidpointRounding.AwayFromZero);

            //计算税后收入
            info.IncomeAT = info.Income - info.Tax;


            return info;
        }

        /// <summary>
        /// 由个税反推收入。
        /// </summary>
        /// <param name="tax">个税。</param>
        /// <returns></returns>
        public static decimal GetIncomeByTax(decimal tax) {
            decimal income = 0;
            // Branches follow tax as a function of income. Up to 4000 it is (income − 800) × 0.2;
            // above that, taxable is 0.8 × income, giving 0.16, 0.24 and 0.32 times income less
            // Deduct. The bounds 640, 4000 and 13000 are the tax at incomes 4000, 25000 and 62500.
            if( tax <= 640) {
                income = (tax / 0.2M) + 800;
            }
            else if (tax > 640 && tax <= 4000) {
                income = (tax + 0) / 0.16M;
            }
            else if (tax > 4000 && tax <= 13000) {
                income = (tax + 2000) / 0.24M;
            }
            else  {
                income = (tax + 7000) / 0.32M;
            }
            income = Math.Round(income, 2, MidpointRounding.AwayFromZero);
            return income;
        }

        /// <summary>
        /// 由税后收入反推收入。
        /// </summary>
        /// <param name="incomeAT">税后收入。</param>
        /// <returns></returns>
        public static decimal GetIncomeByIncomeAT(decimal incomeAT) {
            decimal income = 0;
            // After-tax income is income − tax, so the slopes become 0.8 (plus 160), 0.84, 0.76
            // and 0.68. The bounds 3360, 21000 and 49500 are the after-tax amounts at incomes
            // 4000, 25000 and 62500. Example: incomeAT 8400 gives 8400 / 0.84 = 10000.
            if (incomeAT <= 800) {
                income = incomeAT;
            }
            else if (incomeAT > 800 && incomeAT <= 3360) {
                income = (incomeAT - 160) / 0.8M;
            }
            else if (incomeAT > 3360 && incomeAT <= 21000) {
                income = (incomeAT - 0) / 0.84M;
            }
            else if (incomeAT > 21000 && incomeAT <= 49500) {
                income = (incomeAT - 2000) / 0.76M;
            }
            else {
                income = (incomeAT - 7000) / 0.68M;
            }
            income = Math.Round(income, 2, MidpointRounding.AwayFromZero);
            return income;
        }

        private static TaxRank getTaxRank(decimal taxableIncome) {
            TaxRank taxRank = new TaxRank();
            if (taxableIncome <= 20000) {
                taxRank.Index = 1;
                taxRank.Rate = 0.2M;
                taxRank.Deduct = 0;
            }
            else if (taxableIncome > 20000 && taxableIncome <= 50000) {
                taxRank.Index = 2;
                taxRank.Rate = 0.3M;
                taxRank.Deduct = 2000;
            }
            else {
                taxRank.Index = 3;
                taxRank.Rate = 0.4M;
                taxRank.Deduct = 7000;
            }
            return taxRank;
        }
    }
}
