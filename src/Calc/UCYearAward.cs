/*
 * Computes tax on a year-end bonus entered as an amount, and also works backwards from a tax
 * amount or from after-tax income. The forward path parses txtIncome, calls YearAwardTax.Calc,
 * fills the read-out boxes and keeps the YearAwardInfo in lblDetail.Tag, which enables the link
 * that opens the step-by-step view. Both reverse paths write a bonus amount into txtIncome and
 * then rerun the forward path, so every field is recomputed from one value. Four PictureBoxes act
 * as buttons, and the CalcType in each Tag chooses both the click action and the hover and press
 * images. Pressing Enter in the three input boxes runs the same actions.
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
	public class UCYearAward : UserControl
	{
		public UCYearAward()
		{
			// Dispose checks for null, so leaving components null is harmless.
			this.components = null;
			this.InitializeComponent();
		}

		/// <summary>
		/// The detail link stays disabled until a forward calculation has stored a result in its
		/// Tag.
		/// </summary>
		private void UCYearAward_Load(object sender, EventArgs e)
		{
			this.initButtons();
			this.initKeyDownEvents();
			this.txtIncome.Focus();
			this.lblDetail.Enabled = false;
		}

		private void initKeyDownEvents()
		{
			this.txtIncome.KeyDown += new KeyEventHandler(this.TxtIncome_KeyDown);
			this.txtIncomeAT.KeyDown += new KeyEventHandler(this.TxtIncomeAT_KeyDown);
			this.txtTax.KeyDown += new KeyEventHandler(this.TxtTax_KeyDown);
		}

		private void TxtTax_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.antiTaxCalc();
			}
		}

		private void TxtIncomeAT_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.incomeATCalc();
			}
		}

		private void TxtIncome_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.calc();
			}
		}

		/// <summary>
		/// Clearing the Tag and disabling the link stops a stale result from being opened after the
		/// inputs are wiped.
		/// </summary>
		private void reset()
		{
			this.clearCalcResults();
			this.txtIncome.Clear();
			this.txtIncome.Focus();
			this.lblDetail.Tag = null;
			this.lblDetail.Enabled = false;
		}

		private void clearCalcResults()
		{
			this.txtBlind.Clear();
			this.txtAverage.Clear();
			this.txtDeduct.Clear();
			this.txtIncomeAT.Clear();
			this.txtRate.Clear();
			this.txtTax.Clear();
		}

		/// <summary>
		/// If the text does not parse, the method returns early and leaves the previous results on
		/// screen. The finally block still restores the cursor. An exception from YearAwardTax.Calc
		/// propagates after the cursor is reset. Amounts use "N2", so 12345.6 shows as 12,345.60 in
		/// a culture with comma grouping.
		/// </summary>
		private void calc()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				decimal income;
				try
				{
					income = ValidateManager.GetValueFromTextBox(this.txtIncome, "年终奖金");
				}
				catch
				{
					return;
				}
				YearAwardInfo yearAwardInfo = YearAwardTax.Calc(income);
				this.txtBlind.Text = yearAwardInfo.Blind ? "适用" : "不适用";
				this.txtAverage.Text = yearAwardInfo.Average.ToString("N2");
				this.txtRate.Text = Tools.RateToStr(yearAwardInfo.Rate);
				this.txtDeduct.Text = yearAwardInfo.Deduct.ToString("N2");
				this.txtTax.Text = yearAwardInfo.Tax.ToString("N2");
				this.txtIncomeAT.Text = yearAwardInfo.IncomeAT.ToString("N2");
				// The result is stored only after every box is filled, so the link is enabled only
				// when the shown values match the Tag.
				this.lblDetail.Tag = yearAwardInfo;
				this.lblDetail.Enabled = true;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// A null result means no bonus produces exactly this tax, and the user gets a message
		/// instead. The empty catch swallows every failure, including a parse failure.
		/// </summary>
		private void antiTaxCalc()
		{
			try
			{
				decimal tax = ValidateManager.GetValueFromTextBox(this.txtTax, "年终奖税");
				decimal? yearAwardByTax = YearAwardTax.GetYearAwardByTax(tax);
				if (yearAwardByTax.HasValue)
				{
					this.txtIncome.Text = yearAwardByTax.Value.ToString("N2");
					this.calc();
				}
				else
				{
					MessageBox.Show(string.Format("该税额是无效的反算税额，合法的应纳税额如下：{0}；\r\n\r\n下一个有效的年终奖金额是0;\r\n数据尾差产生的税额会在最后一个项目中进行补差。", tax.ToString("N2")));
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The smallest matching bonus is calculated first, so the fields are already filled when
		/// the optional modal dialog for the min–max range opens. Every exception is swallowed.
		/// </summary>
		private void incomeATCalc()
		{
			try
			{
				decimal incomeAT = ValidateManager.GetValueFromTextBox(this.txtIncomeAT, "税后收入");
				decimal minYearAwardByIncomeAT = YearAwardTax.GetMinYearAwardByIncomeAT(incomeAT);
				decimal? maxYearAwardByIncomeAT = YearAwardTax.GetMaxYearAwardByIncomeAT(incomeAT);
				this.txtIncome.Text = minYearAwardByIncomeAT.ToString("N2");
				this.calc();
				if (maxYearAwardByIncomeAT.HasValue)
				{
					using (FrmYearAwardAntiTax frmYearAwardAntiTax = new FrmYearAwardAntiTax(minYearAwardByIncomeAT, maxYearAwardByIncomeAT.Value))
					{
						frmYearAwardAntiTax.ShowDialog();
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// btnIncomeAT and btnAntiTax share CalcType.AntiCalc, so they use the same images and the
		/// click handler tells them apart by reference. Tags must be set before events fire because
		/// every handler casts Tag.
		/// </summary>
		private void initButtons()
		{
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
		/// Branch order matters: the AntiCalc test that excludes btnAntiTax must come before the
		/// plain AntiCalc test.
		/// </summary>
		private void BtnCalc_Click(object sender, EventArgs e)
		{
			PictureBox pictureBox = sender as PictureBox;
			CalcType calcType = (CalcType)pictureBox.Tag;
			if (calcType == CalcType.Common)
			{
				this.calc();
			}
			else if (calcType == CalcType.Reset)
			{
				this.reset();
			}
			else if (calcType == CalcType.AntiCalc && pictureBox != this.btnAntiTax)
			{
				this.incomeATCalc();
			}
			else if (calcType == CalcType.AntiCalc)
			{
				this.antiTaxCalc();
			}
		}

		/// <summary>
		/// Restores the normal image by reusing the leave handler, which never reads its EventArgs,
		/// so passing null is fine.
		/// </summary>
		private void BtnCalc_MouseUp(object sender, MouseEventArgs e)
		{
			this.BtnCalc_MouseLeave(sender, null);
		}

		/// <summary>
		/// The image key is "BtnCalc_" plus the enum name plus a state suffix: _1 on leave, _2 on
		/// press, _3 on move. For example, pressing reset loads "BtnCalc_Reset_2".
		/// </summary>
		private void BtnCalc_MouseDown(object sender, MouseEventArgs e)
		{
			PictureBox pictureBox = sender as PictureBox;
			CalcType calcType = (CalcType)pictureBox.Tag;
			pictureBox.Image = (Image)BtnImagesManager.ResourceManager.GetObject("BtnCalc_" + calcType.ToString() + "_2");
		}

		private void BtnCalc_MouseLeave(object sender, EventArgs e)
		{
			PictureBox pictureBox = sender as PictureBox;
			CalcType calcType = (CalcType)pictureBox.Tag;
			pictureBox.Image = (Image)BtnImagesManager.ResourceManager.GetObject("BtnCalc_" + calcType.ToString() + "_1");
		}

		private void BtnCalc_MouseMove(object sender, MouseEventArgs e)
		{
			PictureBox pictureBox = sender as PictureBox;
			CalcType calcType = (CalcType)pictureBox.Tag;
			pictureBox.Image = (Image)BtnImagesManager.ResourceManager.GetObject("BtnCalc_" + calcType.ToString() + "_3");
		}

		/// <summary>
		/// The label is disabled whenever its Tag is null, and a disabled label raises no Click.
		/// The view opens modeless.
		/// </summary>
		private void lblDetail_Click(object sender, EventArgs e)
		{
			new FrmProcess(TaxProcessType.YearAward, this.lblDetail.Tag as YearAwardInfo).Show();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout code. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the
		/// property settings, and this is also where Load and the detail-link Click are wired.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UCYearAward));
			this.label16 = new Label();
			this.label15 = new Label();
			this.label14 = new Label();
			this.label13 = new Label();
			this.label12 = new Label();
			this.label9 = new Label();
			this.txtDeduct = new TextBox();
			this.txtRate = new TextBox();
			this.txtAverage = new TextBox();
			this.label8 = new Label();
			this.label7 = new Label();
			this.label6 = new Label();
			this.txtIncomeAT = new TextBox();
			this.lblIncomeAT = new Label();
			this.txtTax = new TextBox();
			this.label4 = new Label();
			this.txtIncome = new TextBox();
			this.label1 = new Label();
			this.pictureBox1 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.label2 = new Label();
			this.label5 = new Label();
			this.label10 = new Label();
			this.label3 = new Label();
			this.txtBlind = new TextBox();
			this.label11 = new Label();
			this.btnAntiTax = new PictureBox();
			this.btnIncomeAT = new PictureBox();
			this.btnCalc = new PictureBox();
			this.btnReset = new PictureBox();
			this.lblDetail = new Label();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			((ISupportInitialize)this.btnAntiTax).BeginInit();
			((ISupportInitialize)this.btnIncomeAT).BeginInit();
			((ISupportInitialize)this.btnCalc).BeginInit();
			((ISupportInitialize)this.btnReset).BeginInit();
			base.SuspendLayout();
			this.label16.AutoSize = true;
			this.label16.BackColor = Color.Transparent;
			this.label16.Location = new Point(303, 326);
			this.label16.Name = "label16";
			this.label16.Size = new Size(22, 15);
			this.label16.TabIndex = 95;
			this.label16.Text = "元";
			this.label15.AutoSize = true;
			this.label15.BackColor = Color.Transparent;
			this.label15.Location = new Point(303, 284);
			this.label15.Name = "label15";
			this.label15.Size = new Size(22, 15);
			this.label15.TabIndex = 94;
			this.label15.Text = "元";
			this.label14.AutoSize = true;
			this.label14.BackColor = Color.Transparent;
			this.label14.Location = new Point(303, 158);
			this.label14.Name = "label14";
			this.label14.Size = new Size(22, 15);
			this.label14.TabIndex = 93;
			this.label14.Text = "元";
			this.label13.AutoSize = true;
			this.label13.BackColor = Color.Transparent;
			this.label13.Location = new Point(303, 200);
			this.label13.Name = "label13";
			this.label13.Size = new Size(15, 15);
			this.label13.TabIndex = 92;
			this.label13.Text = "%";
			this.label12.AutoSize = true;
			this.label12.BackColor = Color.Transparent;
			this.label12.Location = new Point(303, 242);
			this.label12.Name = "label12";
			this.label12.Size = new Size(22, 15);
			this.label12.TabIndex = 91;
			this.label12.Text = "元";
			this.label9.AutoSize = true;
			this.label9.BackColor = Color.Transparent;
			this.label9.Location = new Point(303, 28);
			this.label9.Name = "label9";
			this.label9.Size = new Size(22, 15);
			this.label9.TabIndex = 88;
			this.label9.Text = "元";
			this.txtDeduct.Location = new Point(142, 240);
			this.txtDeduct.Name = "txtDeduct";
			this.txtDeduct.Size = new Size(154, 24);
			this.txtDeduct.TabIndex = 5;
			this.txtDeduct.TextAlign = HorizontalAlignment.Right;
			this.txtRate.Location = new Point(142, 198);
			this.txtRate.Name = "txtRate";
			this.txtRate.Size = new Size(154, 24);
			this.txtRate.TabIndex = 4;
			this.txtRate.TextAlign = HorizontalAlignment.Right;
			this.txtAverage.Location = new Point(142, 156);
			this.txtAverage.Name = "txtAverage";
			this.txtAverage.Size = new Size(154, 24);
			this.txtAverage.TabIndex = 3;
			this.txtAverage.TextAlign = HorizontalAlignment.Right;
			this.label8.AutoSize = true;
			this.label8.BackColor = Color.Transparent;
			this.label8.Location = new Point(50, 242);
			this.label8.Name = "label8";
			this.label8.Size = new Size(82, 15);
			this.label8.TabIndex = 84;
			this.label8.Text = "速算扣除数";
			this.label7.AutoSize = true;
			this.label7.BackColor = Color.Transparent;
			this.label7.Location = new Point(95, 200);
			this.label7.Name = "label7";
			this.label7.Size = new Size(37, 15);
			this.label7.TabIndex = 83;
			this.label7.Text = "税率";
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.Location = new Point(65, 158);
			this.label6.Name = "label6";
			this.label6.Size = new Size(67, 15);
			this.label6.TabIndex = 82;
			this.label6.Text = "月应纳税";
			this.txtIncomeAT.ForeColor = Color.Blue;
			this.txtIncomeAT.Location = new Point(142, 324);
			this.txtIncomeAT.Name = "txtIncomeAT";
			this.txtIncomeAT.Size = new Size(154, 24);
			this.txtIncomeAT.TabIndex = 7;
			this.txtIncomeAT.TextAlign = HorizontalAlignment.Right;
			this.lblIncomeAT.AutoSize = true;
			this.lblIncomeAT.BackColor = Color.Transparent;
			this.lblIncomeAT.Location = new Point(50, 326);
			this.lblIncomeAT.Name = "lblIncomeAT";
			this.lblIncomeAT.Size = new Size(82, 15);
			this.lblIncomeAT.TabIndex = 78;
			this.lblIncomeAT.Text = "税后收入";
			this.txtTax.ForeColor = Color.Red;
			this.txtTax.Location = new Point(142, 282);
			this.txtTax.Name = "txtTax";
			this.txtTax.Size = new Size(154, 24);
			this.txtTax.TabIndex = 6;
			this.txtTax.TextAlign = HorizontalAlignment.Right;
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Location = new Point(65, 284);
			this.label4.Name = "label4";
			this.label4.Size = new Size(67, 15);
			this.label4.TabIndex = 76;
			this.label4.Text = "年终奖税";
			this.txtIncome.Location = new Point(142, 24);
			this.txtIncome.Name = "txtIncome";
			this.txtIncome.Size = new Size(154, 24);
			this.txtIncome.TabIndex = 0;
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(65, 28);
			this.label1.Name = "label1";
			this.label1.Size = new Size(67, 15);
			this.label1.TabIndex = 70;
			this.label1.Text = "年终奖金";
			this.pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(460, 46);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(431, 167);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 139;
			this.pictureBox1.TabStop = false;
			this.pictureBox2.Image = (Image)componentResourceManager.GetObject("pictureBox2.Image");
			this.pictureBox2.Location = new Point(463, 264);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(329, 147);
			this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 140;
			this.pictureBox2.TabStop = false;
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.ForeColor = SystemColors.GrayText;
			this.label2.Location = new Point(460, 243);
			this.label2.Name = "label2";
			this.label2.Size = new Size(112, 15);
			this.label2.TabIndex = 143;
			this.label2.Text = "市场价：￥199.90";
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Font = new Font("宋体", 10f);
			this.label5.ForeColor = SystemColors.MenuHighlight;
			this.label5.Location = new Point(708, 243);
			this.label5.Name = "label5";
			this.label5.Size = new Size(84, 14);
			this.label5.TabIndex = 145;
			this.label5.Text = "聚优活动商品";
			this.label5.Visible = false;
			this.label10.AutoSize = true;
			this.label10.BackColor = Color.Transparent;
			this.label10.ForeColor = SystemColors.GrayText;
			this.label10.Location = new Point(460, 25);
			this.label10.Name = "label10";
			this.label10.Size = new Size(127, 15);
			this.label10.TabIndex = 146;
			this.label10.Text = "市场价：￥1799.00";
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font("宋体", 10f);
			this.label3.ForeColor = SystemColors.MenuHighlight;
			this.label3.Location = new Point(771, 25);
			this.label3.Name = "label3";
			this.label3.Size = new Size(119, 14);
			this.label3.TabIndex = 148;
			this.label3.Text = "聚优活动商品";
			this.label3.Visible = false;
			this.txtBlind.Location = new Point(142, 114);
			this.txtBlind.Margin = new Padding(5);
			this.txtBlind.Name = "txtBlind";
			this.txtBlind.Size = new Size(153, 24);
			this.txtBlind.TabIndex = 240;
			this.txtBlind.TextAlign = HorizontalAlignment.Right;
			this.label11.AutoSize = true;
			this.label11.BackColor = Color.Transparent;
			this.label11.Location = new Point(65, 116);
			this.label11.Margin = new Padding(5, 0, 5, 0);
			this.label11.Name = "label11";
			this.label11.Size = new Size(67, 15);
			this.label11.TabIndex = 241;
			this.label11.Text = "盲人政策";
			this.btnAntiTax.Image = (Image)componentResourceManager.GetObject("btnAntiTax.Image");
			this.btnAntiTax.Location = new Point(333, 277);
			this.btnAntiTax.Name = "btnAntiTax";
			this.btnAntiTax.Size = new Size(80, 30);
			this.btnAntiTax.SizeMode = PictureBoxSizeMode.StretchImage;
			this.btnAntiTax.TabIndex = 245;
			this.btnAntiTax.TabStop = false;
			this.btnIncomeAT.Image = BtnImagesManager.BtnAntiCalc_1;
			this.btnIncomeAT.Location = new Point(333, 321);
			this.btnIncomeAT.Name = "btnIncomeAT";
			this.btnIncomeAT.Size = new Size(80, 30);
			this.btnIncomeAT.SizeMode = PictureBoxSizeMode.StretchImage;
			this.btnIncomeAT.TabIndex = 244;
			this.btnIncomeAT.TabStop = false;
			this.btnCalc.Image = (Image)componentResourceManager.GetObject("btnCalc.Image");
			this.btnCalc.Location = new Point(142, 66);
			this.btnCalc.Name = "btnCalc";
			this.btnCalc.Size = new Size(80, 30);
			this.btnCalc.SizeMode = PictureBoxSizeMode.StretchImage;
			this.btnCalc.TabIndex = 243;
			this.btnCalc.TabStop = false;
			this.btnReset.Image = (Image)componentResourceManager.GetObject("btnReset.Image");
			this.btnReset.Location = new Point(238, 66);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new Size(80, 30);
			this.btnReset.SizeMode = PictureBoxSizeMode.StretchImage;
			this.btnReset.TabIndex = 242;
			this.btnReset.TabStop = false;
			this.lblDetail.AutoSize = true;
			this.lblDetail.BackColor = Color.Transparent;
			this.lblDetail.Cursor = Cursors.Hand;
			this.lblDetail.ForeColor = SystemColors.MenuHighlight;
			this.lblDetail.Location = new Point(153, 364);
			this.lblDetail.Margin = new Padding(5, 0, 5, 0);
			this.lblDetail.Name = "lblDetail";
			this.lblDetail.Size = new Size(143, 15);
			this.lblDetail.TabIndex = 246;
			this.lblDetail.Text = "查看应纳税计算全过程";
			this.lblDetail.Click += new EventHandler(this.lblDetail_Click);
			base.AutoScaleDimensions = new SizeF(8f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.BackgroundImage = (Image)componentResourceManager.GetObject("$this.BackgroundImage");
			base.Controls.Add(this.lblDetail);
			base.Controls.Add(this.btnAntiTax);
			base.Controls.Add(this.btnIncomeAT);
			base.Controls.Add(this.btnCalc);
			base.Controls.Add(this.btnReset);
			base.Controls.Add(this.txtBlind);
			base.Controls.Add(this.label11);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.pictureBox2);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.label16);
			base.Controls.Add(this.label15);
			base.Controls.Add(this.label14);
			base.Controls.Add(this.label13);
			base.Controls.Add(this.label12);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.txtDeduct);
			base.Controls.Add(this.txtRate);
			base.Controls.Add(this.txtAverage);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.txtIncomeAT);
			base.Controls.Add(this.lblIncomeAT);
			base.Controls.Add(this.txtTax);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.txtIncome);
			base.Controls.Add(this.label1);
			base.Font = new Font("宋体", 11f);
			base.Name = "UCYearAward";
			base.Size = new Size(1189, 582);
			base.Load += new EventHandler(this.UCYearAward_Load);
			((ISupportInitialize)this.pictureBox1).EndInit();
			((ISupportInitialize)this.pictureBox2).EndInit();
			((ISupportInitialize)this.btnAntiTax).EndInit();
			((ISupportInitialize)this.btnIncomeAT).EndInit();
			((ISupportInitialize)this.btnCalc).EndInit();
			((ISupportInitialize)this.btnReset).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Nothing in this class assigns a container, so Dispose normally skips it.
		/// </summary>
		private IContainer components;

		private Label label16;

		private Label label15;

		private Label label14;

		private Label label13;

		private Label label12;

		private Label label9;

		private TextBox txtDeduct;

		private TextBox txtRate;

		private TextBox txtAverage;

		private Label label8;

		private Label label7;

		private Label label6;

		private TextBox txtIncomeAT;

		private Label lblIncomeAT;

		private TextBox txtTax;

		private Label label4;

		private TextBox txtIncome;

		private Label label1;

		private PictureBox pictureBox1;

		private PictureBox pictureBox2;

		private Label label2;

		private Label label5;

		private Label label10;

		private Label label3;

		private TextBox txtBlind;

		private Label label11;

		private PictureBox btnAntiTax;

		private PictureBox btnIncomeAT;

		private PictureBox btnCalc;

		private PictureBox btnReset;

		private Label lblDetail;
	}
}
