/*
 * Computes annual bonus tax and inverts that calculation. The wage bracket is chosen from one
 * twelfth of the bonus, and that rate and Deduct are applied once to the whole bonus. Because the
 * bracket jumps when the monthly average crosses a bound, after-tax amounts just below a jump can
 * come from two different bonuses, so GetYearAwardByIncomeAT returns both. GetYearAwardByTax
 * guesses the bracket from the tax and then checks it against GongZiTax.GetTaxRank.
 */
using System;
using TaxSpirit.Model;

namespace TaxSpirit.BLL {
    /// <summary>
    /// 年终奖 BLL 。
    /// </summary>
    public class YearAwardTax {
        /// <summary>
        /// 由税后总额反推奖金。
        /// </summary>
        /// <param name="incomeAT">税后总额。</param>
        /// <returns></returns>
        public static decimal [] GetYearAwardByIncomeAT(decimal incomeAT) {
            // Slot 0 holds the smaller bonus and slot 1 the larger one; slot 1 stays 0 when only
            // one bonus fits.
            decimal [] income = new decimal[2];

            decimal minIncome = GetMinYearAwardByIncomeAT(incomeAT);
            income[0] = minIncome;

            decimal? maxIncome = GetMaxYearAwardByIncomeAT(incomeAT);
            if (maxIncome != null) {
                income[1] = (decimal)maxIncome;
            }
            return income;
        }

        /// <summary>
        /// 由税后总额反推大奖金。
        /// </summary>
        /// <param name="incomeAT">税后总额。</param>
        /// <returns></returns>
        public static decimal? GetMaxYearAwardByIncomeAT(decimal incomeAT) {
            decimal? income = null;
            // Each range is where two brackets overlap in after-tax terms. Example: a bonus of
            // 18000 nets 17460 in bracket 1, while 18000.01 already falls in bracket 2 and nets
            // about 16305. An after-tax 17000 therefore comes from (17000 − 105) / 0.9 ≈ 18772.22
            // as well as from a bonus in bracket 1.
            if (incomeAT > 16305 && incomeAT <= 17460) {
                income = ((incomeAT - 105) / 0.9M);
            }
            else if (incomeAT > 43755 && incomeAT <= 48705) {
                income = ((incomeAT - 555) / 0.8M);
            }
            else if (incomeAT > 82005 && incomeAT <= 86955) {
                income = ((incomeAT - 1005) / 0.75M);
            }
            else if (incomeAT > 296755 && incomeAT <= 316005) {
                income = (incomeAT - 2755) / 0.7M;
            }
            else if (incomeAT > 434505 && incomeAT <= 464755) {
                income = (incomeAT - 5505) / 0.65M;
            }
            else if (incomeAT > 541505 && incomeAT <= 629505) {
                income = (incomeAT - 13505) / 0.55M;
            }

            if (income != null) income = Math.Round((decimal)income, 2, MidpointRounding.AwayFromZero);
            
            return income;
        }

        /// <summary>
        /// 由税后总额反推小奖金。
        /// </summary>
        /// <param name="incomeAT">税后总额。</param>
        /// <returns></returns>
        public static decimal GetMinYearAwardByIncomeAT(decimal incomeAT) {
            decimal income;
            // Uses the lower bracket whenever an after-tax amount can come from two. Example:
            // 17000 / 0.97 = 17525.77, the smaller of the two bonuses for 17000.
            if (incomeAT <= 17460M) {
                income = (incomeAT - 0) / 0.97M;
            }
            else if (incomeAT > 17460 && incomeAT <= 48705) {
                income = ((incomeAT - 105) / 0.9M);
            }
            else if (incomeAT > 48705 && incomeAT <= 86955) {
                income = ((incomeAT - 555) / 0.8M);
            }
            else if (incomeAT > 86955 && incomeAT <= 316005) {
                income = ((incomeAT - 1005) / 0.75M);
            }
            else if (incomeAT > 316005 && incomeAT <= 464755) {
                income = (incomeAT - 2755) / 0.7M;
            }
            else if (incomeAT > 464755 && incomeAT <= 629505) {
                income = (incomeAT - 5505) / 0.65M;
            }
            else {
                income = (incomeAT - 13505) / 0.55M;
            }

            income = Math.Round(income, 2, MidpointRounding.AwayFromZero);

            return income;
        }

        /// <summary>
        /// 由个税反推奖金。
        /// </summary>
        /// <param name="tax">个税。</param>
        /// <returns></returns>
        public static decimal? GetYearAwardByTax(decimal tax) {
            decimal income;
            // The assumed bracket may be wrong, because some tax amounts match no bonus. Example:
            // tax 1000 gives (1000 + 105) / 0.1 = 11050, whose average 920.83 is at rate 0.03, so
            // the rates differ and null is returned.
            TaxRank taxRank1 = getTaxRankByTax(tax);
            income = (tax + taxRank1.Deduct) / taxRank1.Rate;
            income = Math.Round(income, 2, MidpointRounding.AwayFromZero);
            decimal average = income / 12;
            TaxRank taxRank2 = GongZiTax.GetTaxRank(average);
            //是否可以领这么多奖金
            if(taxRank1.Rate == taxRank2.Rate) {
                return income;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// 计算个税。
        /// </summary>
        /// <param name="income">总收入。</param>
        /// <returns></returns>
        public static YearAwardInfo Calc(decimal income) {
            YearAwardInfo info = new YearAwardInfo {
                Income = income
            };

            //计算平均奖金数并获取该数在工资表中适用的税率
            decimal average = info.Income / 12;
            info.Average = Math.Round(average, 2, MidpointRounding.AwayFromZero);
            TaxRank taxRank = GongZiTax.GetTaxRank(info.Average);
            info.Rate = taxRank.Rate;
            info.Deduct = taxRank.Deduct;
            info.RankIndex = taxRank.Index;

            //按已确定的税率计算个税
            decimal tax = info.Income * info.Rate - info.Deduct;

            //税额四舍五入
            info.Tax = Math.Round(tax, 2, MidpointRounding.AwayFromZero);

            //计算税后收入
            info.IncomeAT = info.Income - info.Tax;

            return info;
        }

        /// <summary>
        /// Bounds are the tax on a bonus at the top of each bracket, i.e. at twelve times a
        /// GongZiTax bound: 18000 × 0.03 = 540 and 54000 × 0.1 − 105 = 5295. Index is not set, so
        /// only Rate and Deduct carry values.
        /// </summary>
        public static TaxRank getTaxRankByTax(decimal tax) {
            TaxRank taxRank = new TaxRank();
            //先假设落入第一档
            if (tax <= 540M) {
                taxRank.Rate = 0.03M;
                taxRank.Deduct = 0;
            }
            //假设落入第二档
            else if (tax > 540M && tax <= 5295M) {
                taxRank.Rate = 0.1M;
                taxRank.Deduct = 105;
            }
            else if (tax > 5295M && tax <= 21045M) {
                taxRank.Rate = 0.2M;
                taxRank.Deduct = 555;
            }
            else if (tax > 21045M && tax <= 103995M) {
                taxRank.Rate = 0.25M;
                taxRank.Deduct = 1005;
            }
            else if (tax > 103995M && tax <= 195245M) {
                taxRank.Rate = 0.30M;
                taxRank.Deduct = 2755;
            }
            else if (tax > 195245M && tax <= 330495M) {
                taxRank.Rate = 0.35M;
                taxRank.Deduct = 5505;
            }
            else {
                taxRank.Rate = 0.45M;
                taxRank.Deduct = 13505;
            }
            return taxRank;
        }
    }
}
