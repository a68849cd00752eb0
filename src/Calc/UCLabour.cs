/*
 * Calculates labour-remuneration tax in a form: the user enters a gross income, or a tax or net
 * figure, and the control fills the result boxes from LabourTax. Four PictureBoxes act as buttons,
 * and each one's Tag holds a CalcType that both picks the action on click and names the image
 * shown on hover, press and release. Pressing Enter in the income, tax or net box runs the same
 * action as the matching button. The inverse paths work out a gross income, write it into
 * txtIncome and then run the forward calculation, so every displayed result comes from txtIncome.
 * The last result is kept in lblDetail.Tag and opened in a breakdown window when the label is
 * clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TaxSpirit.BLL;
using TaxSpirit.Model;
using TaxSpirit.Process;
using TaxSpirit.Utils;

namespace TaxSpirit.Calc
{
    /// <summary>
    /// 业务类
    /// </summary>
    public class UCLabour : UserControl
    {
        /// <summary>
        /// Holds components that are disposed with the control; no component is added to it here.
        /// </summary>
        private IContainer components = null;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label9;
        private TextBox txtRate;
        private TextBox txtTaxableIncome;
        private TextBox txtFee;
        private Label label8;
        private Label label7;
        private Label label6;
        private TextBox txtIncomeAT;
        private Label label5;
        private TextBox txtTax;
        private Label label4;
        private TextBox txtIncome;
        private Label label1;
        private Label label17;
        private TextBox txtDeduct;
        private Label label18;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Label label2;
        private Label label3;
        private Label label10;
        private Label label11;
        private Label label19;
        private Label label20;
        /// <summary>
        /// These four PictureBoxes serve as buttons; their behaviour comes from the Tag set in
        /// initButtons.
        /// </summary>
        private PictureBox btnAntiTax;
        private PictureBox btnIncomeAT;
        private PictureBox btnCalc;
        private PictureBox btnReset;
        /// <summary>
        /// Its Tag carries the LabourInfo from the last successful calc, or null when there is no
        /// result.
        /// </summary>
        private Label lblDetail;

        public UCLabour()
        {
            InitializeComponent();
        }

        private void UCLabour_Load(object sender, EventArgs e)
        {
            // The buttons get their Tags here, before any mouse handler can run, because every
            // handler unboxes the Tag and would throw on a null one.
            initButtons();
            initKeyDownEvents();
            txtIncome.Focus();
            lblDetail.Enabled = false;
        }

        #region 事件定义

        /// <summary>
        /// Enter in the gross box runs the forward calculation; Enter in the tax or net box runs
        /// the matching inverse calculation.
        /// </summary>
        private void initKeyDownEvents()
        {
            txtIncome.KeyDown += TxtIncome_KeyDown;
            txtIncomeAT.KeyDown += TxtIncomeAT_KeyDown;
            txtTax.KeyDown += TxtTax_KeyDown;
        }

        private void TxtTax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) antiTaxCalc();
        }

        private void TxtIncomeAT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) incomeATCalc();
        }

        private void TxtIncome_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) calc();
        }

        #endregion

        #region 初始化操作

        /// <summary>
        /// 初始化按钮功能
        /// </summary>
        private void initButtons()
        {
            // Both inverse buttons share AntiCalc, so they use the same images, and BtnCalc_Click
            // has to tell them apart by reference.
            btnCalc.Tag = CalcType.Common;
            btnReset.Tag = CalcType.Reset;
            btnIncomeAT.Tag = CalcType.AntiCalc;
            btnAntiTax.Tag = CalcType.AntiCalc;

            // All four buttons share one handler per event, and each handler reads the sender's
            // Tag.
            btnCalc.MouseMove += BtnCalc_MouseMove;
            btnReset.MouseMove += BtnCalc_MouseMove;
            btnIncomeAT.MouseMove += BtnCalc_MouseMove;
            btnAntiTax.MouseMove += BtnCalc_MouseMove;

            btnCalc.MouseLeave += BtnCalc_MouseLeave;
            btnReset.MouseLeave += BtnCalc_MouseLeave;
            btnIncomeAT.MouseLeave += BtnCalc_MouseLeave;
            btnAntiTax.MouseLeave += BtnCalc_MouseLeave;

            btnCalc.MouseDown += BtnCalc_MouseDown;
            btnReset.MouseDown += BtnCalc_MouseDown;
            btnIncomeAT.MouseDown += BtnCalc_MouseDown;
            btnAntiTax.MouseDown += BtnCalc_MouseDown;

            btnCalc.MouseUp += BtnCalc_MouseUp;
            btnReset.MouseUp += BtnCalc_MouseUp;
            btnIncomeAT.MouseUp += BtnCalc_MouseUp;
            btnAntiTax.MouseUp += BtnCalc_MouseUp;

            btnCalc.Click += BtnCalc_Click;
            btnReset.Click += BtnCalc_Click;
            btnIncomeAT.Click += BtnCalc_Click;
            btnAntiTax.Click += BtnCalc_Click;
        }

        /// <summary>
        /// 按鈕被单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCalc_Click(object sender, EventArgs e)
        {
            var btn = sender as PictureBox;
            var ct = (CalcType)btn.Tag;
            // For an AntiCalc tag, btnIncomeAT goes to the net-income inverse and any other button
            // goes to the tax inverse.
            if (ct == CalcType.Common) calc();
            else if (ct == CalcType.Reset) reset();
            else if (ct == CalcType.AntiCalc && btn == btnIncomeAT) incomeATCalc();
            else if (ct == CalcType.AntiCalc) antiTaxCalc();
        }

        /// <summary>
        /// 鼠标放开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCalc_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button shows the normal image, the same as leaving it; the null args
            // are never read.
            BtnCalc_MouseLeave(sender, null);
        }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCalc_MouseDown(object sender, MouseEventArgs e)
        {
            var btn = sender as PictureBox;
            var ct = (CalcType)btn.Tag;
            // The resource name is built from the enum name, so a pressed btnCalc loads
            // "BtnCalc_Common_2"; the suffix 0 is normal, 1 is hover and 2 is pressed.
            btn.Image = (Image)BtnImagesManager.ResourceManager.GetObject("BtnCalc_" + ct.ToString() + "_2");
        }

        /// <summary>
        /// 鼠标移出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCalc_MouseLeave(object sender, EventArgs e)
        {
            var btn = sender as PictureBox;
            var ct = (CalcType)btn.Tag;
            btn.Image = (Image)BtnImagesManager.ResourceManager.GetObject("BtnCalc_" + ct.ToString() + "_0");
        }

        /// <summary>
        /// 鼠标移上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCalc_MouseMove(object sender, MouseEventArgs e)
        {
            var btn = sender as PictureBox;
            var ct = (CalcType)btn.Tag;
            btn.Image = (Image)BtnImagesManager.ResourceManager.GetObject("BtnCalc_" + ct.ToString() + "_1");
        }

        #endregion

        #region 计算操作


        /// <summary>
        /// 清空计算结果
        /// </summary>
        private void clearCalcResults()
        {
            txtFee.Clear();
            txtTaxableIncome.Clear();
            txtRate.Clear();
            txtDeduct.Clear();
            txtTax.Clear();
            txtIncomeAT.Clear();
            // Clearing the Tag and disabling the label keeps the breakdown link from showing a
            // stale result.
            lblDetail.Tag = null;
            lblDetail.Enabled = false;
        }

        /// <summary>
        /// 计算
        /// </summary>
        private void calc()
        {
            try
            {
                // The finally block restores the cursor, including on the early return after
                // invalid input.
                Cursor = Cursors.WaitCursor;

                // Results are cleared before parsing, so invalid input leaves every result box
                // empty rather than stale. This also clears txtTax and txtIncomeAT, which is why
                // the inverse methods read those boxes before they call calc.
                clearCalcResults();

                decimal income;
                try
                {
                    // If validation throws, the method returns without computing anything.
                    income = ValidateManager.GetValueFromTextBox(txtIncome, "纳税人收入");
                }
                catch
                {
                    return;
                }

                var info = LabourTax.Calc(income);

                txtFee.Text = info.Fee.ToString("N2");
                txtTaxableIncome.Text = info.TaxableIncome.ToString("N2");
                txtRate.Text = Tools.RateToStr(info.Rate);
                txtDeduct.Text = info.Deduct.ToString("N2");
                txtTax.Text = info.Tax.ToString("N2");
                txtIncomeAT.Text = info.IncomeAT.ToString("N2");
                // The whole info object is stored, so the breakdown window gets the same figures
                // that are shown.
                lblDetail.Tag = info;
                lblDetail.Enabled = true;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 计算收入
        /// </summary>
        private void antiTaxCalc()
        {
            decimal tax;
            try
            {
                tax = ValidateManager.GetValueFromTextBox(txtTax, "应纳税额");
            }
            catch
            {
                return;
            }

            // The income is written with two decimals, so calc works from the rounded figure. The
            // recomputed tax then replaces the typed one and may differ from it slightly.
            var income = LabourTax.GetIncomeByTax(tax);
            txtIncome.Text = income.ToString("N2");

            // calc recomputes every box from the new gross income, including the tax that was just
            // typed.
            calc();
        }

        /// <summary>
        /// 计算收入
        /// </summary>
        private void incomeATCalc()
        {
            decimal incomeAT;
            try
            {
                incomeAT = ValidateManager.GetValueFromTextBox(txtIncomeAT, "扣税后的收入");
            }
            catch
            {
                return;
            }

            // This follows the same path as antiTaxCalc, starting from the net income instead of
            // the tax.
            var income = LabourTax.GetIncomeByIncomeAT(incomeAT);
            txtIncome.Text = income.ToString("N2");

            calc();
        }

        #endregion

        /// <summary>
        /// 重置
        /// </summary>
        private void reset()
        {
            // The results are cleared as well as the input, and focus returns to the gross-income
            // box for the next entry.
            clearCalcResults();
            txtIncome.Clear();
            txtIncome.Focus();
        }

        private void lblDetail_Click(object sender, EventArgs e)
        {
            // The as-cast gives null when no result is stored, and that null is passed on to
            // FrmProcess.
            new FrmProcess(TaxProcessType.Labour, lblDetail.Tag as LabourInfo).Show();
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing; the base class then disposes
            // the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, with the input and result boxes in a column at x=142
        /// and their labels to the left. It also wires the Load handler that sets up the buttons.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout group the property changes so that
        /// layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(UCLabour));
            label16 = new Label();
            label15 = new Label();
            label14 = new Label();
            label13 = new Label();
            label12 = new Label();
            label9 = new Label();
            txtRate = new TextBox();
            txtTaxableIncome = new TextBox();
            txtFee = new TextBox();
            label8 = new Label();
            label7 = new Label();
            label6 = new Label();
            txtIncomeAT = new TextBox();
            label5 = new Label();
            txtTax = new TextBox();
            label4 = new Label();
            txtIncome = new TextBox();
            label1 = new Label();
            label17 = new Label();
            txtDeduct = new TextBox();
            label18 = new Label();
            pictureBox2 = new PictureBox();
            pictureBox1 = new PictureBox();
            label2 = new Label();
            label3 = new Label();
            label10 = new Label();
            label11 = new Label();
            label19 = new Label();
            label20 = new Label();
            btnAntiTax = new PictureBox();
            btnIncomeAT = new PictureBox();
            btnCalc = new PictureBox();
            btnReset = new PictureBox();
            lblDetail = new Label();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)btnAntiTax).BeginInit();
            ((ISupportInitialize)btnIncomeAT).BeginInit();
            ((ISupportInitialize)btnCalc).BeginInit();
            ((ISupportInitialize)btnReset).BeginInit();
            SuspendLayout();
            // label16
            label16.AutoSize = true;
            label16.BackColor = Color.Transparent;
            label16.Location = new Point(303, 328);
            label16.Name = "label16";
            label16.Size = new Size(22, 15);
            label16.TabIndex = 95;
            label16.Text = "元";
            // label15
            label15.AutoSize = true;
            label15.BackColor = Color.Transparent;
            label15.Location = new Point(303, 286);
            label15.Name = "label15";
            label15.Size = new Size(22, 15);
            label15.TabIndex = 94;
            label15.Text = "元";
            // label14
            label14.AutoSize = true;
            label14.BackColor = Color.Transparent;
            label14.Location = new Point(303, 118);
            label14.Name = "label14";
            label14.Size = new Size(22, 15);
            label14.TabIndex = 93;
            label14.Text = "元";
            // label13
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Location = new Point(303, 202);
            label13.Name = "label13";
            label13.Size = new Size(15, 15);
            label13.TabIndex = 92;
            label13.Text = "%";
            // label12
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Location = new Point(303, 160);
            label12.Name = "label12";
            label12.Size = new Size(22, 15);
            label12.TabIndex = 91;
            label12.Text = "元";
            // label9
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Location = new Point(303, 28);
            label9.Name = "label9";
            label9.Size = new Size(22, 15);
            label9.TabIndex = 88;
            label9.Text = "元";
            // txtRate
            txtRate.Location = new Point(142, 200);
            txtRate.Name = "txtRate";
            txtRate.Size = new Size(154, 24);
            txtRate.TabIndex = 5;
            txtRate.TextAlign = HorizontalAlignment.Right;
            // txtTaxableIncome
            txtTaxableIncome.Location = new Point(142, 158);
            txtTaxableIncome.Name = "txtTaxableIncome";
            txtTaxableIncome.Size = new Size(154, 24);
            txtTaxableIncome.TabIndex = 4;
            txtTaxableIncome.TextAlign = HorizontalAlignment.Right;
            // txtFee
            txtFee.Location = new Point(142, 116);
            txtFee.Name = "txtFee";
            txtFee.Size = new Size(154, 24);
            txtFee.TabIndex = 3;
            txtFee.TextAlign = HorizontalAlignment.Right;
            // label8
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Location = new Point(98, 202);
            label8.Name = "label8";
            label8.Size = new Size(37, 15);
            label8.TabIndex = 84;
            label8.Text = "税率";
            // label7
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Location = new Point(35, 160);
            label7.Name = "label7";
            label7.Size = new Size(97, 15);
            label7.TabIndex = 83;
            label7.Text = "应纳税所得额";
            // label6
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(65, 118);
            label6.Name = "label6";
            label6.Size = new Size(67, 15);
            label6.TabIndex = 82;
            label6.Text = "费用扣除数";
            // txtIncomeAT
            txtIncomeAT.ForeColor = Color.Blue;
            txtIncomeAT.Location = new Point(142, 326);
            txtIncomeAT.Name = "txtIncomeAT";
            txtIncomeAT.Size = new Size(154, 24);
            txtIncomeAT.TabIndex = 8;
            txtIncomeAT.TextAlign = HorizontalAlignment.Right;
            // label5
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(65, 328);
            label5.Name = "label5";
            label5.Size = new Size(67, 15);
            label5.TabIndex = 78;
            label5.Text = "扣税后的收入";
            // txtTax
            txtTax.ForeColor = Color.Red;
            txtTax.Location = new Point(142, 284);
            txtTax.Name = "txtTax";
            txtTax.Size = new Size(154, 24);
            txtTax.TabIndex = 7;
            txtTax.TextAlign = HorizontalAlignment.Right;
            // label4
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(65, 286);
            label4.Name = "label4";
            label4.Size = new Size(67, 15);
            label4.TabIndex = 76;
            label4.Text = "应纳税额";
            // txtIncome
            txtIncome.Location = new Point(142, 24);
            txtIncome.Name = "txtIncome";
            txtIncome.Size = new Size(154, 24);
            txtIncome.TabIndex = 0;
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(65, 28);
            label1.Name = "label1";
            label1.Size = new Size(67, 15);
            label1.TabIndex = 70;
            label1.Text = "纳税人收入";
            // label17
            label17.AutoSize = true;
            label17.BackColor = Color.Transparent;
            label17.Location = new Point(303, 244);
            label17.Name = "label17";
            label17.Size = new Size(22, 15);
            label17.TabIndex = 102;
            label17.Text = "元";
            // txtDeduct
            txtDeduct.Location = new Point(142, 242);
            txtDeduct.Name = "txtDeduct";
            txtDeduct.Size = new Size(154, 24);
            txtDeduct.TabIndex = 6;
            txtDeduct.TextAlign = HorizontalAlignment.Right;
            // label18
            label18.AutoSize = true;
            label18.BackColor = Color.Transparent;
            label18.Location = new Point(50, 244);
            label18.Name = "label18";
            label18.Size = new Size(82, 15);
            label18.TabIndex = 100;
            label18.Text = "速算扣除数";
            // pictureBox2
            pictureBox2.BackColor = Color.Transparent;
            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(460, 150);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(431, 87);
            pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox2.TabIndex = 141;
            pictureBox2.TabStop = false;
            // pictureBox1
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(460, 47);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(431, 50);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 142;
            pictureBox1.TabStop = false;
            // label2
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.ForeColor = SystemColors.GrayText;
            label2.Location = new Point(460, 25);
            label2.Name = "label2";
            label2.Size = new Size(157, 15);
            label2.TabIndex = 149;
            label2.Text = "label2";
            // label3
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.ForeColor = SystemColors.GrayText;
            label3.Location = new Point(460, 126);
            label3.Name = "label3";
            label3.Size = new Size(142, 15);
            label3.TabIndex = 150;
            label3.Text = "label3";
            // label10
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.ForeColor = SystemColors.GrayText;
            label10.Location = new Point(505, 297);
            label10.Name = "label10";
            label10.Size = new Size(265, 15);
            label10.TabIndex = 151;
            label10.Text = "label10";
            // label11
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.ForeColor = SystemColors.GrayText;
            label11.Location = new Point(505, 330);
            label11.Name = "label11";
            label11.Size = new Size(371, 15);
            label11.TabIndex = 152;
            label11.Text = "label11";
            // label19
            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.ForeColor = SystemColors.GrayText;
            label19.Location = new Point(460, 363);
            label19.Name = "label19";
            label19.Size = new Size(346, 15);
            label19.TabIndex = 153;
            label19.Text = "label19";
            // label20
            label20.AutoSize = true;
            label20.BackColor = Color.Transparent;
            label20.ForeColor = SystemColors.GrayText;
            label20.Location = new Point(460, 264);
            label20.Name = "label20";
            label20.Size = new Size(67, 15);
            label20.TabIndex = 154;
            label20.Text = "label20";
            // btnAntiTax
            btnAntiTax.Image = (Image)resources.GetObject("btnAntiTax.Image");
            btnAntiTax.Location = new Point(333, 279);
            btnAntiTax.Name = "btnAntiTax";
            btnAntiTax.Size = new Size(80, 30);
            btnAntiTax.SizeMode = PictureBoxSizeMode.StretchImage;
            btnAntiTax.TabIndex = 168;
            btnAntiTax.TabStop = false;
            // btnIncomeAT
            btnIncomeAT.Image = BtnImagesManager.BtnAntiCalc_1;
            btnIncomeAT.Location = new Point(333, 323);
            btnIncomeAT.Name = "btnIncomeAT";
            btnIncomeAT.Size = new Size(80, 30);
            btnIncomeAT.SizeMode = PictureBoxSizeMode.StretchImage;
            btnIncomeAT.TabIndex = 167;
            btnIncomeAT.TabStop = false;
            // btnCalc
            btnCalc.Image = (Image)resources.GetObject("btnCalc.Image");
            btnCalc.Location = new Point(142, 68);
            btnCalc.Name = "btnCalc";
            btnCalc.Size = new Size(80, 30);
            btnCalc.SizeMode = PictureBoxSizeMode.StretchImage;
            btnCalc.TabIndex = 166;
            btnCalc.TabStop = false;
            // btnReset
            btnReset.Image = (Image)resources.GetObject("btnReset.Image");
            btnReset.Location = new Point(238, 68);
            btnReset.Name = "btnReset";
            btnReset.Size = new Size(80, 30);
            btnReset.SizeMode = PictureBoxSizeMode.StretchImage;
            btnReset.TabIndex = 165;
            btnReset.TabStop = false;
            // lblDetail
            lblDetail.AutoSize = true;
            lblDetail.BackColor = Color.Transparent;
            lblDetail.Cursor = Cursors.Hand;
            lblDetail.ForeColor = SystemColors.MenuHighlight;
            lblDetail.Location = new Point(153, 366);
            lblDetail.Margin = new Padding(5, 0, 5, 0);
            lblDetail.Name = "lblDetail";
            lblDetail.Size = new Size(143, 15);
            lblDetail.TabIndex = 169;
            lblDetail.Text = "查看应纳税计算全过程";
            lblDetail.Click += lblDetail_Click;
            // UCLabour
            AutoScaleDimensions = new SizeF(8f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            Controls.Add(lblDetail);
            Controls.Add(btnAntiTax);
            Controls.Add(btnIncomeAT);
            Controls.Add(btnCalc);
            Controls.Add(btnReset);
            Controls.Add(label20);
            Controls.Add(label19);
            Controls.Add(label11);
            Controls.Add(label10);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(pictureBox1);
            Controls.Add(pictureBox2);
            Controls.Add(label17);
            Controls.Add(txtDeduct);
            Controls.Add(label18);
            Controls.Add(label16);
            Controls.Add(label15);
            Controls.Add(label14);
            Controls.Add(label13);
            Controls.Add(label12);
            Controls.Add(label9);
            Controls.Add(txtRate);
            Controls.Add(txtTaxableIncome);
            Controls.Add(txtFee);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(txtIncomeAT);
            Controls.Add(label5);
            Controls.Add(txtTax);
            Controls.Add(label4);
            Controls.Add(txtIncome);
            Controls.Add(label1);
            Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f);
            Name = "UCLabour";
            Size = new Size(1022, 461);
            Load += UCLabour_Load;
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)btnAntiTax).EndInit();
            ((ISupportInitialize)btnIncomeAT).EndInit();
            ((ISupportInitialize)btnCalc).EndInit();
            ((ISupportInitialize)btnReset).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
