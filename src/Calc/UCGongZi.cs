/*
 * A Windows Forms panel that works out monthly salary tax forward, from gross pay to tax and net
 * pay, and backward, from a tax or a net pay to gross pay. Inputs are read through ValidateManager
 * and passed to GongZiTax, and the result fields are filled from the returned GongZiInfo. That
 * object is also kept in lblDetail.Tag for the detail window. Both backward paths only write a
 * gross pay into txtIncome and then call calc, so calc is the one place that fills the outputs.
 * Four picture-box buttons share one set of mouse handlers, and the CalcType stored in each Tag
 * picks both the action and the image names.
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
    public class UCGongZi : UserControl {
        /// <summary>
        /// Nothing in this class assigns this field after the constructor sets it to null, so
        /// Dispose only disposes it if something else fills it.
        /// </summary>
        private IContainer components;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private TextBox txtDeduct;
        private TextBox txtRate;
        private TextBox txtTaxableIncome;
        private Label label8;
        private Label label7;
        private Label label6;
        private TextBox txtIncomeAT;
        private Label label5;
        private TextBox txtTax;
        private Label label4;
        private Label label3;
        private TextBox txtInsure;
        private Label label2;
        private TextBox txtIncome;
        private Label label1;
        private PictureBox pictureBox1;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private PictureBox btnReset;
        private PictureBox btnCalc;
        private Label lblDetail;
        private Label label25;
        private PictureBox btnIncomeAT;
        private PictureBox btnAntiTax;
        /// <summary>
        /// This box holds the editable deduction threshold. It is refilled from Config.BaseLine on
        /// load and on reset.
        /// </summary>
        private TextBox txtBaseLine;

        public UCGongZi() {
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// initButtons must run before any button event can fire, because every button handler
        /// unboxes Tag as a CalcType. The detail link stays disabled until calc stores a result.
        /// </summary>
        private void UCGongZi_Load(object sender, EventArgs e) {
            this.txtBaseLine.Text = Config.BaseLine.ToString();
            this.initButtons();
            this.initKeyDownEvents();
            this.txtIncome.Focus();
            this.lblDetail.Enabled = false;
        }
        /// <summary>
        /// Enter in the gross or insurance box runs the forward calculation. Enter in the tax box
        /// works back from tax, and Enter in the net pay box works back from net pay.
        /// </summary>
        private void initKeyDownEvents() {
            this.txtIncome.KeyDown += new KeyEventHandler(this.TxtIncome_KeyDown);
            this.txtIncomeAT.KeyDown += new KeyEventHandler(this.TxtIncomeAT_KeyDown);
            this.txtTax.KeyDown += new KeyEventHandler(this.TxtTax_KeyDown);
            this.txtInsure.KeyDown += new KeyEventHandler(this.TxtInsure_KeyDown);
        }

        private void TxtInsure_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
                this.calc();
        }

        private void TxtIncome_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
                this.calc();
        }

        private void TxtTax_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
                this.antiTaxCalc();
        }

        private void TxtIncomeAT_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
                this.incomeATCalc();
        }

        /// <summary>
        /// Both backward buttons get CalcType.AntiCalc, so they share the same images.
        /// BtnCalc_Click tells them apart by comparing the sender with btnIncomeAT.
        /// </summary>
        private void initButtons() {
            this.btnCalc.Tag = CalcType.Common;
            this.btnReset.Tag = CalcType.Reset;
            this.btnIncomeAT.Tag = CalcType.AntiCalc;
            this.btnAntiTax.Tag = CalcType.AntiCalc;
            this.btnCalc.MouseMove += new MouseEventHandler(this.BtnCalc_MouseMove);
            this.btnReset.MouseMove += new MouseEventHandler(this.BtnCalc_MouseMove);
            this.btnIncomeAT.MouseMove += new MouseEventHandler(this.BtnCalc_MouseMove);
            this.btnAntiTax.MouseMove += new MouseEventHandler(this.BtnCalc_MouseMove);
            this.btnCalc.MouseLeave += new EventHandler(this.BtnCalc_MouseLeave);
            this.btnReset.MouseLeave += new EventHandler(this.BtnCalc_MouseLeave);
            this.btnIncomeAT.MouseLeave += new EventHandler(this.BtnCalc_MouseLeave);
            this.btnAntiTax.MouseLeave += new EventHandler(this.BtnCalc_MouseLeave);
            this.btnCalc.MouseDown += new MouseEventHandler(this.BtnCalc_MouseDown);
            this.btnReset.MouseDown += new MouseEventHandler(this.BtnCalc_MouseDown);
            this.btnIncomeAT.MouseDown += new MouseEventHandler(this.BtnCalc_MouseDown);
            this.btnAntiTax.MouseDown += new MouseEventHandler(this.BtnCalc_MouseDown);
            this.btnCalc.MouseUp += new MouseEventHandler(this.BtnCalc_MouseUp);
            this.btnReset.MouseUp += new MouseEventHandler(this.BtnCalc_MouseUp);
            this.btnIncomeAT.MouseUp += new MouseEventHandler(this.BtnCalc_MouseUp);
            this.btnAntiTax.MouseUp += new MouseEventHandler(this.BtnCalc_MouseUp);
            this.btnCalc.Click += new EventHandler(this.BtnCalc_Click);
            this.btnReset.Click += new EventHandler(this.BtnCalc_Click);
            this.btnIncomeAT.Click += new EventHandler(this.BtnCalc_Click);
            this.btnAntiTax.Click += new EventHandler(this.BtnCalc_Click);
        }

        /// <summary>
        /// The sender must be one of the four buttons with a CalcType in its Tag. Otherwise the
        /// cast or the unboxing throws.
        /// </summary>
        private void BtnCalc_Click(object sender, EventArgs e) {
            PictureBox btn = sender as PictureBox;
            CalcType tagType = (CalcType)btn.Tag;
            if (tagType == CalcType.Common)
                this.calc();
            else if (tagType == CalcType.Reset)
                this.reset();
            else if (tagType == CalcType.AntiCalc && btn == this.btnIncomeAT)
                this.incomeATCalc();
            else if (tagType == CalcType.AntiCalc)
                this.antiTaxCalc();
        }

        /// <summary>
        /// Releasing the mouse puts the "_1" image back, the same one MouseLeave shows. The event
        /// arguments are not used there, so null is passed.
        /// </summary>
        private void BtnCalc_MouseUp(object sender, MouseEventArgs e) {
            this.BtnCalc_MouseLeave(sender, null);
        }

        /// <summary>
        /// The resource name is built from the enum name. For example, pressing the reset button
        /// loads "BtnReset_2", hovering loads "BtnReset_0" and leaving loads "BtnReset_1".
        /// </summary>
        private void BtnCalc_MouseDown(object sender, MouseEventArgs e) {
            PictureBox btn = sender as PictureBox;
            CalcType tagType = (CalcType)btn.Tag;

            System.Resources.ResourceManager res = BtnImagesManager.ResourceManager;
            btn.Image = (Image)res.GetObject("Btn" + tagType.ToString() + "_2");
        }

        private void BtnCalc_MouseLeave(object sender, EventArgs e) {
            PictureBox btn = sender as PictureBox;
            CalcType tagType = (CalcType)btn.Tag;
            System.Resources.ResourceManager res = BtnImagesManager.ResourceManager;
            btn.Image = (Image)res.GetObject("Btn" + tagType.ToString() + "_1");
        }

        private void BtnCalc_MouseMove(object sender, MouseEventArgs e) {
            PictureBox btn = sender as PictureBox;
            CalcType tagType = (CalcType)btn.Tag;
            System.Resources.ResourceManager res = BtnImagesManager.ResourceManager;
            btn.Image = (Image)res.GetObject("Btn" + tagType.ToString() + "_0");
        }

        /// <summary>
        /// This clears inputs and outputs, puts back the configured threshold and drops the stored
        /// result, so the detail link is disabled again.
        /// </summary>
        private void reset() {
            this.clearCalcResults();
            this.txtIncome.Clear();
            this.txtInsure.Clear();
            this.txtBaseLine.Text = Config.BaseLine.ToString();
            this.lblDetail.Tag = null;
            this.lblDetail.Enabled = false;
            this.txtIncome.Focus();
        }

        /// <summary>
        /// The five output boxes are cleared and the stored result is dropped, so the detail link
        /// is disabled until the next successful calculation. The input boxes are left as they are.
        /// </summary>
        private void clearCalcResults() {
            this.txtTaxableIncome.Clear();
            this.txtRate.Clear();
            this.txtDeduct.Clear();
            this.txtTax.Clear();
            this.txtIncomeAT.Clear();
            this.lblDetail.Tag = null;
            this.lblDetail.Enabled = false;
        }

        /// <summary>
        /// The outputs are cleared first, so if any input fails to parse, the method returns with
        /// the result boxes empty rather than showing old figures.
        /// </summary>
        private void calc() {
            this.clearCalcResults();
            decimal income, insure, baseLine;

            try {
                income = ValidateManager.GetValueFromTextBox(this.txtIncome, "收入金额");
                insure = ValidateManager.GetValueFromTextBox(this.txtInsure, "免税五险一金", 0);
                baseLine = ValidateManager.GetValueFromTextBox(this.txtBaseLine, "费用扣除标准", 0);
            } catch {
                return;
            }

            // Any exception from the three reads above ends the method before this point, so
            // GongZiTax.Calc only ever gets three parsed decimals.
            GongZiInfo info = GongZiTax.Calc(income, insure, baseLine);
            // Taxable income uses "#0.##", so zero shows as "0". The other fields use "#.##",
            // where 0 becomes an empty string and 1234.5 becomes "1234.5".
            this.txtTaxableIncome.Text = info.TaxableIncome.ToString("#0.##");
            this.txtRate.Text = Tools.RateToStr(info.Rate);
            this.txtDeduct.Text = info.Deduct.ToString("#.##");
            this.txtTax.Text = info.Tax.ToString("#.##");
            this.txtIncomeAT.Text = info.IncomeAT.ToString("#.##");
            // This keeps the full result for lblDetail_Click. The label is enabled only here,
            // after a successful calculation.
            this.lblDetail.Tag = info;
            this.lblDetail.Enabled = true;
        }


        /// <summary>
        /// 反算税款数目及工资金额
        /// </summary>
        private void antiTaxCalc() {
            decimal tax, insure, baseLine;

            try {
                tax = ValidateManager.GetValueFromTextBox(this.txtTax, "纳税金额");
                insure = ValidateManager.GetValueFromTextBox(this.txtInsure, "免税五险一金", 0);
                baseLine = ValidateManager.GetValueFromTextBox(this.txtBaseLine, "费用扣除标准", 0);
            } catch {
                return;
            }
            decimal income = GongZiTax.GetIncomeByTax(tax, insure, baseLine);
            // The gross pay is rounded to two decimals and then run forward through calc. calc
            // clears and rewrites txtTax from that rounded gross, so the tax shown afterwards
            // comes from the forward calculation.
            this.txtIncome.Text = income.ToString("#.##");
            this.calc();
        }
        /// <summary>
        /// 反算税款数目及工资金额
        /// </summary>
        private void incomeATCalc() {
            decimal insure, baseLine, incomeAT;

            try {
                incomeAT = ValidateManager.GetValueFromTextBox(this.txtIncomeAT, "实得收入");
                insure = ValidateManager.GetValueFromTextBox(this.txtInsure, "免税五险一金", 0);
                baseLine = ValidateManager.GetValueFromTextBox(this.txtBaseLine, "费用扣除标准", 0);
            } catch {
                return;
            }
            decimal income = GongZiTax.GetIncomeByIncomeAT(incomeAT, insure, baseLine);
            this.txtIncome.Text = income.ToString("#.##");
            this.calc();
        }
        /// <summary>
        /// 显示计算详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblDetail_Click(object sender, EventArgs e) {
            // The Tag holds the GongZiInfo stored by the last successful calc. Show is non-modal,
            // so each click opens another detail window.
            FrmProcess frmProcess = new FrmProcess(TaxProcessType.GongZi, this.lblDetail.Tag as GongZiInfo);
            frmProcess.Show();
        }

        /// <summary>
        /// The base class disposes the child controls held in Controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This sets up the layout. Input boxes take tab indexes 0 and 1, the result boxes 5 to 9,
        /// and the threshold box 165. btnIncomeAT starts with BtnImagesManager.BtnAntiCalc_1, the
        /// same resource that MouseLeave loads for AntiCalc.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCGongZi));
            this.label16 = new Label();
            this.label15 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label9 = new Label();
            this.txtDeduct = new TextBox();
            this.txtRate = new TextBox();
            this.txtTaxableIncome = new TextBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.txtIncomeAT = new TextBox();
            this.label5 = new Label();
            this.txtTax = new TextBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.txtInsure = new TextBox();
            this.label2 = new Label();
            this.txtIncome = new TextBox();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.label22 = new Label();
            this.label23 = new Label();
            this.btnReset = new PictureBox();
            this.btnCalc = new PictureBox();
            this.lblDetail = new Label();
            this.label25 = new Label();
            this.btnIncomeAT = new PictureBox();
            this.btnAntiTax = new PictureBox();
            this.txtBaseLine = new TextBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.btnReset).BeginInit();
            ((ISupportInitialize)this.btnCalc).BeginInit();
            ((ISupportInitialize)this.btnIncomeAT).BeginInit();
            ((ISupportInitialize)this.btnAntiTax).BeginInit();
            this.SuspendLayout();

            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.Location = new Point(303, 372);
            this.label16.Margin = new Padding(5, 0, 5, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(22, 15);
            this.label16.TabIndex = 63;
            this.label16.Text = "元";

            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.Location = new Point(303, 329);
            this.label15.Margin = new Padding(5, 0, 5, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(22, 15);
            this.label15.TabIndex = 62;
            this.label15.Text = "元";

            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Location = new Point(303, 200);
            this.label14.Margin = new Padding(5, 0, 5, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(22, 15);
            this.label14.TabIndex = 61;
            this.label14.Text = "元";

            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Location = new Point(303, 243);
            this.label13.Margin = new Padding(5, 0, 5, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(15, 15);
            this.label13.TabIndex = 60;
            this.label13.Text = "%";

            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Location = new Point(303, 286);
            this.label12.Margin = new Padding(5, 0, 5, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(22, 15);
            this.label12.TabIndex = 59;
            this.label12.Text = "元";

            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Location = new Point(303, 71);
            this.label11.Margin = new Padding(5, 0, 5, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(22, 15);
            this.label11.TabIndex = 58;
            this.label11.Text = "元";

            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Location = new Point(303, 114);
            this.label10.Margin = new Padding(5, 0, 5, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(22, 15);
            this.label10.TabIndex = 57;
            this.label10.Text = "元";

            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Location = new Point(303, 28);
            this.label9.Margin = new Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(22, 15);
            this.label9.TabIndex = 56;
            this.label9.Text = "元";

            this.txtDeduct.Location = new Point(142, 282);
            this.txtDeduct.Margin = new Padding(5, 3, 5, 3);
            this.txtDeduct.Name = "txtDeduct";
            this.txtDeduct.Size = new Size(154, 24);
            this.txtDeduct.TabIndex = 7;
            this.txtDeduct.TextAlign = HorizontalAlignment.Right;

            this.txtRate.Location = new Point(142, 240);
            this.txtRate.Margin = new Padding(5, 3, 5, 3);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new Size(154, 24);
            this.txtRate.TabIndex = 6;
            this.txtRate.TextAlign = HorizontalAlignment.Right;

            this.txtTaxableIncome.Location = new Point(142, 198);
            this.txtTaxableIncome.Margin = new Padding(5, 3, 5, 3);
            this.txtTaxableIncome.Name = "txtTaxableIncome";
            this.txtTaxableIncome.Size = new Size(154, 24);
            this.txtTaxableIncome.TabIndex = 5;
            this.txtTaxableIncome.TextAlign = HorizontalAlignment.Right;

            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(50, 286);
            this.label8.Margin = new Padding(5, 0, 5, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(82, 15);
            this.label8.TabIndex = 52;
            this.label8.Text = "速算扣除数";

            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(95, 243);
            this.label7.Margin = new Padding(5, 0, 5, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(37, 15);
            this.label7.TabIndex = 51;
            this.label7.Text = "税率";

            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(35, 200);
            this.label6.Margin = new Padding(5, 0, 5, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(97, 15);
            this.label6.TabIndex = 50;
            this.label6.Text = "应纳税所得额";

            this.txtIncomeAT.ForeColor = Color.Blue;
            this.txtIncomeAT.Location = new Point(142, 366);
            this.txtIncomeAT.Margin = new Padding(5, 3, 5, 3);
            this.txtIncomeAT.Name = "txtIncomeAT";
            this.txtIncomeAT.Size = new Size(154, 24);
            this.txtIncomeAT.TabIndex = 9;
            this.txtIncomeAT.TextAlign = HorizontalAlignment.Right;

            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(65, 372);
            this.label5.Margin = new Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(67, 15);
            this.label5.TabIndex = 46;
            this.label5.Text = "实得收入";

            this.txtTax.ForeColor = Color.Red;
            this.txtTax.Location = new Point(142, 324);
            this.txtTax.Margin = new Padding(5, 3, 5, 3);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new Size(154, 24);
            this.txtTax.TabIndex = 8;
            this.txtTax.TextAlign = HorizontalAlignment.Right;

            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(65, 329);
            this.label4.Margin = new Padding(5, 0, 5, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 15);
            this.label4.TabIndex = 44;
            this.label4.Text = "纳税金额";

            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(80, 114);
            this.label3.Margin = new Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(52, 15);
            this.label3.TabIndex = 42;
            this.label3.Text = "费用扣除标准";

            this.txtInsure.Location = new Point(142, 66);
            this.txtInsure.Margin = new Padding(5, 3, 5, 3);
            this.txtInsure.Name = "txtInsure";
            this.txtInsure.Size = new Size(154, 24);
            this.txtInsure.TabIndex = 1;

            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(65, 71);
            this.label2.Margin = new Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 15);
            this.label2.TabIndex = 40;
            this.label2.Text = "免税五险一金";

            this.txtIncome.Location = new Point(142, 24);
            this.txtIncome.Margin = new Padding(5, 3, 5, 3);
            this.txtIncome.Name = "txtIncome";
            this.txtIncome.Size = new Size(154, 24);
            this.txtIncome.TabIndex = 0;

            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(65, 28);
            this.label1.Margin = new Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "收入金额";

            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(459, 48);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(431, 167);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 137;
            this.pictureBox1.TabStop = false;

            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("", 11f);
            this.label17.ForeColor = SystemColors.GrayText;
            this.label17.Location = new Point(489, 264);
            this.label17.Name = "label17";
            this.label17.Size = new Size(334, 15);
            this.label17.TabIndex = 149;
            this.label17.Text = "";

            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.Font = new Font("", 11f);
            this.label18.ForeColor = SystemColors.GrayText;
            this.label18.Location = new Point(489, 293);
            this.label18.Name = "label18";
            this.label18.Size = new Size(341, 15);
            this.label18.TabIndex = 150;
            this.label18.Text = "";

            this.label19.AutoSize = true;
            this.label19.BackColor = Color.Transparent;
            this.label19.ForeColor = SystemColors.GrayText;
            this.label19.Location = new Point(460, 25);
            this.label19.Name = "label19";
            this.label19.Size = new Size(187, 15);
            this.label19.TabIndex = 151;
            this.label19.Text = "";

            this.label20.AutoSize = true;
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("", 11f);
            this.label20.ForeColor = SystemColors.GrayText;
            this.label20.Location = new Point(460, 235);
            this.label20.Name = "label20";
            this.label20.Size = new Size(67, 15);
            this.label20.TabIndex = 152;
            this.label20.Text = "";

            this.label21.AutoSize = true;
            this.label21.BackColor = Color.Transparent;
            this.label21.Font = new Font("", 11f);
            this.label21.ForeColor = SystemColors.GrayText;
            this.label21.Location = new Point(460, 325);
            this.label21.Name = "label21";
            this.label21.Size = new Size(67, 15);
            this.label21.TabIndex = 153;
            this.label21.Text = "";

            this.label22.AutoSize = true;
            this.label22.BackColor = Color.Transparent;
            this.label22.Font = new Font("", 11f);
            this.label22.ForeColor = SystemColors.GrayText;
            this.label22.Location = new Point(489, 354);
            this.label22.Name = "label22";
            this.label22.Size = new Size(247, 15);
            this.label22.TabIndex = 154;
            this.label22.Text = "";

            this.label23.AutoSize = true;
            this.label23.BackColor = Color.Transparent;
            this.label23.Font = new Font("", 11f);
            this.label23.ForeColor = SystemColors.GrayText;
            this.label23.Location = new Point(489, 383);
            this.label23.Name = "label23";
            this.label23.Size = new Size(401, 15);
            this.label23.TabIndex = 155;
            this.label23.Text = "";

            this.btnReset.Image = (Image)resources.GetObject("btnReset.Image");
            this.btnReset.Location = new Point(238, 150);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(80, 30);
            this.btnReset.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btnReset.TabIndex = 156;
            this.btnReset.TabStop = false;

            this.btnCalc.Image = (Image)resources.GetObject("btnCalc.Image");
            this.btnCalc.Location = new Point(142, 150);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new Size(80, 30);
            this.btnCalc.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btnCalc.TabIndex = 157;
            this.btnCalc.TabStop = false;

            this.lblDetail.AutoSize = true;
            this.lblDetail.BackColor = Color.Transparent;
            this.lblDetail.Cursor = Cursors.Hand;
            this.lblDetail.ForeColor = SystemColors.MenuHighlight;
            this.lblDetail.Location = new Point(153, 406);
            this.lblDetail.Margin = new Padding(5, 0, 5, 0);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new Size(143, 15);
            this.lblDetail.TabIndex = 160;
            this.lblDetail.Text = "查看应纳税计算全过程";
            this.lblDetail.Click += new EventHandler(this.lblDetail_Click);

            this.label25.AutoSize = true;
            this.label25.BackColor = Color.Transparent;
            this.label25.Font = new Font("", 10f);
            this.label25.ForeColor = SystemColors.MenuHighlight;
            this.label25.Location = new Point(841, 25);
            this.label25.Margin = new Padding(5, 0, 5, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(49, 14);
            this.label25.TabIndex = 162;
            this.label25.Text = "";
            this.label25.Visible = false;

            this.btnIncomeAT.Image = BtnImagesManager.BtnAntiCalc_1;
            this.btnIncomeAT.Location = new Point(333, 364);
            this.btnIncomeAT.Name = "btnIncomeAT";
            this.btnIncomeAT.Size = new Size(80, 30);
            this.btnIncomeAT.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btnIncomeAT.TabIndex = 163;
            this.btnIncomeAT.TabStop = false;

            this.btnAntiTax.Image = (Image)resources.GetObject("btnAntiTax.Image");
            this.btnAntiTax.Location = new Point(333, 319);
            this.btnAntiTax.Name = "btnAntiTax";
            this.btnAntiTax.Size = new Size(80, 30);
            this.btnAntiTax.SizeMode = PictureBoxSizeMode.StretchImage;
            this.btnAntiTax.TabIndex = 164;
            this.btnAntiTax.TabStop = false;

            this.txtBaseLine.Location = new Point(142, 111);
            this.txtBaseLine.Margin = new Padding(5, 3, 5, 3);
            this.txtBaseLine.Name = "txtBaseLine";
            this.txtBaseLine.Size = new Size(154, 24);
            this.txtBaseLine.TabIndex = 165;

            this.AutoScaleDimensions = new SizeF(8f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.Controls.Add(this.txtBaseLine);
            this.Controls.Add(this.btnAntiTax);
            this.Controls.Add(this.btnIncomeAT);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.lblDetail);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtDeduct);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.txtTaxableIncome);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtIncomeAT);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTax);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtInsure);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtIncome);
            this.Controls.Add(this.label1);
            this.Font = new Font("", 11f);
            this.Margin = new Padding(5, 3, 5, 3);
            this.Name = "UCGongZi";
            this.Size = new Size(918, 440);
            this.Load += new EventHandler(this.UCGongZi_Load);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.btnReset).EndInit();
            ((ISupportInitialize)this.btnCalc).EndInit();
            ((ISupportInitialize)this.btnIncomeAT).EndInit();
            ((ISupportInitialize)this.btnAntiTax).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
