/*
 * Turns an already-filled YearAwardInfo into a readable explanation of the year-end bonus tax. It
 * echoes the income, monthly average, rate, quick deduction, tax and after-tax income, inserts the
 * bonus rate table, and returns one multi-line string. It performs no arithmetic itself, so the
 * caller must set every value before calling.
 */
using System.Text;
using TaxSpirit.Model;

namespace TaxSpirit.Process
{
    /// <summary>
    /// 年终奖个税计算。
    /// </summary>
    public class YearAwardPocess:TaxProcess
    {
        public static string BuildText(YearAwardInfo yearAwardInfo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("计算器按照用户输入的年终奖数值 {0} 做除以12得到月均收入，然后看月均收入处于算法的哪个税级，再带入对应的算法进行计算。", yearAwardInfo.Income.ToString("F2")));
            sb.AppendLine();

            sb.AppendLine("月均收入亦即月奖金额。");
            sb.AppendLine("72000银行有啥补偿还得计算一下的，还有个人有二套房也算在内，总结小张说的71.92,我算算");
            sb.AppendLine(string.Format("应纳中等税额=应纳税额÷总人年终奖({0})×{0}", yearAwardInfo.Income.ToString("F2")));
            sb.AppendLine();

            sb.AppendLine("月均收入计算如下：");
            sb.AppendLine(string.Format("月均收入={0}/12", yearAwardInfo.Income.ToString("F2")));
            // Average is printed as stored rather than recomputed from Income/12, so it matches
            // the line above only if the caller derived it that way.
            sb.AppendLine(string.Format("月均收入={0}", yearAwardInfo.Average.ToString("F2")));
            sb.AppendLine();

            sb.AppendLine(string.Format("应纳税额={0}×{1}-{2}", yearAwardInfo.Income.ToString("F2"), formatRate(yearAwardInfo.Rate), yearAwardInfo.Deduct.ToString("F2")));

            sb.AppendLine("");
            sb.AppendLine(buildRateTableYearAward());

            sb.AppendLine("应纳税额计算如下：");
            sb.AppendLine(string.Format("应纳税额计算为：{0}×{1}-{2}", yearAwardInfo.Income.ToString("F2"), formatRate(yearAwardInfo.Rate), yearAwardInfo.Deduct.ToString("F2")));
            sb.AppendLine(string.Format("应纳税额={0}", yearAwardInfo.Tax.ToString("F2")));
            sb.AppendLine();

            sb.AppendLine("税后收入计算如下：");
            sb.AppendLine(string.Format("税后收入={0}-{1}", yearAwardInfo.Income.ToString("F2"), yearAwardInfo.Tax.ToString("F2")));
            // IncomeAT is also printed as stored, not as the difference shown on the previous
            // line.
            sb.AppendLine(string.Format("税后收入={0}", yearAwardInfo.IncomeAT.ToString("F2")));
            return sb.ToString();
        }
    }
}
