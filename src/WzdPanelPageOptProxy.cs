using System;
using System.Drawing;
using System.Windows.Forms;
using ZenravikWebClientCom.MiwsExcept;

namespace BelroRa
{
    /// <summary>
    /// Panel of the proxy-settings step: whether a proxy server is used, its address and port,
    /// and the account for it. OK and Cancel are handed on to the step's GenerateEvent.
    /// </summary>
    public class WzdPanelPageOptProxy : UserControl, IfWzdPanelPageEvent
    {
        /// <summary>
        /// Event ID of a click on OK.
        /// </summary>
        public const int EVENTID_CLICK_BTN_OK = 1;
        /// <summary>
        /// Event ID of a click on Cancel.
        /// </summary>
        public const int EVENTID_CLICK_BTN_CANCEL = 2;

        /// <summary>
        /// 例外発生時のclass/メソッド名
        /// </summary>
        private readonly string NameOfExcClassMetod;
        /// <summary>
        /// The step that receives the OK and Cancel clicks.
        /// </summary>
        private AbWzdCtrl _wzdCtrl = null;

        private GroupBox grpProxyServer;
        private RadioButton rbtnUse;
        private RadioButton rbtnUnUse;
        private Label lbAddress;
        private TextBox tbxAddress;
        private Label lbPortNo;
        private tbxNumOnly tbxPortNo;
        private CheckBox cbxAccount;
        private Label lbUserName;
        private TextBox tbxUserName;
        private Label lbPasswd;
        private TextBox tbxPasswd;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Creates the panel and its controls for the given create mode.
        /// </summary>
        /// <param name="createMode">ウィザードの作成モード; every mode shows the same controls</param>
        public WzdPanelPageOptProxy(int createMode)
        {
            NameOfExcClassMetod = GetType().FullName;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            grpProxyServer = new GroupBox { Name = "grpProxyServer", Location = new Point(10, 10), Size = new Size(380, 230) };
            rbtnUse = new RadioButton { Name = "rbtnUse", Location = new Point(15, 20), Size = new Size(350, 22) };
            rbtnUnUse = new RadioButton { Name = "rbtnUnUse", Location = new Point(15, 45), Size = new Size(350, 22), Checked = true };
            lbAddress = new Label { Name = "lbAddress", Location = new Point(15, 78), Size = new Size(100, 20) };
            tbxAddress = new TextBox { Name = "tbxAddress", Location = new Point(120, 75), Size = new Size(245, 20) };
            lbPortNo = new Label { Name = "lbPortNo", Location = new Point(15, 108), Size = new Size(100, 20) };
            tbxPortNo = new tbxNumOnly { Name = "tbxPortNo", Location = new Point(120, 105), Size = new Size(80, 20) };
            cbxAccount = new CheckBox { Name = "cbxAccount", Location = new Point(15, 135), Size = new Size(350, 22) };
            lbUserName = new Label { Name = "lbUserName", Location = new Point(15, 168), Size = new Size(100, 20) };
            tbxUserName = new TextBox { Name = "tbxUserName", Location = new Point(120, 165), Size = new Size(245, 20) };
            lbPasswd = new Label { Name = "lbPasswd", Location = new Point(15, 198), Size = new Size(100, 20) };
            tbxPasswd = new TextBox { Name = "tbxPasswd", Location = new Point(120, 195), Size = new Size(245, 20), PasswordChar = '*' };
            grpProxyServer.Controls.AddRange(new Control[] {
                rbtnUse, rbtnUnUse, lbAddress, tbxAddress, lbPortNo, tbxPortNo,
                cbxAccount, lbUserName, tbxUserName, lbPasswd, tbxPasswd });

            btnOK = new Button { Name = "btnOK", Location = new Point(210, 250), Size = new Size(85, 25) };
            btnCancel = new Button { Name = "btnCancel", Location = new Point(305, 250), Size = new Size(85, 25) };
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            Name = "WzdPanelPageOptProxy";
            Size = new Size(400, 285);
            Controls.AddRange(new Control[] { grpProxyServer, btnOK, btnCancel });
        }

        /// <summary>
        /// Hands in the step whose GenerateEvent receives the OK and Cancel clicks.
        /// </summary>
        /// <param name="wzdCtlInstance">the step</param>
        public void setWzdCtrlInstance(AbWzdCtrl wzdCtlInstance)
        {
            _wzdCtrl = wzdCtlInstance;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            GenerateClickEvent(EVENTID_CLICK_BTN_OK, sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            GenerateClickEvent(EVENTID_CLICK_BTN_CANCEL, sender, e);
        }

        /// <summary>
        /// Hands a button click on to the step's GenerateEvent.
        /// </summary>
        private void GenerateClickEvent(int eventID, object sender, EventArgs e)
        {
            MiwsException exceptObj =
                new MiwsException(NameOfExcClassMetod + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            try
            {
                exceptObj.NtLogOut((int)ZenravikWebClientCom.Commons.Commons.NtLogCnt.procIn,
                    ZenravikWebClientCom.Commons.Commons.NtLog_Message.proc);

                _wzdCtrl.GenerateEvent(eventID, sender, e);
            }
            catch (MiwsException miwsExec)
            {
                miwsExec.NtOutwithMode();
            }
            catch (Exception exec)
            {
                exceptObj.SetParameter(exec.Message);
                exceptObj.NtErrOutWithDialog();
            }
            finally
            {
                exceptObj.NtLogOut((int)ZenravikWebClientCom.Commons.Commons.NtLogCnt.procOut,
                    ZenravikWebClientCom.Commons.Commons.NtLog_Message.procEnd);
            }
        }

        /// <summary>
        /// Caption of the proxy-server group box.
        /// </summary>
        public void localizeGrpProxyServer(string caption)
        {
            grpProxyServer.Text = caption;
        }

        /// <summary>
        /// Caption of the radio button that uses a proxy server.
        /// </summary>
        public void localizeRbtnUse(string caption)
        {
            rbtnUse.Text = caption;
        }

        /// <summary>
        /// Caption of the radio button that uses no proxy server.
        /// </summary>
        public void localizeRbtnUnUse(string caption)
        {
            rbtnUnUse.Text = caption;
        }

        /// <summary>
        /// Caption of the address label.
        /// </summary>
        public void localizeLbAddress(string caption)
        {
            lbAddress.Text = caption;
        }

        /// <summary>
        /// Caption of the port label.
        /// </summary>
        public void localizeLbPortNo(string caption)
        {
            lbPortNo.Text = caption;
        }

        /// <summary>
        /// Caption of the account check box.
        /// </summary>
        public void localizeCbxAccount(string caption)
        {
            cbxAccount.Text = caption;
        }

        /// <summary>
        /// Caption of the user-name label.
        /// </summary>
        public void localizeLbUserName(string caption)
        {
            lbUserName.Text = caption;
        }

        /// <summary>
        /// Caption of the password label.
        /// </summary>
        public void localizeLbPasswd(string caption)
        {
            lbPasswd.Text = caption;
        }

        /// <summary>
        /// Caption of the OK button.
        /// </summary>
        public void localizeBtnOK(string caption)
        {
            btnOK.Text = caption;
        }

        /// <summary>
        /// Caption of the Cancel button.
        /// </summary>
        public void localizeBtnCancel(string caption)
        {
            btnCancel.Text = caption;
        }

        /// <summary>
        /// Whether a proxy server is used.
        /// </summary>
        public bool ProxyUse
        {
            get { return rbtnUse.Checked; }
            set
            {
                rbtnUse.Checked = value;
                rbtnUnUse.Checked = !value;
            }
        }

        /// <summary>
        /// Whether the proxy server needs an account.
        /// </summary>
        public bool AccountUse
        {
            get { return cbxAccount.Checked; }
            set { cbxAccount.Checked = value; }
        }

        /// <summary>
        /// Address of the proxy server.
        /// </summary>
        public string IpAddress
        {
            get { return tbxAddress.Text; }
            set { tbxAddress.Text = value; }
        }

        /// <summary>
        /// Port of the proxy server.
        /// </summary>
        public string PortNumber
        {
            get { return tbxPortNo.Text; }
            set { tbxPortNo.Text = value; }
        }

        /// <summary>
        /// User name of the account.
        /// </summary>
        public string UserName
        {
            get { return tbxUserName.Text; }
            set { tbxUserName.Text = value; }
        }

        /// <summary>
        /// Password of the account.
        /// </summary>
        public string Password
        {
            get { return tbxPasswd.Text; }
            set { tbxPasswd.Text = value; }
        }
    }
}
