/*
 * Runs the application's main window, a borderless form that shows one of four user controls in a
 * central panel, chosen by clicking picture-box menu buttons. Because the form has no border, it
 * draws its own hover images and its own close, minimize and menu buttons, and it moves the window
 * with left-button mouse handlers. On load it starts a worker thread that asks an update service
 * for the latest version and a download address. That thread writes its answer into two volatile
 * fields, which a five-second UI timer polls so it can prompt the user once. Other buttons and
 * labels open web pages through Tools or Process.Start, and every failure is swallowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using TaxSpirit.Calc;
using TaxSpirit.Model;
using TaxSpirit.UpdateTaxLord;
using TaxSpirit.Utils;

namespace TaxSpirit
{
    /// <summary>
    /// The designer part builds the controls; the hand-written part wires hover, drag, menu and
    /// update behaviour around them.
    /// </summary>
    public class FrmMain : Form
    {
        /// <summary>
        /// 是否需要升级
        /// </summary>
        private volatile bool _needUpdate = false;
        /// <summary>
        /// 升级地址
        /// </summary>
        private volatile string _updateUrl = "";
        /// <summary>
        /// 工资薪金界面
        /// </summary>
        private UCGongZi _ucGongZi = new UCGongZi();
        /// <summary>
        /// 年终奖界面
        /// </summary>
        private UCYearAward _ucYearAward = new UCYearAward();
        /// <summary>
        /// 劳务报酬界面
        /// </summary>
        private UCLabour _ucLabour = new UCLabour();
        /// <summary>
        /// 全部界面
        /// </summary>
        private UCBoth _ucBoth = new UCBoth();
        /// <summary>
        /// 鼠标偏移量
        /// </summary>
        private Point mouseOffset;
        /// <summary>
        /// 鼠标按下标志
        /// </summary>
        private bool isMouseDown = false;
        /// <summary>
        /// 当前菜单类型 
        /// </summary>
        private MenuType _currentMenu = MenuType.None;
        /// <summary>
        /// InitializeComponent must run first, because every other member relies on the controls it
        /// creates and on the Load handler it attaches.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Win32 call that brings the window with the given handle to the foreground and reports
        /// whether that succeeded.
        /// </summary>
        [DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Order matters here. _currentMenu starts as None, so the first switchInterface call is
        /// not skipped and the first control and its selected image are shown. The update thread
        /// and the polling timer start together, and the timer only acts once the thread has set
        /// _needUpdate.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Shows the first control and selects its menu button as soon as the form loads.
            switchInterface(_ucGongZi, MenuType.GongZi);
            //启动线程验证是否需要升级
            new Thread(checkUpdateService).Start();
            // Polls every 5000 ms; the prompt can appear only on a tick after the worker thread
            // has finished its checks.
            updateTimer.Interval = 5000;
            updateTimer.Start();

            //初始化菜单按钮
            initMenus();
            //初始控制按钮
            initControlButtons();
            toolTip.SetToolTip(pBoxMenu, "菜单");
            toolTip.SetToolTip(pBoxMin, "最小化");
            toolTip.SetToolTip(pBoxClose, "关闭");
            setFromMouseDrag();
            //初始化底部
            initBottomLinks();

            try
            {
                // The returned page is not used, and any exception is caught so that a network
                // failure cannot stop the form from loading.
                HtmlHelper.GetUrlHtmlSource("http://www.vendor.example/", HtmlCode.GB2312, 5000);
            }
            catch
            {
                //catch
            }
        }
        /// <summary>
        /// 设置窗口跟随鼠标拖拽
        /// </summary>
        private void setFromMouseDrag()
        {
            // The handlers are attached to the form itself, so dragging starts only from areas
            // that are not covered by child controls.
            this.MouseDown += new MouseEventHandler(FrmMain_MouseDown);
            this.MouseMove += new MouseEventHandler(FrmMain_MouseMove);
            this.MouseUp += new MouseEventHandler(FrmMain_MouseUp);
        }
        /// <summary>
        /// 鼠标弹起事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_MouseUp(object sender, MouseEventArgs e)
        {
            //此处修正了鼠标左右键同时按下无效的问题
            if (e.Button == MouseButtons.Left)
            {
                // Only releasing the left button ends a drag, so releasing another button during a
                // drag keeps the window following the cursor.
                isMouseDown = false;
            }
        }

        /// <summary>
        /// 鼠标滑过事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                // Adds the negated client-space press point to the screen cursor position. For
                // example, a press at (100, 10) with the cursor later at (600, 300) gives Location
                // (500, 290), so the press point stays under the cursor. With no border, client
                // and window origins coincide.
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
            }
        }
        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_MouseDown(object sender, MouseEventArgs e)
        {
            //此处修正了鼠标左右键同时按下有效的问题
            if (e.Button == MouseButtons.Left)
            {
                // Stores the press point negated so that MouseMove can add it to the cursor
                // position instead of subtracting it.
                int xOffset = -e.X;
                int yOffset = -e.Y;
                mouseOffset = new Point(xOffset, yOffset);
                isMouseDown = true;
            }
        }
        /// <summary>
        /// 切换界面
        /// </summary>
        /// <param name="userControl">用户控件</param>
        /// <param name="menuType">菜单类型</param>
        private void switchInterface(UserControl userControl, MenuType menuType)
        {
            // Clicking the menu that is already active does nothing, so the control is not removed
            // and re-added.
            if (_currentMenu == menuType) return;
            _currentMenu = menuType;

            //设置菜单图片
            pBoxGongZi.Image = _currentMenu == MenuType.GongZi ? MenuImagesManager.GongZi_2 : MenuImagesManager.GongZi_1;
            // Each menu image uses the _2 variant when that menu is active and the _1 variant
            // otherwise; the hover handlers use _0 for inactive buttons.
            pBoxYearAward.Image = _currentMenu == MenuType.YearAward ? MenuImagesManager.YearAward_2 : MenuImagesManager.YearAward_1;
            pBoxBoth.Image = _currentMenu == MenuType.Both ? MenuImagesManager.Both_2 : MenuImagesManager.Both_1;
            pBoxLabour.Image = _currentMenu == MenuType.Labour ? MenuImagesManager.Labour_2 : MenuImagesManager.Labour_1;

            // The panel holds exactly one control at a time. The control instances are fields, so
            // any input in a control is kept when the user switches back to it.
            panelMain.Controls.Clear();
            panelMain.Controls.Add(userControl);
            // Fill docking sizes the control to the panel, which is 916 by 438.
            userControl.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// 检测是否需要升级
        /// </summary>
        public void checkUpdateService()
        {
            // Runs on the worker thread started in FrmMain_Load and touches no controls. It only
            // sets the volatile fields that updateTimer_Tick reads on the UI thread. Any exception
            // leaves both fields unchanged, so no prompt appears.
            try
            {
                // Default address passed to CheckVersion when the fetched page does not contain
                // the pattern below.
                string currentUpdateUrl = "http://static.vendor.example/update";
                // The local version as a string, compared exactly, not by order, against the
                // version the service reports.
                string currentVersion = Application.ProductVersion;
                string latestVersion = "";
                              
                //创建服务接口工具            
                UpdateService service = new UpdateService();
                // The service supplies the address of a page whose text may contain the real
                // update address.
                string urlUpdateTool = service.GetIPUrl();   
                //接受返回值
                string updateInfo_from_ip = HtmlHelper.GetUrlHtmlSource(urlUpdateTool, HtmlCode.GB2312, 5000);
                //定义筛选规则
                string pattern = "”PFGC_V2013(?<back>[1-9.]*):";
                // The named group "back" captures a run of the digits 1 to 9 and dots that follows
                // the fixed prefix and precedes a colon; if the pattern matches, the captured text
                // replaces the default address.
                Regex rg = new Regex(pattern);
                //开始进行筛选
                Match ma = rg.Match(updateInfo_from_ip);
                // On no match, currentUpdateUrl keeps the default above.
                if (ma.Success)
                {
                    currentUpdateUrl = ma.Groups["back"].Value.Trim();
                }
                //Check Update
                string updateInfo = service.CheckVersion(currentUpdateUrl, currentVersion);
                //切分比较并配置更新标志
                string[] strs = updateInfo.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                // The reply must split into exactly two non-empty pieces, version then URL. For
                // example, "2.1|" leaves one piece and "1|2|3" leaves three, and both are ignored.
                if (strs != null && strs.Length == 2)
                {
                    latestVersion = strs[0];
                    Uri downloadUri;
                    // Any difference from the local version counts as newer, including an older
                    // reported version. The URL must also be absolute and use http or https before
                    // it is stored.
                    if (currentVersion != latestVersion
                        && Uri.TryCreate(strs[1].Trim(), UriKind.Absolute, out downloadUri)
                        && (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                    {
                        // The flag is written before the URL; the timer reads the flag first and
                        // then reads _updateUrl.
                        _needUpdate = true;
                        // Stores the normalized absolute form of the parsed URI, which the timer
                        // later opens.
                        _updateUrl = downloadUri.AbsoluteUri;
                    }
                }
            }
            catch
            { 
                //catch
            }
        }
        /// <summary>
        /// 检查是否需要更新
        /// </summary>
        public void checkUpdate()
        {
            // Fetches a plain-text version over HTTP, reads it as UTF-8 and compares it, trimmed,
            // with the local version. It sets only _needUpdate, so _updateUrl keeps whatever value
            // it already had.
            string updateInfo_from_ip = "http://www.vendor.example/ip_get_update_url.php";
            try
            {
                //创建接口工具                
                Uri uri = new Uri(updateInfo_from_ip);
                //创建网络请求类HttpWebReque对象
                HttpWebRequest wRequest = (HttpWebRequest)WebRequest.Create(uri);
                // Fixed browser-style headers are sent with the request.
                wRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 2.0.50727; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729; CIBA)";
                //接受文件格式
                wRequest.Accept = "Deactive";
                //支持长连接
                wRequest.KeepAlive = true;
                wRequest.Headers.Add("Accept-Language", "ja,zh-cn;q=0.8,en-us,q=0.5");

                //创建响应类HttpWebResponse对象
                HttpWebResponse wResponse = (HttpWebResponse)wRequest.GetResponse();                
                // The reader, the stream and the response are closed in turn after reading; if an
                // exception is thrown before that, they are not closed, and the catch below
                // swallows it.
                Stream postData = wResponse.GetResponseStream();

                //获取服务器上IPFilePath文件中的信息   
                StreamReader sRead = new StreamReader(postData, Encoding.GetEncoding("utf-8"));
                string updateIp = sRead.ReadToEnd();
                sRead.Close();
                //关闭连接
                postData.Close();
                wResponse.Close();
                               
                // Trims surrounding whitespace and newlines so that a trailing line break alone
                // does not count as a different version.
                if (updateIp.Trim() != Application.ProductVersion)
                {
                    _needUpdate = true;
                }
            }
            catch
            {
                //catch
            }
        }
        /// <summary>
        /// 更新菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Process.Start with a URL hands it to the system's default handler; a failure, such
            // as having no handler, is ignored.
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/");
            }
            catch
            { 
                //catch
            }
    
        }
        /// <summary>
        /// 退出菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mHelp_Exit_Click(object sender, EventArgs e)
        {
            // Ends the whole application's message loop rather than closing only this form.
            Application.Exit();
        }
        /// <summary>
        /// 打开首页菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mHelp_Home_Click(object sender, EventArgs e)
        {
            // Opens the page in the default browser and ignores any failure.
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/");
            }
            catch
            { 
                //catch
            }
            
        }
        /// <summary>
        /// 协会说明事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label17_Click(object sender, EventArgs e)
        {
            // Opens the same page as cMenu_Profression_Click.
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/profession/");
            }
            catch
            { 
                //catch
            }
            
        }
        /// <summary>
        /// 协会说明事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cMenu_Profression_Click(object sender, EventArgs e)
        {
            // Opens the same page as label17_Click and ignores any failure.
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/profession/");
            }
            catch
            { 
                //catch
            }
            
        }
        /// <summary>
        /// 检查更新事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateTimer_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread, so it can show a dialog directly.
            if (!_needUpdate) return;
            // Stopping before the dialog means the prompt appears at most once per run, even if
            // the user answers No.
            updateTimer.Stop();
            if (DialogResult.Yes == MessageBox.Show("《个税精灵2015》有新版本需要您升级，现在升级吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                // Opens the address that checkUpdateService stored.
                Tools.openPage(_updateUrl);
            }
        }

        /// <summary>
        /// 初始化菜单
        /// </summary>
        private void initMenus()
        {
            // The Tag values must be set before any hover event fires, because both hover handlers
            // cast Tag to MenuType.
            pBoxGongZi.Tag = MenuType.GongZi;
            pBoxYearAward.Tag = MenuType.YearAward;
            pBoxBoth.Tag = MenuType.Both;
            pBoxLabour.Tag = MenuType.Labour;
            pBoxBatch.Tag = MenuType.Batch;

            // One pair of hover handlers serves every menu box and tells them apart by Tag.
            pBoxGongZi.MouseMove += new MouseEventHandler(PBoxGongZi_MouseMove);
            pBoxYearAward.MouseMove += new MouseEventHandler(PBoxGongZi_MouseMove);            
            pBoxBoth.MouseMove += new MouseEventHandler(PBoxGongZi_MouseMove);
            pBoxLabour.MouseMove += new MouseEventHandler(PBoxGongZi_MouseMove);
            pBoxBatch.MouseMove += new MouseEventHandler(PBoxGongZi_MouseMove);

            // A handler attached twice runs twice per event; this one only sets an image, so
            // running it twice has the same effect as once.
            pBoxGongZi.MouseLeave += new EventHandler(PBoxGongZi_MouseLeave);            
            pBoxGongZi.MouseLeave += PBoxGongZi_MouseLeave;
            pBoxYearAward.MouseLeave += PBoxGongZi_MouseLeave;            
            pBoxBoth.MouseLeave += PBoxGongZi_MouseLeave;
            pBoxLabour.MouseLeave += PBoxGongZi_MouseLeave;
            pBoxBatch.MouseLeave += PBoxGongZi_MouseLeave;
            
        }
        /// <summary>
        /// 鼠标移出菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PBoxGongZi_MouseLeave(object sender, EventArgs e)
        {
            // Rebuilds the resource key from the enum name. For example, MenuType.YearAward gives
            // "YearAward_1", so enum names must match the resource names.
            PictureBox mb = sender as PictureBox;
            MenuType mt = (MenuType)mb.Tag;
            // The active menu keeps its selected _2 image when the mouse leaves it.
            if (mt == _currentMenu) return;
            mb.Image = (Image)MenuImagesManager.ResourceManager.GetObject(mt.ToString() + "_1");
        }
        /// <summary>
        /// 鼠标移入菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PBoxGongZi_MouseMove(object sender, MouseEventArgs e)
        {
            PictureBox mb = sender as PictureBox;
            MenuType mt = (MenuType)mb.Tag;
            if (mt == _currentMenu) return;
            // The _0 suffix is the hover image; for example, the key for GongZi is "GongZi_0".
            mb.Image = (Image)MenuImagesManager.ResourceManager.GetObject(mt.ToString() + "_0");
        }
        /// <summary>
        /// 点击工资薪金按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxGongZi_Click(object sender, EventArgs e)
        {
            switchInterface(_ucGongZi, MenuType.GongZi);
        }
        /// <summary>
        /// 点击年终奖菜单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxYearAward_Click(object sender, EventArgs e)
        {
            switchInterface(_ucYearAward,MenuType.YearAward);
        }
        /// <summary>
        /// 点击全面计税菜单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxBoth_Click(object sender, EventArgs e)
        {
            switchInterface(_ucBoth, MenuType.Both);
        }
        /// <summary>
        /// 点击劳务报酬菜单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxLabour_Click(object sender, EventArgs e)
        {
            switchInterface(_ucLabour, MenuType.Labour);
        }
        /// <summary>
        /// 点击更多应用菜单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxMore_Click(object sender, EventArgs e)
        {
            // Opens the home page through Tools; the Click event is not attached to this handler
            // in InitializeComponent.
            Tools.OpenHomePage();
        }
        /// <summary>
        /// 点击EXCELL批量菜单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxExcel_Click(object sender, EventArgs e)
        {
            // Opens a page through Tools; InitializeComponent does not attach this handler to any
            // control.
            Tools.OpenExcelPage();
        }
        /// <summary>
        /// 点击批量申报菜单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxBatch_Click(object sender, EventArgs e)
        {
            // The batch button opens a web page instead of switching the panel, so Batch never
            // becomes _currentMenu.
            Tools.openPage("http://www.vendor.example/grsds/");
        }
        /// <summary>
        /// 点击个税精灵网页版菜单按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxUpdate_Click(object sender, EventArgs e)
        {
            Tools.OpenPersonalTaxspirit();
        }
        /// <summary>
        /// 初始化控制按钮
        /// </summary>
        private void initControlButtons()
        {
            // The Tag values are set before the hover handlers are attached, because those
            // handlers cast Tag to ControlType.
            pBoxMenu.Tag = ControlType.Menu;
            pBoxClose.Tag = ControlType.Close;
            pBoxMin.Tag = ControlType.Min;
            pBoxMenu.MouseMove += new MouseEventHandler(PBoxMenu_MouseMove);
            pBoxClose.MouseMove += new MouseEventHandler(PBoxMenu_MouseMove);
            pBoxMin.MouseMove += new MouseEventHandler(PBoxMenu_MouseMove);
            pBoxMenu.MouseLeave += new EventHandler(PBoxMenu_MouseLeave);
            pBoxClose.MouseLeave += new EventHandler(PBoxMenu_MouseLeave);
            pBoxMin.MouseLeave += new EventHandler(PBoxMenu_MouseLeave);
        }
        /// <summary>
        /// 移除控制菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PBoxMenu_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            ControlType ct = (ControlType)pb.Tag;
            // Builds the key from the enum name, for example "btnClose_1", with no check for the
            // active state.
            pb.Image = (Image)BtnImagesManager.ResourceManager.GetObject("btn" + ct.ToString() + "_1");
        }
        /// <summary>
        /// 移入控制菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PBoxMenu_MouseMove(object sender, MouseEventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            ControlType ct = (ControlType)pb.Tag;
            // The _0 variant is the hover image, for example "btnMin_0".
            pb.Image = (Image)BtnImagesManager.ResourceManager.GetObject("btn" + ct.ToString() + "_0");
        }
        /// <summary>
        /// 点击其他菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxMenu_Click(object sender, EventArgs e)
        {
            // Opens the context menu just below the icon, aligned with its left edge.
            cMenu.Show(pBoxMenu, new Point(0, pBoxMenu.Height));
        }
        /// <summary>
        /// 点击关闭控制菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxClose_Click(object sender, EventArgs e)
        {
            // Closes this form, unlike cMenuExit_Click, which exits the application.
            Close();
        }
        /// <summary>
        /// 点击最小化控制菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxMin_Click(object sender, EventArgs e)
        {
            // The custom minimize button is needed because the form has no border or caption
            // buttons.
            WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// 点击退出菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cMenuExit_Click(object sender, EventArgs e)
        {
            // Exits the application in the same way as mHelp_Exit_Click.
            Application.Exit();
        }
        /// <summary>
        /// 点击个税精灵首页菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cMenuHomePage_Click(object sender, EventArgs e)
        {
            Tools.OpenHomePage();
        }
        /// <summary>
        /// 点击个税精灵升级菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cMenuUpdate_Click(object sender, EventArgs e)
        {
            // This menu item's handler is attached, but InitializeComponent sets the item to
            // Visible = false.
            Tools.OpenPersonalTaxspirit();
        }
        /// <summary>
        /// 初始化界面底部
        /// </summary>
        private void initBottomLinks()
        {
            // Each bottom label gets its own pair of handlers, which turn it blue on hover and
            // black again when the mouse leaves.
            lblHomePage.MouseMove += new MouseEventHandler(LblHomePage_MouseMove);
            lblQQ.MouseMove += new MouseEventHandler(LblQQ_MouseMove);
            lblEnterprise.MouseMove += new MouseEventHandler(LblEnterprise_MouseMove);

            lblHomePage.MouseLeave += new EventHandler(LblHomePage_MouseLeave);
            lblQQ.MouseLeave += new EventHandler(LblQQ_MouseLeave);
            lblEnterprise.MouseLeave += new EventHandler(LblEnterprise_MouseLeave);            
        }

        private void LblEnterprise_MouseLeave(object sender, EventArgs e)
        {
            // Restores the colour that the matching MouseMove handler changed.
            lblEnterprise.ForeColor = Color.Black;
        }

        private void LblQQ_MouseLeave(object sender, EventArgs e)
        {
            lblQQ.ForeColor = Color.Black;
        }

        private void LblHomePage_MouseLeave(object sender, EventArgs e)
        {
            lblHomePage.ForeColor = Color.Black;
        }

        private void LblEnterprise_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove fires repeatedly while the cursor is over the label; setting the same
            // colour again has no further effect.
            lblEnterprise.ForeColor = Color.Blue;
        }

        private void LblQQ_MouseMove(object sender, MouseEventArgs e)
        {
            lblQQ.ForeColor = Color.Blue;
        }

        private void LblHomePage_MouseMove(object sender, MouseEventArgs e)
        {
            lblHomePage.ForeColor = Color.Blue;
        }

        private void lblHomePage_Click(object sender, EventArgs e)
        {
            // Both this label and lblEnterprise open the home page.
            Tools.OpenHomePage();
        }

        private void lblQQ_Click(object sender, EventArgs e)
        {
            // Opens a page through Tools when the label is clicked.
            Tools.OpenQQ();
        }

        private void lblEnterprise_Click(object sender, EventArgs e)
        {
            // Same action as lblHomePage_Click.
            Tools.OpenHomePage();
        }

        /// <summary>
        /// Holds the components that the designer creates with a container, such as the context
        /// menu, the timer and the tooltip, so Dispose can release them together.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only during explicit disposal; the base class then releases
            // the form's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It sets FormBorderStyle.None, which is why the class supplies
        /// its own drag, close and minimize behaviour. It attaches FrmMain_Load and the click
        /// handlers, and it hides cMenuUpdate.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMain));
            this.panelMain = new Panel();
            this.cMenu = new ContextMenuStrip(this.components);
            this.cMenuUpdate = new ToolStripMenuItem();
            this.cMenuHomePage = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.cMenuExit = new ToolStripMenuItem();
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            this.pBoxGongZi = new PictureBox();
            this.label1 = new Label();
            this.pBoxClose = new PictureBox();
            this.pBoxMin = new PictureBox();
            this.pBoxMenu = new PictureBox();
            this.pBoxYearAward = new PictureBox();
            this.pBoxBoth = new PictureBox();
            this.pBoxLabour = new PictureBox();
            this.pBoxBatch = new PictureBox();
            this.toolTip = new ToolTip(this.components);
            this.lblEnterprise = new Label();
            this.lblQQ = new Label();
            this.lblHomePage = new Label();
            this.cMenu.SuspendLayout();
            ((ISupportInitialize)(this.pBoxGongZi)).BeginInit();
            ((ISupportInitialize)(this.pBoxClose)).BeginInit();
            ((ISupportInitialize)(this.pBoxMin)).BeginInit();
            ((ISupportInitialize)(this.pBoxMenu)).BeginInit();
            ((ISupportInitialize)(this.pBoxYearAward)).BeginInit();
            ((ISupportInitialize)(this.pBoxBoth)).BeginInit();
            ((ISupportInitialize)(this.pBoxLabour)).BeginInit();
            ((ISupportInitialize)(this.pBoxBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Location = new Point(2, 116);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new Size(916, 438);
            this.panelMain.TabIndex = 37;
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new ToolStripItem[] {
            this.cMenuUpdate,
            this.cMenuHomePage,
            this.toolStripMenuItem1,
            this.cMenuExit});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new Size(164, 98);
            // 
            // cMenuUpdate
            // 
            this.cMenuUpdate.Name = "cMenuUpdate";
            this.cMenuUpdate.Size = new Size(163, 22);
            this.cMenuUpdate.Text = "";
            this.cMenuUpdate.Visible = false;
            this.cMenuUpdate.Click += new EventHandler(this.cMenuUpdate_Click);
            // 
            // cMenuHomePage
            // 
            this.cMenuHomePage.Name = "cMenuHomePage";
            this.cMenuHomePage.Size = new Size(163, 22);
            this.cMenuHomePage.Text = "首页";
            this.cMenuHomePage.Click += new EventHandler(this.cMenuHomePage_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(160, 6);
            // 
            // cMenuExit
            // 
            this.cMenuExit.Name = "cMenuExit";
            this.cMenuExit.Size = new Size(163, 22);
            this.cMenuExit.Text = "退出";
            this.cMenuExit.Click += new EventHandler(this.cMenuExit_Click);
            // 
            // updateTimer
            // 
            this.updateTimer.Tick += new EventHandler(this.updateTimer_Tick);
            // 
            // pBoxGongZi
            // 
            this.pBoxGongZi.BackColor = Color.Transparent;
            this.pBoxGongZi.Image = ((Image)(resources.GetObject("pBoxGongZi.Image")));
            this.pBoxGongZi.Location = new Point(10, 25);
            this.pBoxGongZi.Name = "pBoxGongZi";
            this.pBoxGongZi.Size = new Size(91, 92);
            this.pBoxGongZi.TabIndex = 39;
            this.pBoxGongZi.TabStop = false;
            this.pBoxGongZi.Click += new EventHandler(this.pBoxGongZi_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(83, 12);
            this.label1.TabIndex = 42;
            this.label1.Text = "";
            // 
            // pBoxClose
            // 
            this.pBoxClose.BackColor = Color.Transparent;
            this.pBoxClose.Image = ((Image)(resources.GetObject("pBoxClose.Image")));
            this.pBoxClose.Location = new Point(897, 9);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new Size(11, 12);
            this.pBoxClose.TabIndex = 43;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.Click += new EventHandler(this.pBoxClose_Click);
            // 
            // pBoxMin
            // 
            this.pBoxMin.BackColor = Color.Transparent;
            this.pBoxMin.Image = ((Image)(resources.GetObject("pBoxMin.Image")));
            this.pBoxMin.Location = new Point(872, 9);
            this.pBoxMin.Name = "pBoxMin";
            this.pBoxMin.Size = new Size(12, 12);
            this.pBoxMin.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxMin.TabIndex = 44;
            this.pBoxMin.TabStop = false;
            this.pBoxMin.Click += new EventHandler(this.pBoxMin_Click);
            // 
            // pBoxMenu
            // 
            this.pBoxMenu.BackColor = Color.Transparent;
            this.pBoxMenu.Image = ((Image)(resources.GetObject("pBoxMenu.Image")));
            this.pBoxMenu.Location = new Point(847, 9);
            this.pBoxMenu.Name = "pBoxMenu";
            this.pBoxMenu.Size = new Size(12, 12);
            this.pBoxMenu.TabIndex = 45;
            this.pBoxMenu.TabStop = false;
            this.pBoxMenu.Click += new EventHandler(this.pBoxMenu_Click);
            // 
            // pBoxYearAward
            // 
            this.pBoxYearAward.BackColor = Color.Transparent;
            this.pBoxYearAward.Image = ((Image)(resources.GetObject("pBoxYearAward.Image")));
            this.pBoxYearAward.Location = new Point(102, 25);
            this.pBoxYearAward.Name = "pBoxYearAward";
            this.pBoxYearAward.Size = new Size(91, 92);
            this.pBoxYearAward.TabIndex = 46;
            this.pBoxYearAward.TabStop = false;
            this.pBoxYearAward.Click += new EventHandler(this.pBoxYearAward_Click);
            // 
            // pBoxBoth
            // 
            this.pBoxBoth.BackColor = Color.Transparent;
            this.pBoxBoth.Image = ((Image)(resources.GetObject("pBoxBoth.Image")));
            this.pBoxBoth.Location = new Point(194, 25);
            this.pBoxBoth.Name = "pBoxBoth";
            this.pBoxBoth.Size = new Size(91, 92);
            this.pBoxBoth.TabIndex = 47;
            this.pBoxBoth.TabStop = false;
            this.pBoxBoth.Click += new EventHandler(this.pBoxBoth_Click);
            // 
            // pBoxLabour
            // 
            this.pBoxLabour.BackColor = Color.Transparent;
            this.pBoxLabour.Image = ((Image)(resources.GetObject("pBoxLabour.Image")));
            this.pBoxLabour.Location = new Point(286, 25);
            this.pBoxLabour.Name = "pBoxLabour";
            this.pBoxLabour.Size = new Size(91, 92);
            this.pBoxLabour.TabIndex = 48;
            this.pBoxLabour.TabStop = false;
            this.pBoxLabour.Click += new EventHandler(this.pBoxLabour_Click);
            // 
            // pBoxBatch
            // 
            this.pBoxBatch.BackColor = Color.Transparent;
            this.pBoxBatch.Image = ((Image)(resources.GetObject("pBoxBatch.Image")));
            this.pBoxBatch.Location = new Point(378, 25);
            this.pBoxBatch.Name = "pBoxBatch";
            this.pBoxBatch.Size = new Size(91, 92);
            this.pBoxBatch.TabIndex = 40;
            this.pBoxBatch.TabStop = false;
            this.pBoxBatch.Click += new EventHandler(this.pBoxBatch_Click);
            // 
            // toolTip
            // 
            this.toolTip.UseAnimation = false;
            this.toolTip.UseFading = false;
            // 
            // lblEnterprise
            // 
            this.lblEnterprise.AutoSize = true;
            this.lblEnterprise.BackColor = Color.Transparent;
            this.lblEnterprise.Cursor = Cursors.Hand;
            this.lblEnterprise.Location = new Point(16, 561);
            this.lblEnterprise.Name = "lblEnterprise";
            this.lblEnterprise.Size = new Size(317, 12);
            this.lblEnterprise.TabIndex = 51;
            this.lblEnterprise.Text = "";
            this.lblEnterprise.Click += new EventHandler(this.lblEnterprise_Click);
            // 
            // lblQQ
            // 
            this.lblQQ.AutoSize = true;
            this.lblQQ.BackColor = Color.Transparent;
            this.lblQQ.Cursor = Cursors.Hand;
            this.lblQQ.Location = new Point(478, 561);
            this.lblQQ.Name = "lblQQ";
            this.lblQQ.Size = new Size(101, 12);
            this.lblQQ.TabIndex = 52;
            this.lblQQ.Text = "";
            this.lblQQ.Click += new EventHandler(this.lblQQ_Click);
            // 
            // lblHomePage
            // 
            this.lblHomePage.AutoSize = true;
            this.lblHomePage.BackColor = Color.Transparent;
            this.lblHomePage.Cursor = Cursors.Hand;
            this.lblHomePage.Location = new Point(724, 561);
            this.lblHomePage.Name = "lblHomePage";
            this.lblHomePage.Size = new Size(179, 12);
            this.lblHomePage.TabIndex = 53;
            this.lblHomePage.Text = "";
            this.lblHomePage.Click += new EventHandler(this.lblHomePage_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new Size(920, 580);
            this.Controls.Add(this.lblHomePage);
            this.Controls.Add(this.lblQQ);
            this.Controls.Add(this.lblEnterprise);
            this.Controls.Add(this.pBoxBatch);
            this.Controls.Add(this.pBoxLabour);
            this.Controls.Add(this.pBoxBoth);
            this.Controls.Add(this.pBoxYearAward);
            this.Controls.Add(this.pBoxMenu);
            this.Controls.Add(this.pBoxMin);
            this.Controls.Add(this.pBoxClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pBoxGongZi);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.FrmMain_Load);
            this.cMenu.ResumeLayout(false);
            ((ISupportInitialize)(this.pBoxGongZi)).EndInit();
            ((ISupportInitialize)(this.pBoxClose)).EndInit();
            ((ISupportInitialize)(this.pBoxMin)).EndInit();
            ((ISupportInitialize)(this.pBoxMenu)).EndInit();
            ((ISupportInitialize)(this.pBoxYearAward)).EndInit();
            ((ISupportInitialize)(this.pBoxBoth)).EndInit();
            ((ISupportInitialize)(this.pBoxLabour)).EndInit();
            ((ISupportInitialize)(this.pBoxBatch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Host for the single active user control; switchInterface clears it and refills it.
        /// </summary>
        private Panel panelMain;
        private ContextMenuStrip cMenu;
        /// <summary>
        /// A Windows Forms timer, whose Tick runs on the UI thread, unlike the update thread, which
        /// must not touch controls.
        /// </summary>
        private System.Windows.Forms.Timer updateTimer;
        private PictureBox pBoxGongZi;
        private Label label1;
        private PictureBox pBoxClose;
        private PictureBox pBoxMin;
        private PictureBox pBoxMenu;
        private PictureBox pBoxYearAward;
        private PictureBox pBoxBoth;
        private PictureBox pBoxLabour;
        private PictureBox pBoxBatch;
        /// <summary>
        /// Supplies the hover tooltips set in FrmMain_Load, with animation and fading turned off.
        /// </summary>
        private ToolTip toolTip;
        private Label lblEnterprise;
        private Label lblQQ;
        private Label lblHomePage;
        private ToolStripMenuItem cMenuExit;
        private ToolStripMenuItem cMenuHomePage;
        /// <summary>
        /// Created hidden, so its click handler cannot run unless something makes the item visible.
        /// </summary>
        private ToolStripMenuItem cMenuUpdate;
        private ToolStripSeparator toolStripMenuItem1;
    }
}
