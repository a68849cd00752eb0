/*
 * Static helpers for the UI: RateToStr turns a fractional rate into a percentage string, and the
 * Open methods launch targets through Process.Start, each taking its target from
 * x2e4SAFyXo7xT4t2H1.x18ZyIKtY by key. Most of them go through openPage, so a failed launch is
 * swallowed and the caller gets no signal of it.
 */
using System;
using System.Windows.Forms;

namespace TaxSpirit.Utils
{
	using System.Runtime.CompilerServices;
	using System.Diagnostics;
	using PRyNfW6mjuaTGj2S0j;

	public class Tools
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static String RateToStr(decimal rate)
		{
			// Scales before formatting, so 0.03 becomes 3 and is then formatted with key 3156.
			return (rate * 100).ToString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3156));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void openPage(string url)
		{
			// Any exception from Process.Start, for example when nothing is registered to open the
			// target, is caught and ignored.
			try
			{
				Process.Start(url);
			}
			catch
			{
			}
		}
		/// <summary>
		/// 打开QQ页面
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenQQ()
		{
			// Uses the same silent-failure pattern as openPage, written inline.
			try
			{
				string url = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3162);
				Process.Start(url);
			}
			catch
			{
			}
		}
		/// <summary>
		/// 打开系统主页
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenHomePage()
		{
			// Key 3282 is also used by OpenMorePage and OpenGongZiDetailPage, so all three open
			// the same target.
			openPage(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3282));
		}
		/// <summary>
		/// 更多计算请访问
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenMorePage()
		{
			openPage(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3282));
		}
		/// <summary>
		/// 打开Excel页面
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenExcelPage()
		{
			openPage(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3336));
		}
		/// <summary>
		/// 打开企业年终奖计算页面
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenEnerpriseTaxspirit()
		{
			openPage(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3420));
		}
		/// <summary>
		/// 打开个人年终奖计算页面
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenPersonalTaxspirit()
		{
			openPage(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3500));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenBlindPage()
		{
		}

		/// <summary>
		/// 打开工资界面
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenGongZiDetailPage()
		{
			openPage(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3282));
		}

		/// <summary>
		/// 打开年终奖界面
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenYearAwardDetailPage()
		{
			// Each detail page has its own key, except the salary page, which shares key 3282.
			openPage(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3580));
		}
		/// <summary>
		/// 打开综合所得界面
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenBothDetailPage()
		{
			openPage(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3650));
		}
		
		/// <summary>
		/// 打开劳动所得界面
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenLabourDetailPage()
		{
			openPage(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3720));
		}
	}
}
