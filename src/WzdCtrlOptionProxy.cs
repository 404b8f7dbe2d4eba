/*
 * Controls the wizard page that edits proxy settings: address, port, whether a proxy and an
 * account are used, and the user name and password. Core_CreatePanelPageInstance builds a
 * WzdPanelPageOptProxy with the chosen create mode and gives it a reference to this controller.
 * Core_InitPanelPage fills in the panel's localized labels. preProcessing copies the stored values
 * from InitData.Instance.ParamProxyInstance into the panel. The panel's own OK and Cancel clicks
 * reach GenerateEvent, which records the choice in _isSaveData and calls the main form's
 * doNextEvent. postProcessing writes the panel values back and saves them to XML only after OK.
 * Every method except the constructors and setPageNo casts _pnelPage, so the panel must be created
 * first.
 */
using System;
using System.Windows.Forms;
using ZenravikWebClientCom.Localize;

using ZenravikWebClientCom.Initialize;
using ZenravikWebClientCom.MiwsExcept;

namespace BelroRa
{
    /// <summary>
    /// 抽象クラス WzdCtrl
    /// </summary>
    public class WzdCtrlOptionProxy : AbWzdCtrl
    {
        /// <summary>
        /// ウィザードの作成モード
        /// </summary>
        public enum wzCreateMode
        {
            /// <summary>
            /// 標準
            /// </summary>
            def = 0,
            /// <summary>
            /// オーソライス
            /// </summary>
            authlicense = 1,
            /// <summary>
            /// キャンセライス
            /// </summary>
            canlicense = 2,
            /// <summary>
            /// プログラム
            /// </summary>
            program = 3,
            /// <summary>
            /// プロフィール
            /// </summary>
            profile = 4,
            /// <summary>
            /// ファームウェア
            /// </summary>
            firmware = 5
        }
        /// <summary>
        /// 例外発生時のclass/メソッド名
        /// </summary>
        private readonly string NameOfExcClassMetod;
        /// <summary>
        /// 入力データを保存するかどうか
        /// </summary>
        private bool _isSaveData;
        /// <summary>
        /// ウィザードの作成モード
        /// </summary>
        private int _createMode;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WzdCtrlOptionProxy()
        {
            // This class keeps its own copy of the type name because the base field is private.
            NameOfExcClassMetod = GetType().FullName;
            // Both page numbers become 0, replacing the base default of -1.
            this._propNextPageNo = 0;
            this._propPageNo = 0;
            this._propIsProc = false;
            // All wizard buttons are hidden and disabled; the panel has its own OK and Cancel
            // buttons, localized in Core_InitPanelPage, whose clicks arrive through GenerateEvent.
            this._propIsNextButton = false;
            this._propIsBackButton = false;
            this._propIsCancelButton = false;
            this._propIsNextButtonEnabled = false;
            this._propIsBackButtonEnabled = false;
            this._propIsCancelButtonEnabled = false;
            // Captions are still loaded from the localization keys, even though the buttons are
            // off.
            this._propNameNextButton = PropLocalize.propLiteral.getString("wizardNextButton");
            this._propNameBackButton = PropLocalize.propLiteral.getString("wizardBackButton");
            this._propNameCancelButton = PropLocalize.propLiteral.getString("wizardCancelButton");
            this._propIsDisplayBackCtrl = false;


            // Starts false, so postProcessing saves nothing unless OK is clicked.
            _isSaveData = false;
            // The default mode is passed on to the panel when it is created.
            _createMode = (int)wzCreateMode.def;
        }

        /// <summary>
        /// ウィザードの作成モードを指定してシステムを作動させます。
        /// </summary>
        /// <param name="createMode"></param>
        public WzdCtrlOptionProxy(int createMode)
        {
            // Matches the parameterless constructor except for the create mode; the two must be
            // kept in step.
            NameOfExcClassMetod = GetType().FullName;
            this._propNextPageNo = 0;
            this._propPageNo = 0;
            this._propIsProc = false;
            this._propIsNextButton = false;
            this._propIsBackButton = false;
            this._propIsCancelButton = false;
            this._propIsNextButtonEnabled = false;
            this._propIsBackButtonEnabled = false;
            this._propIsCancelButtonEnabled = false;
            this._propNameNextButton = PropLocalize.propLiteral.getString("wizardNextButton");
            this._propNameBackButton = PropLocalize.propLiteral.getString("wizardBackButton");
            this._propNameCancelButton = PropLocalize.propLiteral.getString("wizardCancelButton");
            this._propIsDisplayBackCtrl = false;

            _isSaveData = false;
            // The integer is stored as given, with no check against wzCreateMode, and passed on to
            // the panel constructor, e.g. (int)wzCreateMode.firmware is 5.
            _createMode = createMode;
        }
        /// <summary>
        /// 次画面と前画面のページ番号を指定して、
        /// 自身のページ番号表現も指定します。
        /// </summary>
        /// <param name="myselfNo">自分自身のページナンバー</param>
        /// <param name="next_backNo">次の画面または、戻る画面のページナンバー</param>
        public void setPageNo(int myselfNo, int next_backNo)
        {
            // The base propPanelPageNo property has no setter, so among the members shown here
            // this is the only way to change the page's own number from outside the class.
            this._propPageNo = myselfNo;
            this._propNextPageNo = next_backNo;
        }

        /// <summary>
        /// Core_CreatePanelPageInstanceメソッド
        /// </summary>
        /// <returns></returns>
        protected override bool Core_CreatePanelPageInstance()
        {
            // Stays false if the panel constructor or setWzdCtrlInstance throws.
            bool retFlg = false;
            WzdPanelPageOptProxy _createpanel = null;
            ZenravikWebClientCom.MiwsExcept.MiwsException exceptObj =
                new ZenravikWebClientCom.MiwsExcept.MiwsException(NameOfExcClassMetod + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            try
            {
                exceptObj.NtLogOut((int)ZenravikWebClientCom.Commons.Commons.NtLogCnt.procIn,
                    ZenravikWebClientCom.Commons.Commons.NtLog_Message.proc);

                _createpanel = new WzdPanelPageOptProxy(_createMode);
                // The panel is stored in the base field before it receives the back-reference, so
                // later methods can cast _pnelPage even if setWzdCtrlInstance throws.
                this._pnelPage = _createpanel;
                _createpanel.setWzdCtrlInstance(this);
                // Set only after all three steps have completed.
                retFlg = true;
            }
            catch (ZenravikWebClientCom.MiwsExcept.MiwsException miwsExec)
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

            return retFlg;
        }
        /// <summary>
        /// 言語リソース処理
        /// </summary>
        /// <returns></returns>
        protected override bool Core_InitPanelPage()
        {
            bool retFlg = false;
            WzdPanelPageOptProxy _createpanel = null;
            ZenravikWebClientCom.MiwsExcept.MiwsException exceptObj =
                new ZenravikWebClientCom.MiwsExcept.MiwsException(NameOfExcClassMetod + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            try
            {
                exceptObj.NtLogOut((int)ZenravikWebClientCom.Commons.Commons.NtLogCnt.procIn,
                    ZenravikWebClientCom.Commons.Commons.NtLog_Message.proc);

                // If _pnelPage holds another type, the cast throws InvalidCastException. If it is
                // null, the first call below throws NullReferenceException. The generic catch
                // handles both, so the method returns false.
                _createpanel = (WzdPanelPageOptProxy)this._pnelPage;

                _createpanel.localizeGrpProxyServer(
                PropLocalize.propLiteral.getString("wzpnlopt_gbxproxy"));
                _createpanel.localizeRbtnUse(
                PropLocalize.propLiteral.getString("wzpnlopt_rbtXmluse"));
                _createpanel.localizeRbtnUnUse(
                PropLocalize.propLiteral.getString("wzpnlopt_rbtXmlunuse"));

                _createpanel.localizeLbAddress(
                PropLocalize.propLiteral.getString("wzpnlopt_lblAddress"));
                _createpanel.localizeLbPortNo(
                PropLocalize.propLiteral.getString("wzpnlopt_lblPortno"));

                _createpanel.localizeCbxAccount(
                PropLocalize.propLiteral.getString("wzpnlopt_cbxAccount"));
                _createpanel.localizeLbUserName(
                PropLocalize.propLiteral.getString("wzpnlopt_lblUser"));
                _createpanel.localizeLbPasswd(
                PropLocalize.propLiteral.getString("wzpnlopt_lblPasswd"));

                // The Cancel label reuses the shared wizardCancelButton key, the same text as the
                // wizard Cancel caption set in the constructors.
                _createpanel.localizeBtnOK(PropLocalize.propLiteral.getString("wzpnlopt_btnOk"));
                _createpanel.localizeBtnCancel(PropLocalize.propLiteral.getString("wizardCancelButton"));
                retFlg = true;
            }
            catch (ZenravikWebClientCom.MiwsExcept.MiwsException miwsExec)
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

            return retFlg;
        }
        /// <summary>
        /// preProcessing
        /// パネル画面が作成される前に行いたい処理はここに記載してください。
        /// 設定可能データで状態を保存しているものを、コントロールに適用します。
        /// </summary>
        /// <returns>正常：true</returns>
        public override bool preProcessing()
        {
            bool retFlg = false;
            WzdPanelPageOptProxy _createpanel = null;

            ZenravikWebClientCom.MiwsExcept.MiwsException exceptObj =
                new ZenravikWebClientCom.MiwsExcept.MiwsException(NameOfExcClassMetod + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            try
            {
                exceptObj.NtLogOut((int)ZenravikWebClientCom.Commons.Commons.NtLogCnt.procIn,
                    ZenravikWebClientCom.Commons.Commons.NtLog_Message.proc);

                // The panel must already exist, because the stored settings are pushed straight
                // into its properties.
                _createpanel = (WzdPanelPageOptProxy)this._pnelPage;

                // All six proxy values come from the shared InitData.Instance.ParamProxyInstance,
                // so the panel opens with the last saved settings.
                _createpanel.ProxyUse = InitData.Instance.ParamProxyInstance.propUse;
                _createpanel.AccountUse = InitData.Instance.ParamProxyInstance.propAccount;
                _createpanel.IpAddress = InitData.Instance.ParamProxyInstance.propAddress;
                _createpanel.PortNumber = InitData.Instance.ParamProxyInstance.propPortNumber;
                _createpanel.UserName = InitData.Instance.ParamProxyInstance.propUser;
                _createpanel.Password = InitData.Instance.ParamProxyInstance.propPassword;

                retFlg = true;
            }
            catch (ZenravikWebClientCom.MiwsExcept.MiwsException miwsExec)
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

            return retFlg;
        }

        /// <summary>
        /// postProcessing
        /// </summary>
        /// <returns></returns>
        public override bool postProcessing()
        {
            bool retFlg = false;
            WzdPanelPageOptProxy _createpanel = null;
        
            ZenravikWebClientCom.MiwsExcept.MiwsException exceptObj =
                new ZenravikWebClientCom.MiwsExcept.MiwsException(NameOfExcClassMetod + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            try
            {
                exceptObj.NtLogOut((int)ZenravikWebClientCom.Commons.Commons.NtLogCnt.procIn,
                    ZenravikWebClientCom.Commons.Commons.NtLog_Message.proc);

                // Set to true only by the OK branch of GenerateEvent; after Cancel, or with no
                // click at all, the stored settings are left untouched.
                if (_isSaveData)
                {
                    _createpanel = (WzdPanelPageOptProxy)this._pnelPage;
             
                    // The shared in-memory settings are updated first, and the save below then
                    // writes that same object, so memory and file end up holding the same values.
                    InitData.Instance.ParamProxyInstance.propUse = _createpanel.ProxyUse;
                    InitData.Instance.ParamProxyInstance.propAccount = _createpanel.AccountUse;
                    InitData.Instance.ParamProxyInstance.propAddress = _createpanel.IpAddress;
                    InitData.Instance.ParamProxyInstance.propPortNumber = _createpanel.PortNumber;
                    InitData.Instance.ParamProxyInstance.propUser = _createpanel.UserName;
                    InitData.Instance.ParamProxyInstance.propPassword = _createpanel.Password;

                    // Runs only inside the OK branch and after all six fields have been copied.
                    InitData.Instance.XmlParmIOInstance.SaveXmlParam(InitData.Instance.ParamProxyInstance, true);
            
                }
                // Returns true even when nothing was saved, because skipping the save is a normal
                // outcome.
                retFlg = true;
            }
            catch (ZenravikWebClientCom.MiwsExcept.MiwsException miwsExec)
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

            return retFlg;
        }
        /// <summary>
        /// GenerateEventメソッド
        /// </summary>
        /// <param name="eventID"></param>
        public override void GenerateEvent(int eventID, object sender, EventArgs e)
        {
            ZenravikWebClientCom.MiwsExcept.MiwsException exceptObj =
                new ZenravikWebClientCom.MiwsExcept.MiwsException(NameOfExcClassMetod + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            try
            {
                exceptObj.NtLogOut((int)ZenravikWebClientCom.Commons.Commons.NtLogCnt.procIn,
                    ZenravikWebClientCom.Commons.Commons.NtLog_Message.proc);

                // Only the panel's OK and Cancel event IDs are handled; any other ID does nothing
                // beyond the entry and exit logs.
                if (eventID == WzdPanelPageOptProxy.EVENTID_CLICK_BTN_OK)
                {
                    // The flag is set before doNextEvent is called, so any postProcessing
                    // triggered from there sees the user's choice.
                    _isSaveData = true;
                    // Requires InstanceMainForm.WzdMainFormInterrupt to have been assigned; if it
                    // is null, a NullReferenceException is caught below and shown as a dialog.
                    BelroRa.InstanceMainForm.WzdMainFormInterrupt.doNextEvent();
                }
                else if (eventID == WzdPanelPageOptProxy.EVENTID_CLICK_BTN_CANCEL)
                {
                    // Cancel clears any earlier OK choice, so a later postProcessing skips the
                    // save.
                    _isSaveData = false;
                    BelroRa.InstanceMainForm.WzdMainFormInterrupt.doNextEvent();
                }
            }
            catch (ZenravikWebClientCom.MiwsExcept.MiwsException miwsExec)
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
    }
}
