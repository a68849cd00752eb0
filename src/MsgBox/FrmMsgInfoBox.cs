/*
 * Message dialog that shows a caller's text under a caller's caption. When the icon is
 * MsgBoxIcon.Warning, the system warning icon goes into the picture box. OK and Enter both close
 * it with DialogResult.OK.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TaxSpirit.MsgBox
{
    /// <summary>
    /// 模态提示框：图标、提示内容和确定按钮，标题为 caption。
    /// </summary>
    public class FrmMsgInfoBox : Form
    {
        public FrmMsgInfoBox(MsgBoxIcon icon, string text, string caption)
        {
            InitializeComponent();
            if (icon == MsgBoxIcon.Warning)
            {
                pBoxIcon.Image = SystemIcons.Warning.ToBitmap();
            }
            lblText.Text = text;
            Text = caption;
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
            this.pBoxIcon = new PictureBox();
            this.lblText = new Label();
            this.btnOK = new Button();
            ((ISupportInitialize)(this.pBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pBoxIcon
            // 
            this.pBoxIcon.Location = new Point(20, 20);
            this.pBoxIcon.Name = "pBoxIcon";
            this.pBoxIcon.Size = new Size(32, 32);
            this.pBoxIcon.TabIndex = 0;
            this.pBoxIcon.TabStop = false;
            // 
            // lblText
            // 
            this.lblText.Location = new Point(64, 20);
            this.lblText.Name = "lblText";
            this.lblText.Size = new Size(236, 48);
            this.lblText.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(225, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            // 
            // FrmMsgInfoBox
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(320, 115);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.pBoxIcon);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMsgInfoBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)(this.pBoxIcon)).EndInit();
            this.ResumeLayout(false);
        }

        private PictureBox pBoxIcon;
        private Label lblText;
        private Button btnOK;
    }
}
