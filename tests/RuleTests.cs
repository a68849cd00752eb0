/*
 * Checks the BLL tax calculators against fixed expected figures and round trips. Forward tests
 * call a Calc and compare Tax, IncomeAT or other fields with values picked on both sides of band
 * edges. Backward tests pass a value to a GetIncomeBy or GetYearAwardBy method and feed its answer
 * back through Calc to show that the starting value returns.
 */
using TaxSpirit.BLL;
using TaxSpirit.Model;
using Xunit;

namespace TaxSpirit.Tests
{
    /// <summary>
    /// The tax rules of BLL: each band, the backward formulas and their edges.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// At a threshold of 5000, an income of 6500 leaves 1500, and 45 is 3% of that. 85001 costs
        /// 0.45 more than 85000, so income past 85000 is taxed at 45%.
        /// </summary>
        [Theory]
        [InlineData(6500, 45)]
        [InlineData(9500, 345)]
        [InlineData(14000, 1245)]
        [InlineData(40000, 7745)]
        [InlineData(60000, 13745)]
        [InlineData(85000, 22495)]
        [InlineData(85001, 22495.45)]
        public void SalaryTaxFollowsTheBandOfTheTaxableIncome(decimal income, decimal tax)
        {
            GongZiInfo info = GongZiTax.Calc(income, 0, 5000);
            Assert.Equal(tax, info.Tax);
            Assert.Equal(income - tax, info.IncomeAT);
        }

        [Fact]
        public void SalaryUnderTheThresholdIsNotTaxed()
        {
            // The 600 comes off net pay (5500 − 600 = 4900), and 5500 − 600 − 5000 is negative, so
            // taxable income stays 0.
            GongZiInfo info = GongZiTax.Calc(5500, 600, 5000);
            Assert.Equal(0, info.Tax);
            Assert.Equal(0, info.TaxableIncome);
            Assert.Equal(4900, info.IncomeAT);
        }

        [Theory]
        [InlineData(30)]
        [InlineData(300)]
        [InlineData(1000)]
        [InlineData(5000)]
        [InlineData(13740)]
        [InlineData(20000)]
        [InlineData(30000)]
        public void SalaryWorkedBackFromTaxGivesThatTax(decimal tax)
        {
            // Only the tax is compared, so any gross that Calc maps to that tax passes.
            decimal income = GongZiTax.GetIncomeByTax(tax, 1000, 5000);
            Assert.Equal(tax, GongZiTax.Calc(income, 1000, 5000).Tax);
        }

        [Theory]
        [InlineData(4000)]
        [InlineData(6000)]
        [InlineData(9000)]
        [InlineData(12000)]
        [InlineData(30000)]
        [InlineData(45000)]
        [InlineData(60000)]
        [InlineData(90000)]
        public void SalaryWorkedBackFromNetPayGivesThatNetPay(decimal incomeAT)
        {
            decimal income = GongZiTax.GetIncomeByIncomeAT(incomeAT, 1000, 5000);
            Assert.Equal(incomeAT, GongZiTax.Calc(income, 1000, 5000).IncomeAT);
        }

        /// <summary>
        /// The band comes from the award divided by 12. 18000 averages 1500 and pays 3% of the
        /// whole award. 960012 averages 80001, just past the 80000 average of 960000, and its tax
        /// jumps by 88005.4 for 12 more.
        /// </summary>
        [Theory]
        [InlineData(18000, 540)]
        [InlineData(54000, 5295)]
        [InlineData(108000, 21045)]
        [InlineData(420000, 103995)]
        [InlineData(660000, 195245)]
        [InlineData(960000, 330495)]
        [InlineData(960012, 418500.4)]
        public void YearAwardTaxFollowsTheBandOfTheMonthlyAverage(decimal income, decimal tax)
        {
            Assert.Equal(tax, YearAwardTax.Calc(income).Tax);
        }

        [Fact]
        public void YearAwardWorkedBackFromTaxIsNullWhereNoAwardHasThatTax()
        {
            // 545 is a tax that no award yields, so null comes back instead of a nearest award.
            Assert.Equal(36000, YearAwardTax.GetYearAwardByTax(3495));
            Assert.Null(YearAwardTax.GetYearAwardByTax(545));
        }

        [Theory]
        [InlineData(18000.01, true)]
        [InlineData(18000, false)]
        [InlineData(19283.33, false)]
        [InlineData(660000.01, true)]
        [InlineData(706538.46, false)]
        [InlineData(1000000, true)]
        public void BlindZoneLiesAboveEachBandEdge(decimal income, bool blind)
        {
            // 18000.01 is blind, but 18000 and 19283.33 are not, so the zone is a short stretch
            // just past an edge.
            Assert.Equal(blind, new YearAwardInfo { Income = income }.Blind);
        }

        [Theory]
        [InlineData(17000, 17525.77, 18772.22)]
        [InlineData(296760, 394340, 420007.14)]
        [InlineData(464760, 706546.15, 0)]
        [InlineData(30000, 33216.67, 0)]
        public void NetYearAwardComesFromOneOrTwoGrossAwards(decimal incomeAT, decimal min, decimal max)
        {
            // The smaller gross comes first. A 0 in the second slot means one gross alone gives
            // that net, as for 30000.
            decimal[] awards = YearAwardTax.GetYearAwardByIncomeAT(incomeAT);
            Assert.Equal(new[] { min, max }, awards);
            foreach (decimal award in awards)
            {
                if (award != 0) Assert.Equal(incomeAT, YearAwardTax.Calc(award).IncomeAT);
            }
        }

        [Theory]
        [InlineData(800, 0, 0)]
        [InlineData(4000, 800, 640)]
        [InlineData(10000, 2000, 1600)]
        [InlineData(30000, 6000, 5200)]
        [InlineData(70000, 14000, 15400)]
        public void LabourFeeIs800UpTo4000And20PercentAbove(decimal income, decimal fee, decimal tax)
        {
            // At 4000 the fee is 800, and 640 is 20% of the 3200 left. At 10000 the fee is 2000,
            // and 1600 is 20% of the 8000 left.
            LabourInfo info = LabourTax.Calc(income);
            Assert.Equal(fee, info.Fee);
            Assert.Equal(tax, info.Tax);
            Assert.Equal(income - tax, info.IncomeAT);
        }

        [Theory]
        [InlineData(3000)]
        [InlineData(10000)]
        [InlineData(30000)]
        [InlineData(70000)]
        public void LabourWorkedBackFromTaxOrNetGivesThatIncome(decimal income)
        {
            LabourInfo info = LabourTax.Calc(income);
            Assert.Equal(income, LabourTax.GetIncomeByTax(info.Tax));
            Assert.Equal(income, LabourTax.GetIncomeByIncomeAT(info.IncomeAT));
        }

        [Theory]
        [InlineData(15000, 750)]
        [InlineData(30000, 2250)]
        [InlineData(60000, 8250)]
        [InlineData(100000, 20250)]
        [InlineData(100001, 20250.35)]
        public void BusinessTaxFollowsItsBands(decimal income, decimal tax)
        {
            // 15000 pays 5%, and 100001 costs 0.35 more than 100000, so income past 100000 is
            // taxed at 35%.
            Assert.Equal(tax, BusinessTax.Calc(income).Tax);
        }

        [Fact]
        public void LeaseSpecialAndWritingTaxDeduct800UpTo4000And20PercentAbove()
        {
            Assert.Equal(640, LeaseTax.Calc(4000).Tax);
            Assert.Equal(800, LeaseTax.Calc(5000).Tax);
            Assert.Equal(640, SpecialTax.Calc(4000).Tax);
            Assert.Equal(800, SpecialTax.Calc(5000).Tax);
            Assert.Equal(800, WritingTax.Calc(5000).Tax);
            // The second argument changes the rate. 0.1 gives 400, which is 10% of the 4000 left
            // after the 20% deduction; the default gives 800.
            Assert.Equal(400, WritingTax.Calc(5000, 0.1M).Tax);
            // Under 800 nothing is left to tax.
            Assert.Equal(500, LeaseTax.Calc(500).IncomeAT);
            Assert.Equal(500, SpecialTax.Calc(500).IncomeAT);
            Assert.Equal(500, WritingTax.Calc(500).IncomeAT);
        }

        [Fact]
        public void OtherTaxIsAFifthOfTheIncome()
        {
            OtherInfo info = OtherTax.Calc(1000);
            Assert.Equal(200, info.Tax);
            Assert.Equal(800, info.IncomeAT);
        }
    }
}
