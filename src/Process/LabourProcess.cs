/*
 * Formats the explanation text for a labour remuneration case from a LabourInfo. Income of at most
 * 800 yields a single no-tax message. Above that, it states the rule used for taxable income:
 * minus 800 up to 4000, or minus 20% above 4000. It then prints Income minus Fee, TaxableIncome
 * times Rate minus Deduct, a fixed rate table, the tax and IncomeAT. All these numbers come
 * precomputed from LabourInfo.
 */
using System.Text;
using TaxSpirit.Model;

namespace TaxSpirit.Process
{
    public class LabourProcess:TaxProcess
    {
        public static string BuildText(LabourInfo labourInfo)
        {
            StringBuilder sb = new StringBuilder();

            // Exactly 800 counts as untaxed, so 800.00 shows a tax of 0.00.
            if (labourInfo.Income <= 800)
            {
                sb.AppendLine("收入低于800");

                sb.AppendLine("税后工资为");
                sb.AppendLine(string.Format("      劳务报酬{0}=不大于800,所以个人所得税为0.00", labourInfo.Income.ToString("f2")));
            }
            else
            {
                // Exactly 4000 takes this flat-800 explanation.
                if (labourInfo.Income <= 4000)
                {
                    sb.AppendLine("因为劳务收入>800 且 <= 4000.");
                    sb.AppendLine("应纳税所得额=收入 - 800");
                }
                else
                {
                    sb.AppendLine("因为劳务收入>4000.");
                    sb.AppendLine("应纳税所得额=收入 - 收入*20%");
                    // For income 10000, this line reads 10000.00*80%. The next line prints
                    // LabourInfo.TaxableIncome rather than computing the product.
                    sb.AppendLine(string.Format("                 ={0}*80%", labourInfo.Income.ToString("f2")));
                    sb.AppendLine(string.Format("                 ={0}", labourInfo.TaxableIncome.ToString("f2")));
                }

                sb.AppendLine();

                sb.AppendLine("计算过程");
                // Fee is shown as stored in LabourInfo, whichever rule the text above described.
                sb.AppendLine(string.Format("        应纳税所得额={0}-{1}", labourInfo.Income.ToString("f2"), labourInfo.Fee.ToString("f2")));
                sb.AppendLine(string.Format("                 ={0}", labourInfo.TaxableIncome.ToString("f2")));

                sb.AppendLine();
                sb.AppendLine(string.Format("{0} * {1} - {2}", labourInfo.TaxableIncome.ToString("f2"), formatRate(labourInfo.Rate), labourInfo.Deduct.ToString("f2")));

                sb.AppendLine("");

                // The table is fixed text and does not highlight the bracket matching Rate.
                sb.AppendLine(rateTable());

                sb.AppendLine("计算过程:");

                sb.AppendLine(string.Format("         {0}*{1} - {2} ", labourInfo.TaxableIncome.ToString("f2"), formatRate(labourInfo.Rate),
                                labourInfo.Deduct.ToString("f2")));
                sb.AppendLine(string.Format("                    ={0}", labourInfo.Tax.ToString("f2")));
                sb.AppendLine();

                sb.AppendLine("税后工资为");
                sb.AppendLine(string.Format("           工资收入{0} - 个人所得税{1}", labourInfo.Income.ToString("f2"), labourInfo.Tax.ToString("f2")));
                sb.AppendLine(string.Format("                    ={0}", labourInfo.IncomeAT.ToString("f2")));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the fixed three-bracket labour table: 20% up to 20000, then 30% and 40% with
        /// quick deductions of 2,000.00 and 7,000.00.
        /// </summary>
        static string rateTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("适用税率表:");
            sb.AppendLine("含税级距　　　　　　　　　　税率 　　　　　速算扣除数");
            sb.AppendLine("不超过20000元　　　　　　 20%　　　　　　　 0");
            sb.AppendLine("超过20000元至50000元的部分 30%               2,000.00");
            sb.AppendLine("超过50000元的部分          40%               7,000.00");
            return sb.ToString();
        }


    }
}
