/*
 * Borderless, read-only window that shows the step-by-step text of one tax calculation. The
 * constructor picks a text builder by TaxProcessType and stores the result in _text. The Load
 * handler then copies that text into txtContent and wires up the close button. Dragging anywhere
 * on the bare form surface moves the window. The close picture box swaps between normal and hover
 * images by resource name. The context menu offers Select All and Copy on the text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TaxSpirit.BLL;
using TaxSpirit.Model;

namespace TaxSpirit.Process {
    public class FrmProcess : Form {
        private string _text;

        public FrmProcess(TaxProcessType processType, object taxProcess) {
            InitializeComponent();

            if (TaxProcessType.GongZi == processType) {
                _text = GongZiProcess.BuildText(taxProcess as GongZiInfo);
            } else if (TaxProcessType.YearAward == processType) {
                _text = YearAwardPocess.BuildText(taxProcess as YearAwardInfo);
            } else if (TaxProcessType.Both == processType) {
                _text = BothProcess.BuildText(taxProcess as BothInfo);
            } else {
                // Any processType other than GongZi, YearAward or Both ends up here, so it is
                // treated as labour income.
                _text = LabourProcess.BuildText(taxProcess as LabourInfo);
            }

            // Only the form's own mouse events are hooked, so a press inside txtContent or on
            // pBoxClose does not start a drag.
            setFromMouseDrag();
        }

        #region Form Drag
        /// <summary>
        /// Holds the negated client position of the left-button press, used to keep the grabbed
        /// point under the cursor.
        /// </summary>
        private Point mouseOffset;
        private bool isMouseDown = false;

        void setFromMouseDrag() {

            this.MouseDown += new MouseEventHandler(FrmProcess_MouseDown);
            this.MouseMove += new MouseEventHandler(FrmProcess_MouseMove);
            this.MouseUp += new MouseEventHandler(FrmProcess_MouseUp);

        }

        void FrmProcess_MouseUp(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                isMouseDown = false;
            }
        }

        void FrmProcess_MouseMove(object sender, MouseEventArgs e) {
            if (isMouseDown) {
                Point mousePos = Control.MousePosition;
                // Example: a press at client (30,10) stores offset (-30,-10). With the cursor at
                // screen (500,300), Location becomes (470,290). With no border, the client origin
                // is the form's corner.
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
            }
        }

        void FrmProcess_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                int xOffset = -e.X;

                int yOffset = -e.Y;

                mouseOffset = new Point(xOffset, yOffset);
                isMouseDown = true;
            }
        }
        #endregion


        private void FrmProcess_Load(object sender, EventArgs e) {
            // The text was built in the constructor and is only pushed into the control once the
            // form loads.
            txtContent.Text = _text;
            initControlButtons();
        }

        private void initControlButtons() {
            // The Tag's ControlType name becomes part of the image resource key used by the hover
            // handlers.
            pBoxClose.Tag = ControlType.Close;

            pBoxClose.MouseMove += new MouseEventHandler(PBoxMenu_MouseMove);
            pBoxClose.MouseLeave += new EventHandler(PBoxMenu_MouseLeave);
            pBoxClose.Click += new EventHandler(PBoxClose_Click);
        }

        void PBoxClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        void PBoxMenu_MouseLeave(object sender, EventArgs e) {
            PictureBox pBox = sender as PictureBox;
            ControlType controlType = (ControlType)pBox.Tag;

            // Leaving the button restores the normal image, "picClose0" for the Close tag.
            pBox.Image = (Image)BtnImagesManager.ResourceManager.GetObject("pic" + controlType.ToString() + "0");
        }

        void PBoxMenu_MouseMove(object sender, MouseEventArgs e) {
            PictureBox pBox = sender as PictureBox;
            ControlType controlType = (ControlType)pBox.Tag;

            // Hovering shows the "picClose1" variant. The lookup is repeated on every mouse move.
            pBox.Image = (Image)BtnImagesManager.ResourceManager.GetObject("pic" + controlType.ToString() + "1");
        }

        private void cMenuSelectAll_Click(object sender, EventArgs e) {
            txtContent.SelectAll();
        }

        private void cMenuCopy_Click(object sender, EventArgs e) {
            string selText = txtContent.SelectedText;

            // An empty selection leaves the clipboard untouched.
            if (selText != "")
                Clipboard.SetDataObject(selText);
        }

        private void cMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            cMenuSelectAll.Enabled = true;
            cMenuCopy.Enabled = true;

            // Copy is disabled when the selection is whitespace-only, because of the Trim. Select
            // All is always enabled.
            string selText = this.txtContent.SelectedText.Trim();
            if (selText == "") {
                cMenuCopy.Enabled = false;
            }
        }

        private System.ComponentModel.IContainer components = null;
        private RichTextBox txtContent;
        private PictureBox pBoxClose;
        private ContextMenuStrip cMenu;
        private ToolStripMenuItem cMenuSelectAll;
        private ToolStripMenuItem cMenuCopy;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProcess));
            this.txtContent = new RichTextBox();
            this.pBoxClose = new PictureBox();
            this.cMenu = new ContextMenuStrip(this.components);
            this.cMenuSelectAll = new ToolStripMenuItem();
            this.cMenuCopy = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            this.cMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtContent
            // 
            this.txtContent.BackColor = Color.White;
            this.txtContent.ContextMenuStrip = this.cMenu;
            this.txtContent.Font = new Font("宋体", 11F);
            this.txtContent.Location = new Point(12, 36);
            this.txtContent.Name = "txtContent";
            this.txtContent.ReadOnly = true;
            this.txtContent.Size = new Size(776, 463);
            this.txtContent.TabIndex = 0;
            this.txtContent.Text = "";
            // 
            // pBoxClose
            // 
            this.pBoxClose.BackColor = Color.Transparent;
            this.pBoxClose.Image = ((Image)(resources.GetObject("pBoxClose.Image")));
            this.pBoxClose.Location = new Point(779, 6);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new Size(11, 13);
            this.pBoxClose.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pBoxClose.TabIndex = 234;
            this.pBoxClose.TabStop = false;
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new ToolStripItem[] {
            this.cMenuSelectAll,
            this.cMenuCopy});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new Size(162, 48);
            this.cMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cMenu_Opening);
            // 
            // cMenuSelectAll
            // 
            this.cMenuSelectAll.Name = "cMenuSelectAll";
            this.cMenuSelectAll.ShortcutKeys = ((Keys)((Keys.Control | Keys.A)));
            this.cMenuSelectAll.Size = new Size(161, 22);
            this.cMenuSelectAll.Text = "全选(&A)";
            this.cMenuSelectAll.Click += new EventHandler(this.cMenuSelectAll_Click);
            // 
            // cMenuCopy
            // 
            this.cMenuCopy.Name = "cMenuCopy";
            this.cMenuCopy.ShortcutKeys = ((Keys)((Keys.Control | Keys.C)));
            this.cMenuCopy.Size = new Size(161, 22);
            this.cMenuCopy.Text = "复制(&C)";
            this.cMenuCopy.Click += new EventHandler(this.cMenuCopy_Click);
            // 
            // FrmProcess
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new Size(800, 511);
            this.Controls.Add(this.pBoxClose);
            this.Controls.Add(this.txtContent);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProcess";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "计算过程";
            this.Load += new EventHandler(this.FrmProcess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            this.cMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
