/*
 * Dialog form that only displays two gross year awards handed in by the caller, the smaller and
 * the larger one, in read-only boxes. The OK button closes it with DialogResult.OK, and Enter does
 * the same through AcceptButton.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaxSpirit.Calc
{
    /// <summary>
    /// 由税后总额反推奖金：同一税后收入可对应纳税盲区两侧的两个年终奖额，这里一并列出。
    /// </summary>
    public class FrmYearAwardAntiTax : Form
    {
        /// <param name="min">小奖金。</param>
        /// <param name="max">大奖金。</param>
        public FrmYearAwardAntiTax(decimal min, decimal max)
        {
            InitializeComponent();
            // "N2" uses the current culture, so 17525.77 shows as "17,525.77" where the comma is
            // the group separator.
            txtMin.Text = min.ToString("N2");
            txtMax.Text = max.ToString("N2");
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtMin = new TextBox();
            this.label2 = new Label();
            this.txtMax = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 23);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "年终奖额";
            // 
            // txtMin
            // 
            this.txtMin.Location = new Point(110, 20);
            this.txtMin.Name = "txtMin";
            this.txtMin.ReadOnly = true;
            this.txtMin.Size = new Size(140, 21);
            this.txtMin.TabIndex = 1;
            this.txtMin.TextAlign = HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 57);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "最大年终奖额";
            // 
            // txtMax
            // 
            this.txtMax.Location = new Point(110, 54);
            this.txtMax.Name = "txtMax";
            this.txtMax.ReadOnly = true;
            this.txtMax.Size = new Size(140, 21);
            this.txtMax.TabIndex = 3;
            this.txtMax.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(256, 23);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "元";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(256, 57);
            this.label4.Name = "label4";
            this.label4.TabIndex = 5;
            this.label4.Text = "元";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(195, 92);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            // 
            // FrmYearAwardAntiTax
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(290, 130);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMax);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMin);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmYearAwardAntiTax";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "由税后总额反推奖金";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private TextBox txtMin;
        private Label label2;
        private TextBox txtMax;
        private Label label3;
        private Label label4;
        private Button btnOK;
    }
}
