/*
 * Formats the explanation text for a salary tax case from a GongZiInfo. It echoes the three
 * inputs, then prints income minus insurance minus the deduction baseline. If income minus
 * insurance is below the baseline, it prints only the after-tax pay, computed here as income minus
 * insurance. Otherwise it prints TaxableIncome times Rate minus Deduct, the inherited rate table,
 * the tax and IncomeAT. All of those figures are read from GongZiInfo, not computed here.
 */
using System.Text;
using TaxSpirit.Model;

namespace TaxSpirit.Process
{
    public class GongZiProcess:TaxProcess
    {
        public static string BuildText(GongZiInfo gongZiInfo)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("工资收入金额:{0}", gongZiInfo.Income.ToString("f2")));
            sb.AppendLine(string.Format("扣除养老、医疗、失业和住房公积金的合计:{0}", gongZiInfo.Insure.ToString("f2")));
            sb.AppendLine(string.Format("费用扣除标准:{0}", gongZiInfo.BaseLine.ToString("f2")));

            sb.AppendLine("");

            // This value can be negative. Example: income 4000, insure 500, baseline 5000 gives
            // -1500.00, which then takes the low-income branch below.
            decimal above = gongZiInfo.Income - gongZiInfo.Insure - gongZiInfo.BaseLine;
            sb.AppendLine("计算过程:");
            sb.AppendLine(string.Format("            工资收入{0}-扣除养老、医疗、失业和住房公积金的合计{1}-收入费用扣除标准{2}",
                gongZiInfo.Income.ToString("f2"), gongZiInfo.Insure.ToString("f2"), gongZiInfo.BaseLine.ToString("f2")));
            sb.AppendLine(string.Format("                    ={0}", above.ToString("f2")));

            sb.AppendLine("");

            // When income minus insure exactly equals the baseline, the comparison is false, so
            // the tax branch runs.
            if (gongZiInfo.Income - gongZiInfo.Insure < gongZiInfo.BaseLine)
            {
                //收入低于起征点
                sb.AppendLine(string.Format("由于工资收入-扣除养老、医疗、失业和住房公积金的合计<收入费用扣除标准(5000.00),所以{0}为0.", above.ToString("f2")));
                sb.AppendLine("");

                sb.AppendLine("税后工资为");
                sb.AppendLine("");
                sb.AppendLine("计算过程");
                sb.AppendLine(string.Format("   工资收入{0} - 扣除养老、医疗、失业和住房公积金的合计{1}", gongZiInfo.Income.ToString("f2"), gongZiInfo.Insure.ToString("f2")));
                // The after-tax figure in this branch is derived locally rather than taken from
                // IncomeAT.
                sb.AppendLine(string.Format("   税后工资={0}", (gongZiInfo.Income - gongZiInfo.Insure).ToString("f2")));
                return sb.ToString();
            }
            else
            {
                // Rate goes through the inherited formatRate for display, while the amounts use
                // two decimals.
                sb.AppendLine(string.Format("{0} * {1} - {2}", gongZiInfo.TaxableIncome.ToString("f2"), formatRate(gongZiInfo.Rate), gongZiInfo.Deduct.ToString("f2")));
                sb.AppendLine("");

                sb.AppendLine(buildRateTableGongZi());


                sb.AppendLine("计算过程:");

                sb.AppendLine(string.Format("         {0}*{1} - {2} ", gongZiInfo.TaxableIncome.ToString("f2"), formatRate(gongZiInfo.Rate),
                        gongZiInfo.Deduct.ToString("f2")));
                sb.AppendLine(string.Format("                    ={0}", gongZiInfo.Tax.ToString("f2")));
                sb.AppendLine("");

                sb.AppendLine("税后工资为");
                sb.AppendLine(string.Format("   工资收入{0} - 扣除公积金等{1} - 个人所得税{2}",
                    gongZiInfo.Income.ToString("f2"), gongZiInfo.Insure.ToString("f2"), gongZiInfo.Tax.ToString("f2")));
                sb.AppendLine(string.Format("     ={0}", gongZiInfo.IncomeAT.ToString("f2")));

                return sb.ToString();
            }
        }

    }
}
