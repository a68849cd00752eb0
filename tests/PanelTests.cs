/*
 * Drives the calculator panels end to end through the main window and checks them by the text of
 * their boxes. Each test starts a window with Ui.Start, reaches a panel through Ui.Panel or
 * Ui.Tile, fills boxes, clicks a button or presses Enter, then compares text. Reverse steps take
 * the tax or after-tax figure just asserted and expect the original income back. Dialogs are
 * collected through Ui.CloseDialogs and asserted on the forms it returns. The last test checks
 * that both ways of closing end the window.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using TaxSpirit.Calc;
using TaxSpirit.MsgBox;
using Xunit;

namespace TaxSpirit.Tests
{
    /// <summary>
    /// The jobs of the main window, each run through FrmMain as Program.Main opens it.
    /// </summary>
    public class PanelTests
    {
        /// <summary>
        /// With a base line of 5000, an income of 10000 leaves 5000 taxable, and 5000 × 20% - 555 =
        /// 445. The after-tax figure is then 10000 - 445 = 9555. This panel shows plain numbers
        /// such as "445", without N2 grouping.
        /// </summary>
        [Fact]
        public void SalaryPanelCalculatesForwardAndBackAndShowsItsDetail()
        {
            using (FrmMain main = Ui.Start())
            {
                UserControl panel = Ui.Panel(main);
                Assert.IsType<UCGongZi>(panel);
                Assert.Equal("5000", Ui.Text(panel, "txtBaseLine"));
                Ui.Fill(panel, "txtIncome", "10000");
                Ui.Fill(panel, "txtInsure", "0");
                Ui.Click(Ui.Get<PictureBox>(panel, "btnCalc"));
                Assert.Equal("445", Ui.Text(panel, "txtTax"));
                Assert.Equal("9555", Ui.Text(panel, "txtIncomeAT"));
                Assert.Contains("5000.00 * 20.00% - 555.00", Ui.Detail(panel));

                // Income is cleared before each reverse step, so the asserted 10000 can only come
                // from that step.
                Ui.Fill(panel, "txtIncome", "");
                Ui.Fill(panel, "txtTax", "445");
                Ui.Click(Ui.Get<PictureBox>(panel, "btnAntiTax"));
                Assert.Equal("10000", Ui.Text(panel, "txtIncome"));

                Ui.Fill(panel, "txtIncome", "");
                Ui.Fill(panel, "txtIncomeAT", "9555");
                // Enter in the after-tax box runs the reverse calculation from the after-tax
                // figure.
                Ui.Enter(Ui.Get<TextBox>(panel, "txtIncomeAT"));
                Assert.Equal("10000", Ui.Text(panel, "txtIncome"));
            }
        }

        /// <summary>
        /// 36000 averages 3000 a month, which falls at 10% with 105 deducted. The whole award then
        /// gives 3495 tax and 32505 after tax.
        /// </summary>
        [Fact]
        public void YearAwardPanelCalculatesForwardAndBackAndShowsItsDetail()
        {
            using (FrmMain main = Ui.Start())
            {
                UserControl panel = Ui.Tile(main, "pBoxYearAward");
                Assert.IsType<UCYearAward>(panel);
                Ui.Fill(panel, "txtIncome", "36000");
                Ui.Enter(Ui.Get<TextBox>(panel, "txtIncome"));
                Assert.Equal("3,495.00", Ui.Text(panel, "txtTax"));
                Assert.Equal("32,505.00", Ui.Text(panel, "txtIncomeAT"));
                string detail = Ui.Detail(panel);
                // The tax is worked out from the whole award, at the rate of its monthly average.
                Assert.Matches(new Regex(@"(?m)^应纳税额=36000\.00×10\.00%-105\.00"), detail);
                Assert.Contains("应纳税额=3495.00", detail);

                Ui.Fill(panel, "txtIncome", "");
                Ui.Fill(panel, "txtTax", "3495");
                Ui.Click(Ui.Get<PictureBox>(panel, "btnAntiTax"));
                Assert.Equal("36,000.00", Ui.Text(panel, "txtIncome"));

                // A net award of 17000 comes from two gross awards: the dialog shows both.
                Ui.Fill(panel, "txtIncomeAT", "17000");
                // Exactly one dialog must appear. Its two boxes hold both gross awards, and the
                // panel keeps the smaller one in txtIncome.
                Form dialog = Ui.CloseDialogs(() => Ui.Click(Ui.Get<PictureBox>(panel, "btnIncomeAT"))).Single();
                Assert.IsType<FrmYearAwardAntiTax>(dialog);
                Assert.Equal("17,525.77", Ui.Get<TextBox>(dialog, "txtMin").Text);
                Assert.Equal("18,772.22", Ui.Get<TextBox>(dialog, "txtMax").Text);
                Assert.Equal("17,525.77", Ui.Text(panel, "txtIncome"));
            }
        }

        /// <summary>
        /// The fee is 20% of 10000, which is 2000. That leaves 8000 taxable, taxed at 20% for 1600,
        /// so the after-tax figure is 8400.
        /// </summary>
        [Fact]
        public void LabourPanelCalculatesForwardAndBackAndShowsItsDetail()
        {
            using (FrmMain main = Ui.Start())
            {
                UserControl panel = Ui.Tile(main, "pBoxLabour");
                Assert.IsType<UCLabour>(panel);
                Ui.Fill(panel, "txtIncome", "10000");
                Ui.Click(Ui.Get<PictureBox>(panel, "btnCalc"));
                Assert.Equal("2,000.00", Ui.Text(panel, "txtFee"));
                Assert.Equal("1,600.00", Ui.Text(panel, "txtTax"));
                Assert.Equal("8,400.00", Ui.Text(panel, "txtIncomeAT"));
                // Over 4000 the detail works the taxable income out from the income.
                Assert.Matches(new Regex(@"=10000\.00\*80%\s+=8000\.00"), Ui.Detail(panel));

                Ui.Fill(panel, "txtTax", "1600");
                Ui.Enter(Ui.Get<TextBox>(panel, "txtTax"));
                Assert.Equal("10,000.00", Ui.Text(panel, "txtIncome"));

                Ui.Fill(panel, "txtIncome", "");
                Ui.Fill(panel, "txtIncomeAT", "8400");
                Ui.Click(Ui.Get<PictureBox>(panel, "btnIncomeAT"));
                Assert.Equal("10,000.00", Ui.Text(panel, "txtIncome"));
            }
        }

        /// <summary>
        /// The salary of 10000 gives 445.00 tax and 9555.00 after tax, which the detail text must
        /// contain. The award of 36000 gives 3495.00 tax and 32505.00 after tax.
        /// </summary>
        [Fact]
        public void BothPanelTaxesSalaryAndYearAwardAndShowsItsDetail()
        {
            using (FrmMain main = Ui.Start())
            {
                UserControl panel = Ui.Tile(main, "pBoxBoth");
                Assert.IsType<UCBoth>(panel);
                Assert.Equal("5000", Ui.Text(panel, "txtBaseLine"));
                Ui.Fill(panel, "txtIncome", "10000");
                Ui.Fill(panel, "txtYearAward", "36000");
                Ui.Click(Ui.Get<PictureBox>(panel, "btnCalc"));
                Assert.Equal("445.00", Ui.Text(panel, "txtTax"));
                Assert.Equal("3,495.00", Ui.Text(panel, "txtYearAwardTax"));
                Assert.Equal("32,505.00", Ui.Text(panel, "txtYearAwardAT"));
                Assert.Contains("=9555.00", Ui.Detail(panel));

                // A salary 2000 under the threshold leaves 34000 of the award to be taxed.
                Ui.Fill(panel, "txtIncome", "3000");
                // Enter in the income box reruns the calculation with the new salary and the same
                // award. The tax on 34000 is 3295.
                Ui.Enter(Ui.Get<TextBox>(panel, "txtIncome"));
                Assert.Equal("0.00", Ui.Text(panel, "txtTax"));
                Assert.Equal("3,295.00", Ui.Text(panel, "txtYearAwardTax"));
                Assert.Equal("32,705.00", Ui.Text(panel, "txtYearAwardAT"));

                // Reset empties the results and writes the configured base line of 5000 back.
                Ui.Click(Ui.Get<PictureBox>(panel, "btnReset"));
                Assert.Equal("", Ui.Text(panel, "txtYearAwardTax"));
                Assert.Equal("5000", Ui.Text(panel, "txtBaseLine"));
            }
        }

        /// <summary>
        /// Results from the first successful run are present before each failing click, so the
        /// empty-box checks show they are cleared when input fails.
        /// </summary>
        [Fact]
        public void EmptyOrNonNumericInputWarnsAndLeavesTheResultsEmpty()
        {
            using (FrmMain main = Ui.Start())
            {
                UserControl panel = Ui.Panel(main);
                PictureBox btnCalc = Ui.Get<PictureBox>(panel, "btnCalc");
                string[] results = { "txtTaxableIncome", "txtRate", "txtDeduct", "txtTax", "txtIncomeAT" };
                Ui.Fill(panel, "txtIncome", "10000");
                Ui.Click(btnCalc);
                Assert.Equal("445", Ui.Text(panel, "txtTax"));

                Ui.Fill(panel, "txtIncome", "");
                // An empty income yields exactly one dialog.
                Assert.Single(Ui.CloseDialogs(() => Ui.Click(btnCalc)));
                Assert.All(results, box => Assert.Equal("", Ui.Text(panel, box)));

                Ui.Fill(panel, "txtIncome", "10000");
                Ui.Fill(panel, "txtInsure", "abc");
                // Non-numeric insurance yields exactly one FrmMsgInfoBox.
                Assert.IsType<FrmMsgInfoBox>(Ui.CloseDialogs(() => Ui.Click(btnCalc)).Single());
                Assert.All(results, box => Assert.Equal("", Ui.Text(panel, box)));
            }
        }

        /// <summary>
        /// The close button has to leave the main window disposed. The context menu's exit item has
        /// to leave its window disposed or hidden.
        /// </summary>
        [Fact]
        public void CloseButtonAndContextMenuEndTheProgram()
        {
            FrmMain main = Ui.Start();
            Ui.Click(Ui.Get<PictureBox>(main, "pBoxClose"));
            Assert.True(main.IsDisposed);

            // Application.Exit ends the message loop of its thread, so it runs on a thread of its own.
            bool exited = false;
            Thread thread = new Thread(() =>
            {
                FrmMain other = Ui.Start();
                Ui.Get<ToolStripMenuItem>(other, "cMenuExit").PerformClick();
                exited = other.IsDisposed || !other.Visible;
            });
            thread.Start();
            // Join waits for the thread to end before exited is read.
            thread.Join();
            Assert.True(exited);
        }
    }
}
