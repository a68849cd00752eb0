/*
 * Builds the explanatory text for a combined salary and year-end award calculation. BuildText runs
 * the salary through BLL.GongZiTax.Calc and reuses GongZiProcess.BuildText for that part. It then
 * works out how far salary falls short of insurance plus BaseLine and lowers the award by that
 * shortfall. The reduced award is taxed with BLL.YearAwardTax.Calc, and each step, the rate table
 * and the after-tax award are appended. Texts come from x2e4SAFyXo7xT4t2H1.x18ZyIKtY by integer
 * key, and most amounts are formatted with key 3156.
 */
using System;
using System.Text;

namespace TaxSpirit.Process
{
	using System.Runtime.CompilerServices;

	using PRyNfW6mjuaTGj2S0j;

	public class BothProcess:TaxProcess
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static String BuildText(BothInfo bothInfo)
		{
			StringBuilder sb = new StringBuilder();
			// Later lines show Income, Insure and BaseLine from this result, not straight from
			// bothInfo.
			Model.GongZiInfo gongZiInfo = BLL.GongZiTax.Calc(bothInfo.Income, bothInfo.Insure, bothInfo.BaseLine);
			sb.AppendLine(GongZiProcess.BuildText(gongZiInfo));
			sb.AppendLine();
			sb.AppendLine(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3842));
			sb.AppendLine();
			sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4018), bothInfo.YearAward.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4040), gongZiInfo.Income.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4064), gongZiInfo.Insure.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4088), gongZiInfo.BaseLine.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			sb.AppendLine();
			// Salary left after insurance and BaseLine; for example, Income 3000, Insure 500 and
			// BaseLine 5000 give -2500.
			decimal TotalGZ = gongZiInfo.Income - gongZiInfo.Insure - gongZiInfo.BaseLine;
			sb.AppendLine(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4114));
			sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4166), gongZiInfo.Income.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156)), gongZiInfo.Insure.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156)), gongZiInfo.BaseLine.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4218), TotalGZ.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			
			sb.AppendLine();
			decimal TotalYearAward = bothInfo.YearAward;
			// A negative remainder is carried into the award: with YearAward 20000 and TotalGZ
			// -2500 the amount taxed becomes 17500, while zero or a positive remainder leaves the
			// award unchanged.
			if (TotalGZ < 0)
			{
				TotalYearAward += TotalGZ;
				sb.AppendLine(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4244));
				sb.AppendLine(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4270));
				// These two values are inserted without the 3156 format, and Math.Abs shows the
				// shortfall as a positive number.
				sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4310), bothInfo.YearAward, Math.Abs(TotalGZ)));
				sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4362), TotalYearAward.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			}
			else
			{
				sb.AppendLine(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4402));
				sb.AppendLine(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4436));
				sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4362), TotalYearAward.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			}
			sb.AppendLine();
			
			Model.YearAwardInfo yearAwardInfo = BLL.YearAwardTax.Calc(TotalYearAward);
			sb.AppendLine(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4468));
			sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4508), yearAwardInfo.Income.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4550), yearAwardInfo.Average.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			
			sb.AppendLine();
			// formatRate and buildRateTableYearAward are inherited from TaxProcess, since this
			// class declares neither.
			sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4584), yearAwardInfo.Average.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156)), formatRate(yearAwardInfo.Rate), yearAwardInfo.Deduct.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			sb.AppendLine("");
			sb.AppendLine(buildRateTableYearAward());
			sb.AppendLine(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4654));
			sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4714), yearAwardInfo.Income.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156)), formatRate(yearAwardInfo.Rate), yearAwardInfo.Deduct.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4770), yearAwardInfo.Tax.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			sb.AppendLine();

			// The after-tax award subtracts the tax from the original bothInfo.YearAward, not from
			// the reduced TotalYearAward; in the example above it is 20000 minus the tax on 17500.
			decimal yearAwardAT = bothInfo.YearAward - yearAwardInfo.Tax;
			sb.AppendLine(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4802));
			sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4846), yearAwardInfo.Income.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156)), yearAwardInfo.Tax.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			sb.AppendLine(String.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(4894), yearAwardAT.ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156))));
			return sb.ToString();
		}
	}
}
