/*
 * Defines the shared base for one wizard page controller, which holds its page number, the next
 * page number, flags for showing and enabling the Next, Back and Cancel buttons, and the button
 * captions, all exposed as properties to the hosting form. initWzdCtrl runs the setup in a fixed
 * order: a derived class first creates the panel in Core_CreatePanelPageInstance, and only if that
 * succeeds does Core_InitPanelPage run. In the base class, _pnelPage stays null until a derived
 * Core_CreatePanelPageInstance assigns it, so getPanelPageInstance is only useful after
 * initWzdCtrl. Exceptions are logged or shown through MiwsException and turn into a false result
 * rather than propagating.
 */
using System;

namespace BelroRa
{
    // 抽象クラス
    public abstract class AbWzdCtrl
    {
        /// <summary>
        /// 例外発生時のclass/メソッド名
        /// </summary>
        private readonly string _NameOfExcClassMetod;
        /// <summary>
        /// パネル画面
        /// </summary>
        protected System.Windows.Forms.UserControl _pnelPage = null;
        /// <summary>
        /// 次の画面遷移先のNo。
        /// </summary>
        protected int _propNextPageNo = -1;
        /// <summary>
        /// 自身の画面No。
        /// </summary>
        protected int _propPageNo = -1;
        /// <summary>
        /// イベント処理中かどうか
        /// </summary>
        protected bool _propIsProc = false;
        /// <summary>
        /// NEXTボタンを有効化。
        /// </summary>
        protected bool _propIsNextButton = false;
        /// <summary>
        /// BACKボタンを有効化。
        /// </summary>
        protected bool _propIsBackButton = false;
        /// <summary>
        /// CANCELボタンを有効化。
        /// </summary>
        protected bool _propIsCancelButton = false;
        /// <summary>
        /// NEXTボタンを有効化。
        /// </summary>
        protected bool _propIsNextButtonEnabled = false;
        /// <summary>
        /// BACKボタンを有効化。
        /// </summary>
        protected bool _propIsBackButtonEnabled = false;
        /// <summary>
        /// CANCELボタンを有効化。
        /// </summary>
        protected bool _propIsCancelButtonEnabled = false;
        /// <summary>
        /// 最後のパネル
        /// </summary>
        protected bool _propIsLastPanel = false;
        /// <summary>
        /// このウィザードが命令するNEXTボタンの名前。
        /// </summary>
        protected string _propNameNextButton = "";
        /// <summary>
        /// このウィザードが命令するBACKボタンの名前。
        /// </summary>
        protected string _propNameBackButton = "";
        /// <summary>
        /// このウィザードが命令するCANCELボタンの名前。
        /// </summary>
        protected string _propNameCancelButton = "";
        /// <summary>
        /// 前画面に戻るボタンを表示するかどうか
        /// </summary>
        protected bool _propIsDisplayBackCtrl = true;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected AbWzdCtrl()
        {
            // GetType() gives the runtime type, so a derived controller logs under its own full
            // name; initWzdCtrl appends the method name with no separator, e.g.
            // "BelroRa.WzdCtrlOptionProxy" + "initWzdCtrl" gives
            // "BelroRa.WzdCtrlOptionProxyinitWzdCtrl".
            this._NameOfExcClassMetod = this.GetType().FullName;
            this._propNextPageNo = -1;
            this._propPageNo = -1;
            // The three show flags default to true here, while the three *Enabled flags keep their
            // false initializers; derived constructors may overwrite both sets.
            this._propIsNextButton = true;
            this._propIsBackButton = true;
            this._propIsCancelButton = true;
            this._propNameNextButton = "";
            this._propNameBackButton = "";
            this._propNameCancelButton = "";
            this._propIsDisplayBackCtrl = true;
        }
        /// <summary>
        /// 派生クラスでオーバーライドしておいてください。
        /// ・パネル画面のインスタンスを作成。
        /// </summary>
        /// <returns>正常：true</returns>
        protected abstract bool Core_CreatePanelPageInstance();

        /// <summary>
        /// 派生クラスでオーバーライドしておいてください。
        /// initWzdCtrlメソッドの下位メソッド。パネル画面を作成する場合にオーバーライドしてください。
        /// </summary>
        /// <returns>正常：true</returns>
        protected virtual bool Core_InitPanelPage()
        {
            // 何もしません。
            return true;
        }

        /// <summary>
        /// initWzdCtrlメソッド
        /// </summary>
        /// <returns>正常：true</returns>
        public virtual bool initWzdCtrl()
        {
            // Starts false so that every exception path returns false.
            bool retFlg = false;

            ZenravikWebClientCom.MiwsExcept.MiwsException exceptObj =
                new ZenravikWebClientCom.MiwsExcept.MiwsException(_NameOfExcClassMetod + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            try
            {
                // Entry log with procIn; it is paired with the procOut log in the finally block,
                // which runs on success, on a false result and after a caught exception alike.
                exceptObj.NtLogOut((int)ZenravikWebClientCom.Commons.Commons.NtLogCnt.procIn,
                    ZenravikWebClientCom.Commons.Commons.NtLog_Message.proc);

                // If panel creation fails, Core_InitPanelPage is skipped, so overrides of it may
                // assume _pnelPage is already set.
                if (!this.Core_CreatePanelPageInstance())
                {
                    retFlg = false;
                }
                else
                {
                    retFlg = this.Core_InitPanelPage();
                }
            }
            catch (ZenravikWebClientCom.MiwsExcept.MiwsException miwsExec)
            {
                // MiwsException instances report themselves; any other exception is wrapped below.
                miwsExec.NtOutwithMode();
            }
            catch (Exception exec)
            {
                // The foreign exception's message is attached to this method's MiwsException
                // before it is shown as an error dialog.
                exceptObj.SetParameter(exec.Message);
                exceptObj.NtErrOutWithDialog();
            }
            finally
            {
                exceptObj.NtLogOut((int)ZenravikWebClientCom.Commons.Commons.NtLogCnt.procOut,
                    ZenravikWebClientCom.Commons.Commons.NtLog_Message.procEnd);
            }

            // True only when both creation and initialization returned true without throwing.
            return retFlg;
        }

        /// <summary>
        /// 画面機能一連の完了後に呼ばれるメソッドです。
        /// 派生クラスではオーバーライドしてください。
        /// 下位メソッド：保持に格納しているデータをインスタンスメンバ等にセットしたり、
        ///               入力された値を記録するなどの処理。
        /// </summary>
        /// <returns>正常：true</returns>
        public abstract bool postProcessing();

        /// <summary>
        /// GenerateEventメソッド
        /// </summary>
        /// <param name="eventID"></param>
        public virtual void GenerateEvent(int eventID, object sender, EventArgs e)
        {
            // 何もしません。
        }
        /// <summary>
        /// 派生クラスでオーバーライドしておいてください。
        /// setControlEventHandlerメソッドの下位メソッド。
        /// パネル画面内にあるボタン等の各種コントロールにイベントハンドラを登録するなど
        /// </summary>
        /// 各種コントロールを定義した記述を行います
        /// <returns>正常：true</returns>
        protected virtual bool Core_SetEventControlHandler()
        {
            return true;
        }
        /// <summary>
        /// パネル画面のインスタンスを返却します。
        /// プロパティを使わないのは、インスタンスを返却するので、お薦めではないのです。
        /// </summary>
        /// <returns>パネル画面</returns>
        public virtual System.Windows.Forms.UserControl getPanelPageInstance()
        {
            // Returns null until a derived class has created the panel.
            return this._pnelPage;
        }
        /// <summary>
        /// preProcessing
        /// パネル画面が作成される前に行いたい処理はここに記載してください。
        /// </summary>
        /// <returns>正常：true</returns>
        public virtual bool preProcessing()
        {
            // 何もしません。
            return true;
        }
        /// <summary>
        /// パネル画面表示前の情報取得（リストア）
        /// </summary>
        /// <returns>成功：true</returns>
        public virtual bool RestorationPanelPage()
        {
            //何もしません。
            return true;
        }

        /// <summary>
        /// ボタンが押された時に呼ばれます。表示するボタンを変更する場合にオーバーライドしてください。
        /// </summary>
        public virtual void changeFormButtun()
        {
            // 何もしません。
        }

        /// <summary>
        /// 画面送信処理中であればtrueを返却。
        /// </summary>
        /// <returns>画面送信処理中であればtrue</returns>
        public bool IsProcBackgound()
        {
            // Reads _propIsProc, which only derived classes write; the shown derived class sets it
            // to false in both constructors.
            return _propIsProc;
        }
        /// <summary>
        /// 自身の画面No。
        /// </summary>
        public int propPanelPageNo
        {
            // Read-only here; derived classes set the page number, e.g. through
            // WzdCtrlOptionProxy.setPageNo.
            get { return this._propPageNo; }
        }
        /// <summary>
        /// 次の画面遷移先のNo。
        /// </summary>
        public int propNextPanelPageNo
        {
            // Writable, so the host can change the destination page after construction.
            get { return this._propNextPageNo; }
            set { this._propNextPageNo = value; }
        }
        /// <summary>
        /// 最後のパネルであるかどうか
        /// </summary>
        public bool propIsLastPanel
        {
            // Read-only; only derived classes can change _propIsLastPanel.
            get { return this._propIsLastPanel; }
        }
        /// <summary>
        /// NEXTボタンを有効化。
        /// </summary>
        public bool propIsNextButton
        {
            // Stored separately from propIsNextButtonEnabled; the base constructor sets this one
            // true while the Enabled flag stays false.
            get { return this._propIsNextButton; }
            set { this._propIsNextButton = value; }
        }
        /// <summary>
        /// BACKボタンを有効化。
        /// </summary>
        public bool propIsBackButton
        {
            get { return this._propIsBackButton; }
            set { this._propIsBackButton = value; }
        }
        /// <summary>
        /// CANCELボタンを有効化。
        /// </summary>
        public bool propIsCancelButton
        {
            get { return this._propIsCancelButton; }
            set { this._propIsCancelButton = value; }
        }
        /// <summary>
        /// NEXTボタンを有効化。
        /// </summary>
        public bool propIsNextButtonEnabled
        {
            // Independent of propIsNextButton; callers read both flags.
            get { return this._propIsNextButtonEnabled; }
            set { this._propIsNextButtonEnabled = value; }
        }
        /// <summary>
        /// BACKボタンを有効化。
        /// </summary>
        public bool propIsBackButtonEnabled
        {
            get { return this._propIsBackButtonEnabled; }
            set { this._propIsBackButtonEnabled = value; }
        }
        /// <summary>
        /// CANCELボタンを有効化。
        /// </summary>
        public bool propIsCancelButtonEnabled
        {
            get { return this._propIsCancelButtonEnabled; }
            set { this._propIsCancelButtonEnabled = value; }
        }
        /// <summary>
        /// このウィザードが命令するNEXTボタンの名前。
        /// </summary>
        public string propNameNextButton
        {
            // The base constructor leaves the captions empty; WzdCtrlOptionProxy fills them from
            // localized strings.
            get { return this._propNameNextButton; }
            set { this._propNameNextButton = value; }
        }
        /// <summary>
        /// このウィザードが命令するBACKボタンの名前。
        /// </summary>
        public string propNameBackButton
        {
            get { return this._propNameBackButton; }
            set { this._propNameBackButton = value; }
        }
        /// <summary>
        /// このウィザードが命令するCANCELボタンの名前。
        /// </summary>
        public string propNameCancelButton
        {
            get { return this._propNameCancelButton; }
            set { this._propNameCancelButton = value; }
        }
        /// <summary>
        /// 前画面に戻るボタンを表示するかどうか
        /// </summary>
        public bool propIsDisplayBackCtrl
        {
            // Defaults to true in the base constructor and is set to false by WzdCtrlOptionProxy.
            get { return this._propIsDisplayBackCtrl; }
            set { this._propIsDisplayBackCtrl = value; }
        }
    }
}
