/*
 * Reads a decimal from a TextBox after trimming it and removing the text for key 3790. On bad
 * input it warns the user, focuses the box and throws a bare Exception so the caller's handler
 * stops the action. The two overloads differ only on empty input: one fills in and returns a
 * default, while the other treats it as an error.
 */
namespace TaxSpirit.Utils
{
	using System.Runtime.CompilerServices;

	using TaxSpirit.MsgBox;
	using System;
	using System.Windows.Forms;

	using PRyNfW6mjuaTGj2S0j;
	public class ValidateManager
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static decimal GetValueFromTextBox(TextBox textBox, string fieldName, decimal defaultValue)
		{
			string str = textBox.Text.Trim();
			str = str.Replace(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3790), "");


			if (str == "")
			{
				// Writes the default back so the box shows the value actually used.
				textBox.Text = defaultValue.ToString();
				return defaultValue;
			}

			decimal val;
			if (!decimal.TryParse(str, out val))
			{
				new FrmMsgInfoBox(MsgBoxIcon.Warning, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3796) + fieldName + x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3806), x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3818)).ShowDialog();
				textBox.SelectAll();
				textBox.Focus();
				// Callers must catch this exception; it carries no message and only stops the
				// calculation.
				throw new Exception();//跳出函数
			}
			return val;
		}

		/// <summary>
		/// 接受用户输入，替换掉，
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static decimal GetValueFromTextBox(TextBox textBox, string fieldName)
		{
			string str = textBox.Text.Trim();
			str = str.Replace(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3790), "");
			if (str == "")
			{
				MessageBox.Show(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3796) + fieldName + x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3830), x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3818), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBox.Focus();
				throw new Exception();
			}
			decimal val;
			if (!decimal.TryParse(str, out val))
			{
				MessageBox.Show(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3796) + fieldName + x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3806), x2e4SAFyXo7xT4t2H1.x18ZyIKtY(3818), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBox.SelectAll();
				textBox.Focus();
				throw new Exception();
			}
			return val;
		}
	}
}
