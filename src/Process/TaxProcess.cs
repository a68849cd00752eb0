/*
 * Provides shared text helpers for the tax explanations: a percentage formatter and two fixed rate
 * tables returned as tab-separated strings. Subclasses such as YearAwardPocess call them while
 * building their step-by-step text. Nothing here computes a tax; the tables only display rates and
 * quick deductions.
 */
using System.Text;
using TaxSpirit.Model;

namespace TaxSpirit.Process
{
    public class TaxProcess
    {
        /// <summary>
        /// Multiplies the fractional rate by 100 and rounds to two decimals, so 0.1 becomes
        /// "10.00%" and 0.03456 becomes "3.46%".
        /// </summary>
        public static string formatRate(decimal rate)
        {
            //注意数字格式，做到显示的数值的四舍五入
            return (rate * 100).ToString("F2")+"%";
        }

        /// <summary>
        /// 构造工资薪金个人所得税税率
        /// </summary>
        /// <returns></returns>
        public static string buildRateTableGongZi()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("级数\t累计预扣预缴应纳税所得额\t税率(%)\t速算扣除数");
            sb.AppendLine("1\t不超过36,000元的\t3\t0");
            // Each level's tax is cumulative taxable income times the rate minus the quick
            // deduction; for example 50,000 falls in level 2, giving 50,000×10%−2,520=2,480.
            sb.AppendLine("2\t超过36,000元至144,000元的部分\t    10\t      2,520");
            sb.AppendLine("3\t超过144,000元至300,000元的部分\t    20\t     16,920");
            sb.AppendLine("4\t超过300,000元至420,000元的部分\t    25\t     31,920");
            sb.AppendLine("5\t超过420,000元至660,000元的部分\t    30\t     52,920");
            sb.AppendLine("6\t超过660,000元至960,000元的部分\t    35\t     85,920");
            sb.AppendLine("7\t超过960,000元的部分             \t    45\t    181,920");
            return sb.ToString();
        }

        /// <summary>
        /// 构造年终奖个人所得税税率
        /// </summary>
        /// <returns></returns>
        public static string buildRateTableYearAward()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("级数\t年终奖（月均收入）\t税率（%）\t速算扣除数");
            sb.AppendLine("1\t不超过3,000元的\t3\t0");
            // The level is chosen by the monthly average, not the whole bonus; an average of 5,000
            // lands here, using 10% and a 210 deduction.
            sb.AppendLine("2\t超过3,000元至12,000元的部分\t    10\t      210");
            sb.AppendLine("3\t超过12,000元至25,000元的部分\t    20\t      1,410");
            sb.AppendLine("4\t超过25,000元至35,000元的部分\t    25\t      2,660");
            sb.AppendLine("5\t超过35,000元至55,000元的部分\t    30\t      4,410");
            sb.AppendLine("6\t超过55,000元至80,000元的部分\t    35\t      7,160");
            sb.AppendLine("7\t超过80,000元的部分          \t    45\t     15,160");
            return sb.ToString();
        }
    }
}
