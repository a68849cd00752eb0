/*
 * A Windows Forms panel that works out the tax of a month's salary together with a year award.
 * Inputs are read through ValidateManager; the salary goes through GongZiTax, and the year award
 * through YearAwardTax after a salary under the threshold has lowered it by the shortfall, the
 * way BothProcess.BuildText lays the calculation out. The inputs are kept as a BothInfo in
 * lblDetail.Tag for the detail window. The two picture-box buttons share one set of mouse
 * handlers, and the CalcType stored in each Tag picks both the action and the image names.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TaxSpirit.BLL;
using TaxSpirit.Model;
using TaxSpirit.Process;
using TaxSpirit.Properties;
using TaxSpirit.Utils;
namespace TaxSpirit.Calc {
    public class UCBoth : UserControl {
        private IContainer components;
        private Label label1;
        private TextBox txtIncome;
        private Label label2;
        private TextBox txtInsure;
        private Label label3;
        private TextBox txtBaseLine;
        private Label label4;
        private TextBox txtYearAward;
        private Label label5;
        private TextBox txtTax;
        private Label label6;
        private TextBox txtYearAwardTax;
        private Label label7;
        private TextBox txtYearAwardAT;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private PictureBox btnCalc;
        private PictureBox btnReset;
        private Label lblDetail;

        public UCBoth() {
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// The base line box is refilled from Config each time Load runs. The detail link stays
        /// disabled until a calculation succeeds.
        /// </summary>
        private void UCBoth_Load(object sender, EventArgs e) {
            this.txtBaseLine.Text = Config.BaseLine.ToString();
            this.initButtons();
            this.initKeyDownEvents();
            this.txtIncome.Focus();
            this.lblDetail.Enabled = false;
        }

        /// <summary>
        /// Enter in the income, insurance or year award box runs the calculation.
        /// </summary>
        private void initKeyDownEvents() {
            this.txtIncome.KeyDown += new KeyEventHandler(this.TxtInput_KeyDown);
            this.txtInsure.KeyDown += new KeyEventHandler(this.TxtInput_KeyDown);
            this.txtYearAward.KeyDown += new KeyEventHandler(this.TxtInput_KeyDown);
        }

        /// <summary>
        /// Only Return acts, and other keys pass through. txtBaseLine is not wired, so Enter there
        /// does nothing.
        /// </summary>
        private void TxtInput_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
                this.calc();
        }

        /// <summary>
        /// The Tags must be set before any mouse event arrives, because every shared handler
        /// unboxes Tag straight to CalcType. A PictureBox without a CalcType tag would make these
        /// handlers throw.
        /// </summary>
        private void initButtons() {
            this.btnCalc.Tag = CalcType.Common;
            this.btnReset.Tag = CalcType.Reset;
            this.btnCalc.MouseMove += new MouseEventHandler(this.BtnCalc_MouseMove);
            this.btnReset.MouseMove += new MouseEventHandler(this.BtnCalc_MouseMove);
            this.btnCalc.MouseLeave += new EventHandler(this.BtnCalc_MouseLeave);
            this.btnReset.MouseLeave += new EventHandler(this.BtnCalc_MouseLeave);
            this.btnCalc.MouseDown += new MouseEventHandler(this.BtnCalc_MouseDown);
            this.btnReset.MouseDown += new MouseEventHandler(this.BtnCalc_MouseDown);
            this.btnCalc.MouseUp += new MouseEventHandler(this.BtnCalc_MouseUp);
            this.btnReset.MouseUp += new MouseEventHandler(this.BtnCalc_MouseUp);
            this.btnCalc.Click += new EventHandler(this.BtnCalc_Click);
            this.btnReset.Click += new EventHandler(this.BtnCalc_Click);
        }

        /// <summary>
        /// A tag of CalcType.AntiCalc falls through both branches and does nothing on this panel.
        /// </summary>
        private void BtnCalc_Click(object sender, EventArgs e) {
            PictureBox btn = sender as PictureBox;
            CalcType tagType = (CalcType)btn.Tag;
            if (tagType == CalcType.Common)
                this.calc();
            else if (tagType == CalcType.Reset)
                this.reset();
        }

        /// <summary>
        /// On release, the box goes back to the normal "_1" image. The hover image "_0" returns
        /// with the next MouseMove.
        /// </summary>
        private void BtnCalc_MouseUp(object sender, MouseEventArgs e) {
            this.BtnCalc_MouseLeave(sender, null);
        }

        private void BtnCalc_MouseDown(object sender, MouseEventArgs e) {
            this.setButtonImage(sender, "_2");
        }

        private void BtnCalc_MouseLeave(object sender, EventArgs e) {
            this.setButtonImage(sender, "_1");
        }

        private void BtnCalc_MouseMove(object sender, MouseEventArgs e) {
            this.setButtonImage(sender, "_0");
        }

        /// <summary>
        /// Loads "Btn" + the CalcType name + the state suffix, as UCGongZi does.
        /// </summary>
        private void setButtonImage(object sender, string state) {
            PictureBox btn = sender as PictureBox;
            CalcType tagType = (CalcType)btn.Tag;
            // Pressing btnReset, for example, loads "BtnReset_2". ResourceManager.GetObject
            // returns null for a name it lacks, and the box then shows no image.
            btn.Image = (Image)BtnImagesManager.ResourceManager.GetObject("Btn" + tagType.ToString() + state);
        }

        private void reset() {
            this.clearCalcResults();
            this.txtIncome.Clear();
            this.txtInsure.Clear();
            this.txtYearAward.Clear();
            this.txtBaseLine.Text = Config.BaseLine.ToString();
            this.lblDetail.Tag = null;
            this.lblDetail.Enabled = false;
            this.txtIncome.Focus();
        }

        private void clearCalcResults() {
            this.txtTax.Clear();
            this.txtYearAwardTax.Clear();
            this.txtYearAwardAT.Clear();
            this.lblDetail.Tag = null;
            this.lblDetail.Enabled = false;
        }

        /// <summary>
        /// The outputs are cleared first, so if any input fails to parse, the method returns with
        /// the result boxes empty.
        /// </summary>
        private void calc() {
            // Clearing first means results and the BothInfo from an earlier run never stay beside
            // new inputs, even when parsing fails below.
            this.clearCalcResults();
            decimal income, insure, baseLine, yearAward;

            // The catch takes any exception from the four reads and returns without showing
            // anything itself. The results stay cleared, and the detail link stays disabled.
            try {
                income = ValidateManager.GetValueFromTextBox(this.txtIncome, "收入金额");
                insure = ValidateManager.GetValueFromTextBox(this.txtInsure, "免税五险一金", 0);
                baseLine = ValidateManager.GetValueFromTextBox(this.txtBaseLine, "费用扣除标准", 0);
                yearAward = ValidateManager.GetValueFromTextBox(this.txtYearAward, "年终奖金");
            } catch {
                return;
            }

            GongZiInfo gongZiInfo = GongZiTax.Calc(income, insure, baseLine);
            // A salary under the threshold leaves the shortfall to be taken off the year award.
            decimal totalGZ = income - insure - baseLine;
            decimal totalYearAward = yearAward;
            if (totalGZ < 0)
                totalYearAward += totalGZ;
            YearAwardInfo yearAwardInfo = YearAwardTax.Calc(totalYearAward);

            this.txtTax.Text = gongZiInfo.Tax.ToString("N2");
            this.txtYearAwardTax.Text = yearAwardInfo.Tax.ToString("N2");
            // The after-tax figure subtracts from the award as entered, not from the lowered one:
            // 36000 - 3295 = 32705.
            this.txtYearAwardAT.Text = (yearAward - yearAwardInfo.Tax).ToString("N2");
            // BothInfo keeps the entered year award, not totalYearAward. The detail window
            // receives the raw inputs.
            this.lblDetail.Tag = new BothInfo(income, insure, baseLine, yearAward);
            this.lblDetail.Enabled = true;
        }

        /// <summary>
        /// The link is enabled only while Tag holds a BothInfo, since clearCalcResults and reset
        /// disable it when they null the Tag. Show is non-modal, so several detail windows can be
        /// open at once.
        /// </summary>
        private void lblDetail_Click(object sender, EventArgs e) {
            FrmProcess frmProcess = new FrmProcess(TaxProcessType.Both, this.lblDetail.Tag as BothInfo);
            frmProcess.Show();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four inputs take TabIndex 0 to 3, and the picture-box buttons have TabStop false.
        /// From the keyboard, a calculation runs through Enter in an input box. The Load handler is
        /// hooked at the end.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new Label();
            this.txtIncome = new TextBox();
            this.label2 = new Label();
            this.txtInsure = new TextBox();
            this.label3 = new Label();
            this.txtBaseLine = new TextBox();
            this.label4 = new Label();
            this.txtYearAward = new TextBox();
            this.label5 = new Label();
            this.txtTax = new TextBox();
            this.label6 = new Label();
            this.txtYearAwardTax = new TextBox();
            this.label7 = new Label();
            this.txtYearAwardAT = new TextBox();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.btnCalc = new PictureBox();
            this.btnReset = new PictureBox();
            this.lblDetail = new Label();
            ((ISupportInitialize)this.btnCalc).BeginInit();
            ((ISupportInitialize)this.btnReset).BeginInit();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(65, 28);
            this.label1.Name = "label1";
            this.label1.TabIndex = 10;
            this.label1.Text = "收入金额";

            this.txtIncome.Location = new Point(142, 24);
            this.txtIncome.Name = "txtIncome";
            this.txtIncome.Size = new Size(154, 24);
            this.txtIncome.TabIndex = 0;

            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(35, 71);
            this.label2.Name = "label2";
            this.label2.TabIndex = 11;
            this.label2.Text = "免税五险一金";

            this.txtInsure.Location = new Point(142, 66);
            this.txtInsure.Name = "txtInsure";
            this.txtInsure.Size = new Size(154, 24);
            this.txtInsure.TabIndex = 1;

            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(35, 114);
            this.label3.Name = "label3";
            this.label3.TabIndex = 12;
            this.label3.Text = "费用扣除标准";

            this.txtBaseLine.Location = new Point(142, 111);
            this.txtBaseLine.Name = "txtBaseLine";
            this.txtBaseLine.Size = new Size(154, 24);
            this.txtBaseLine.TabIndex = 2;

            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(65, 157);
            this.label4.Name = "label4";
            this.label4.TabIndex = 13;
            this.label4.Text = "年终奖金";

            this.txtYearAward.Location = new Point(142, 154);
            this.txtYearAward.Name = "txtYearAward";
            this.txtYearAward.Size = new Size(154, 24);
            this.txtYearAward.TabIndex = 3;

            this.btnCalc.Image = (Image)BtnImagesManager.ResourceManager.GetObject("BtnCommon_1");
            this.btnCalc.Location = new Point(142, 196);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new Size(80, 30);
            this.btnCalc.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btnCalc.TabIndex = 20;
            this.btnCalc.TabStop = false;

            this.btnReset.Image = (Image)BtnImagesManager.ResourceManager.GetObject("BtnReset_1");
            this.btnReset.Location = new Point(238, 196);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(80, 30);
            this.btnReset.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btnReset.TabIndex = 21;
            this.btnReset.TabStop = false;

            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(65, 245);
            this.label5.Name = "label5";
            this.label5.TabIndex = 14;
            this.label5.Text = "纳税金额";

            this.txtTax.ForeColor = Color.Red;
            this.txtTax.Location = new Point(142, 242);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new Size(154, 24);
            this.txtTax.TabIndex = 5;
            this.txtTax.TextAlign = HorizontalAlignment.Right;

            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(65, 287);
            this.label6.Name = "label6";
            this.label6.TabIndex = 15;
            this.label6.Text = "年终奖税";

            this.txtYearAwardTax.ForeColor = Color.Red;
            this.txtYearAwardTax.Location = new Point(142, 284);
            this.txtYearAwardTax.Name = "txtYearAwardTax";
            this.txtYearAwardTax.Size = new Size(154, 24);
            this.txtYearAwardTax.TabIndex = 6;
            this.txtYearAwardTax.TextAlign = HorizontalAlignment.Right;

            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Location = new Point(65, 329);
            this.label7.Name = "label7";
            this.label7.TabIndex = 16;
            this.label7.Text = "税后收入";

            this.txtYearAwardAT.ForeColor = Color.Blue;
            this.txtYearAwardAT.Location = new Point(142, 326);
            this.txtYearAwardAT.Name = "txtYearAwardAT";
            this.txtYearAwardAT.Size = new Size(154, 24);
            this.txtYearAwardAT.TabIndex = 7;
            this.txtYearAwardAT.TextAlign = HorizontalAlignment.Right;

            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Location = new Point(303, 28);
            this.label8.Name = "label8";
            this.label8.TabIndex = 30;
            this.label8.Text = "元";

            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Location = new Point(303, 71);
            this.label9.Name = "label9";
            this.label9.TabIndex = 31;
            this.label9.Text = "元";

            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Location = new Point(303, 114);
            this.label10.Name = "label10";
            this.label10.TabIndex = 32;
            this.label10.Text = "元";

            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Location = new Point(303, 157);
            this.label11.Name = "label11";
            this.label11.TabIndex = 33;
            this.label11.Text = "元";

            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Location = new Point(303, 245);
            this.label12.Name = "label12";
            this.label12.TabIndex = 34;
            this.label12.Text = "元";

            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Location = new Point(303, 287);
            this.label13.Name = "label13";
            this.label13.TabIndex = 35;
            this.label13.Text = "元";

            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Location = new Point(303, 329);
            this.label14.Name = "label14";
            this.label14.TabIndex = 36;
            this.label14.Text = "元";

            this.lblDetail.AutoSize = true;
            this.lblDetail.BackColor = Color.Transparent;
            this.lblDetail.Cursor = Cursors.Hand;
            this.lblDetail.ForeColor = SystemColors.MenuHighlight;
            this.lblDetail.Location = new Point(153, 366);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.TabIndex = 40;
            this.lblDetail.Text = "查看应纳税计算全过程";
            this.lblDetail.Click += new EventHandler(this.lblDetail_Click);

            this.AutoScaleDimensions = new SizeF(8f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblDetail);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtYearAwardAT);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtYearAwardTax);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTax);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtYearAward);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtBaseLine);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtInsure);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtIncome);
            this.Controls.Add(this.label1);
            this.Font = new Font("", 11f);
            this.Name = "UCBoth";
            this.Size = new Size(918, 440);
            this.Load += new EventHandler(this.UCBoth_Load);
            ((ISupportInitialize)this.btnCalc).EndInit();
            ((ISupportInitialize)this.btnReset).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
