/*
 * Handles wage tax in both directions. Calc subtracts the insurance share and the threshold from
 * income, looks up one of seven brackets with GetTaxRank, and fills a GongZiInfo. The two
 * GetIncomeBy methods run the same formula backwards. Each uses its own table, whose bounds are
 * the bracket limits restated as after-tax amounts or as tax amounts, so the bracket can be chosen
 * before the income is known. GetTaxRank is public and is also used for the annual bonus
 * calculation.
 */
using System;
using TaxSpirit.Model;

namespace TaxSpirit.BLL {
    /// <summary>
    /// 工资薪金 BLL 。
    /// </summary>
    public class GongZiTax {
        /// <summary>
        /// 由收入计算个税。
        /// </summary>
        /// <param name="income">总收入。</param>
        /// <param name="insure">五险一金个人负担部分。</param>
        /// <param name="baseLine">起征点。</param>
        /// <returns></returns>
        public static GongZiInfo Calc(decimal income, decimal insure, decimal baseLine) {
            GongZiInfo info = new GongZiInfo {
                Income = income,
                Insure = insure,
                BaseLine = baseLine
            };

            // Example: income 10000, insure 1000 and baseLine 3500 give 5500, which falls in
            // bracket 3 (0.2, 555), so tax = 1100 − 555 = 545 and IncomeAT = 10000 − 1000 − 545 =
            // 8455.
            decimal taxableIncome = info.Income - info.Insure - info.BaseLine;

            if (taxableIncome > 0) {
                info.TaxableIncome = taxableIncome;

                //计算个税
                TaxRank taxRank = GetTaxRank(info.TaxableIncome);
                info.RankIndex = taxRank.Index;
                info.Rate = taxRank.Rate;
                info.Deduct = taxRank.Deduct;
                decimal tax = info.TaxableIncome * info.Rate - info.Deduct;

                //税额四舍五入
                info.Tax = Math.Round(tax, 2, MidpointRounding.AwayFromZero);

                //计算税后收入
                info.IncomeAT = info.Income - info.Insure - info.Tax;
            }
            else {
                // At or below zero no bracket applies, and RankIndex 0 records that none was used.
                info.TaxableIncome = 0;
                info.RankIndex = 0;
                info.Rate = 0;
                info.Deduct = 0;
                info.Tax = 0;

                //计算税后收入
                info.IncomeAT = info.Income - info.Insure;
            }


            return info;

        }

        /// <summary>
        /// 由税后收入反推收入。
        /// </summary>
        /// <param name="incomeAT">税后收入。</param>
        /// <param name="insure">五险一金个人负担部分。</param>
        /// <param name="baseLine">起征点。</param>
        /// <returns></returns>
        public static decimal GetIncomeByIncomeAT(decimal incomeAT , decimal insure , decimal baseLine) {
            decimal income;
            // incomeAT here is net of both insurance and tax, as in Calc, so incomeAT − baseLine
            // equals taxable income minus tax. When that is not positive, no tax was due and only
            // the insurance is added back.
            if(incomeAT - baseLine > 0) {
                TaxRank taxRank = getTaxRankByIncomeAT(incomeAT, baseLine);
                // Inverts incomeAT − baseLine = taxable × (1 − rate) + Deduct. Example: incomeAT
                // 8455 and baseLine 3500 give 4955, which is bracket 3, so taxable = (4955 − 555)
                // / 0.8 = 5500 and income = 5500 + insure 1000 + 3500 = 10000, matching the Calc
                // example.
                decimal taxableIncome = (incomeAT - baseLine - taxRank.Deduct) / (1 - taxRank.Rate);
                taxableIncome = Math.Round(taxableIncome, 2, MidpointRounding.AwayFromZero);
                income = taxableIncome + insure + baseLine;
            }
            else {
                income = incomeAT + insure;
            }

            return income;
        }

        /// <summary>
        /// 由个税反推收入。
        /// </summary>
        /// <param name="tax">个税。</param>
        /// <param name="insure">五险一金个人负担部分。</param>
        /// <param name="baseLine">起征点。</param>
        /// <returns></returns>
        public static decimal GetIncomeByTax(decimal tax , decimal insure, decimal baseLine) {
            decimal income;
            TaxRank taxRank = getTaxRankByTax(tax);
            // Inverts tax = taxable × rate − Deduct. Example: tax 545 falls in bracket 3, so
            // taxable = (545 + 555) / 0.2 = 5500. A tax of 0 gives taxable 0, so the result is
            // just insure + baseLine.
            decimal taxableIncome = (tax + taxRank.Deduct) / taxRank.Rate;
            taxableIncome = Math.Round(taxableIncome, 2, MidpointRounding.AwayFromZero);
            income = taxableIncome + insure + baseLine;
            return income;
        }

        /// <summary>
        /// 由应纳税所得额获取税率信息。
        /// </summary>
        /// <param name="taxableIncome">应纳税所得额。</param>
        /// <returns></returns>
        public static TaxRank GetTaxRank(decimal taxableIncome) {
            // Each upper bound is inclusive, so exactly 1500 stays in bracket 1 and 1500.01 goes
            // to bracket 2; everything above 80000 is bracket 7. Example: 5500 gives rate 0.2 and
            // Deduct 555.
            TaxRank taxRank = new TaxRank();
            if (taxableIncome <= 1500M) {
                taxRank.Index = 1;
                taxRank.Rate = 0.03M;
                taxRank.Deduct = 0;
            }
            else if (taxableIncome > 1500M && taxableIncome <= 4500M) {
                taxRank.Index = 2;
                taxRank.Rate = 0.1M;
                taxRank.Deduct = 105;
            }
            else if (taxableIncome > 4500M && taxableIncome <= 9000M) {
                taxRank.Index = 3;
                taxRank.Rate = 0.2M;
                taxRank.Deduct = 555;
            }
            else if (taxableIncome > 9000M && taxableIncome <= 35000M) {
                taxRank.Index = 4;
                taxRank.Rate = 0.25M;
                taxRank.Deduct = 1005;
            }
            else if (taxableIncome > 35000M && taxableIncome <= 55000M) {
                taxRank.Index = 5;
                taxRank.Rate = 0.3M;
                taxRank.Deduct = 2755;
            }
            else if (taxableIncome > 55000M && taxableIncome <= 80000M) {
                taxRank.Index = 6;
                taxRank.Rate = 0.35M;
                taxRank.Deduct = 5505;
            }
            else {
                taxRank.Index = 7;
                taxRank.Rate = 0.45M;
                taxRank.Deduct = 13505;
            }
            return taxRank;
        }

        /// <summary>
        /// Each bound is a GetTaxRank bound minus the tax due at that bound, e.g. 4500 − (4500 ×
        /// 0.1 − 105) = 4155 and 9000 − (9000 × 0.2 − 555) = 7755. A given after-tax amount
        /// therefore maps to the same bracket as the taxable income it came from.
        /// </summary>
        private static TaxRank getTaxRankByIncomeAT(decimal incomeAT, decimal baseLine) {
            decimal taxableIncomeAT = incomeAT - baseLine;
            TaxRank taxRank = new TaxRank();
            if (taxableIncomeAT <= 1455M) {
                taxRank.Index = 1;
                taxRank.Rate = 0.03M;
                taxRank.Deduct = 0;
            }
            else if (taxableIncomeAT > 1455M && taxableIncomeAT <= 4155M) {
                taxRank.Index = 2;
                taxRank.Rate = 0.1M;
                taxRank.Deduct = 105;
            }
            else if (taxableIncomeAT > 4155M && taxableIncomeAT <= 7755M) {
                taxRank.Index = 3;
                taxRank.Rate = 0.2M;
                taxRank.Deduct = 555;
            }
            else if (taxableIncomeAT > 7755M && taxableIncomeAT <= 27255M) {
                taxRank.Index = 4;
                taxRank.Rate = 0.25M;
                taxRank.Deduct = 1005;
            }
            else if (taxableIncomeAT > 27255M && taxableIncomeAT <= 41255M) {
                taxRank.Index = 5;
                taxRank.Rate = 0.30M;
                taxRank.Deduct = 2755;
            }
            else if (taxableIncomeAT > 41255M && taxableIncomeAT <= 57505M) {
                taxRank.Index = 6;
                taxRank.Rate = 0.35M;
                taxRank.Deduct = 5505;
            }
            else {
                taxRank.Index = 7;
                taxRank.Rate = 0.45M;
                taxRank.Deduct = 13505;
            }
            return taxRank;
        }

        /// <summary>
        /// Each bound is the tax due at the top of a GetTaxRank bracket, e.g. 1500 × 0.03 = 45 and
        /// 4500 × 0.1 − 105 = 345. Because tax rises with taxable income, the tax alone identifies
        /// the bracket.
        /// </summary>
        private static TaxRank getTaxRankByTax(decimal tax) {
            
            TaxRank taxRank = new TaxRank();
            if (tax <= 45M) {
                taxRank.Index = 1;
                taxRank.Rate = 0.03M;
                taxRank.Deduct = 0;
            }
            else if (tax > 45M && tax <= 345M) {
                taxRank.Index = 2;
                taxRank.Rate = 0.1M;
                taxRank.Deduct = 105;
            }
            else if (tax > 345M && tax <= 1245M) {
                taxRank.Index = 3;
                taxRank.Rate = 0.2M;
                taxRank.Deduct = 555;
            }
            else if (tax > 1245M && tax <= 7745M) {
                taxRank.Index = 4;
                taxRank.Rate = 0.25M;
                taxRank.Deduct = 1005;
            }
            else if (tax > 7745M && tax <= 13745M) {
                taxRank.Index = 5;
                taxRank.Rate = 0.30M;
                taxRank.Deduct = 2755;
            }
            else if (tax > 13745M && tax <= 22495M) {
                taxRank.Index = 6;
                taxRank.Rate = 0.35M;
                taxRank.Deduct = 5505;
            }
            else {
                taxRank.Index = 7;
                taxRank.Rate = 0.45M;
                taxRank.Deduct = 13505;
            }
            return taxRank;
        }
    }
}
