/*
 * Runs a multi-page wizard. Page controllers (AbWzdCtrl) go into a table keyed by page number
 * while create() runs its abstract preCreateWzdCtrl step, and create() then initializes them in
 * key order. After that, a history list decides which page is showing: its last entry is the
 * active page. getDefaultPanelPage pushes page 0, getNextPanelPage pushes the page named by the
 * active page's next-page number, and getBackPanelPage pops entries until a back target is on top,
 * moving a progress counter as it goes. The button queries and the pre/post processing calls
 * forward to the active page. The methods with bodies, apart from GetNowProgress and the
 * constructor, catch their own errors, pass them to MiwsException output and return a fallback
 * value.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Media;
using ZenravikWebClientCom;
using ZenravikWebClientCom.MiwsConst;
using ZenravikWebClientCom.MiwsExcept;

namespace BelroRa {
	public abstract class AbWzdCtrlManager {
		/// <summary>
		/// Private and set only by the constructor, so subclasses keep this prefix; every
		/// MiwsException built here joins it with the method name.
		/// </summary>
		string objName;			// オブジェクト名
		/// <summary>
		/// Keys are each controller's propPanelPageNo, and lookups use plain page numbers (0, a
		/// loop index, or propNextPanelPageNo); a missing key yields null rather than an exception.
		/// </summary>
		protected Hashtable m_wzdHashtable;						//保持するウィザードインスタンスのハッシュテーブルのオブジェクト
		/// <summary>
		/// Holds AbWzdCtrl objects, not numbers, and is used as a stack: the last element is the
		/// active page for getActiveWzdCtrl and everything built on it.
		/// </summary>
		protected ArrayList m_processPageNo;					//戻るボタン押下時に表示する画面のArrayList
		/// <summary>
		/// Starts at the int default 0 and is changed only by getNextPanelPage and
		/// getBackPanelPage; create does not reset it.
		/// </summary>
		protected int m_nowProgress;							//現在の進捗度
		/// <summary>
		/// Within this class it is written only in getNextPanelPage, where it receives ToString()
		/// of the page being moved to.
		/// </summary>
		protected string m_beforActiveWzdName;					//直前に実行されたウィザードインスタンスのクラス名（直前フォーム名を取得するために使用）

		#region create
		/// <summary>
		/// ウィザードインスタンスを生成する前処理。
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		protected abstract bool preCreateWzdCtrl();

		/// <summary>
		/// ウィザードインスタンスを生成する（必要に応じてオーバーライド）。
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		public virtual bool create() {
			const string METHOD_NAME = "create()";

			// Each method builds its own MiwsException, logs start and end, and throws that object
			// into its own catch after SetParameter has chosen an output mode; any other exception
			// gets its message shown in a dialog, so callers see only the return value.
			MiwsException err = new MiwsException(objName + METHOD_NAME);

			bool ret = false;
			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				//保持するウィザードインスタンスのハッシュテーブルにウィザード情報を初期化します
				m_wzdHashtable = new Hashtable();
				// Both collections are replaced with new empty instances, which drops any earlier
				// history. Any page that the loop below initializes must therefore be registered
				// by preCreateWzdCtrl, for example through addTargetWzdCtrl.
				m_wzdHashtable.Clear();

				//戻るボタン押下時に表示する画面情報を初期化します
				m_processPageNo = new ArrayList();
				m_processPageNo.Clear();

				//ウィザードインスタンス生成前処理を実施します
				if(!preCreateWzdCtrl()){
					err.SetParameter(MiwsException.OUT_MODE_ERROUT,this.GetType().FullName+ComDefine.MSG_INSTANCE_FAILURE);
					throw err;
				}

				// 生成したインスタンスを初期化します。
				int nCnt = m_wzdHashtable.Count;
				// The loop index is used as the table key, so page numbers must be exactly
				// 0..Count-1. For example, if pages 0, 1 and 3 are registered, Count is 3 and
				// lookup 2 returns null. initTargetWzdCtrl then fails, and create returns false.
				for(int i = 0; i < nCnt; i++ ){
					if(!initTargetWzdCtrl(i)){
						err.SetParameter(MiwsException.OUT_MODE_ERROUT,ComDefine.MSG_ERRMSGBOX_PROCESS_FAILURE);
						throw err;
					}
				}

				// Reached only when preprocessing and every page initialization returned true.
				ret = true;
			}catch( MiwsException errOut ){
				errOut.NtOutwithMode();
			}catch( Exception exc ){
				err.SetParameter( exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}
			return(ret);
		}

		/// <summary>
		/// ウィザードインスタンスを初期化する
		/// </summary>
		/// <param name="id">画面番号</param>
		/// <returns>成功時…true、失敗時…false</returns>
		protected bool initTargetWzdCtrl(int id){
			const string METHOD_NAME = "initTargetWzdCtrl()";
			bool ret = false;
			AbWzdCtrl _con;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			// If the id is not in the table, the cast gives null and calling initWzdCtrl throws
			// NullReferenceException; the generic handler then shows it and the method returns
			// false.
			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				//ウィザード画面のインスタンスをHashTableから取得します
				_con = (AbWzdCtrl)m_wzdHashtable[id];

				//一時記憶画面情報を初期化します
				if(!_con.initWzdCtrl()){
					err.SetParameter(MiwsException.OUT_MODE_ERROUT,METHOD_NAME+ComDefine.MSG_ERRMSGFILE_FAILURE);
					throw err;
				}

				ret = true;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}

		/// <summary>
		/// ウィザード情報をハッシュテーブルに登録する（必要に応じてオーバーライド）。
		/// </summary>
		/// <param name="_con">登録するウィザード情報</param>
		/// <returns>成功時…true、失敗時…false</returns>
		protected virtual bool addTargetWzdCtrl(AbWzdCtrl _con){
			const string METHOD_NAME = "addTargetWzdCtrl()";

			bool ret = false;
			MiwsException err = new MiwsException(objName + METHOD_NAME);
			try{
				// Hashtable.Add throws ArgumentException on a duplicate page number, so the first
				// registration is kept and this returns false. The table exists only after create
				// has allocated it; before that the call fails with a null reference.
				err.NtLogOut(1, ComDefine.METHOD_START);

				//引数のチェックを行います。
				if(_con == null){
					err.SetParameter(MiwsException.OUT_MODE_ERROUT,METHOD_NAME+ComDefine.MSG_ERRMSGFILE_ARGUMENT_NULL);
					throw err;
				}

				//ウィザード情報をハッシュテーブルに登録します
				m_wzdHashtable.Add(_con.propPanelPageNo, _con);

				ret = true;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}
		#endregion

		#region ウィザード処理実行制御処理
		/// <summary>
		/// 起動画面を生成する直前に実施する処理。(字色の変更、テキストの文字数制限など）
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		public virtual bool preProcessing() {
			const string METHOD_NAME = "preProcessing()";

			AbWzdCtrl _con;
			string msg = null;
			bool ret = false;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				//現アクティブウィンドウを取得
				_con = getActiveWzdCtrl();

				// Forwards to the page on top of the history. A false result becomes a
				// MiwsException whose message carries that page's number. An empty history yields
				// null here, and the failed call also ends in false.
				if(!_con.preProcessing()){
					msg = String.Format(ComDefine.MSG_ERRMSGFILE_PRE_PROCESSING_FAILURE,_con.propPanelPageNo);
					err.SetParameter(MiwsException.OUT_MODE_ERROUT,msg);
					throw err;
				}

				ret = true;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}
		/// <summary>
		/// 起動画面を生成した直後に実施する処理。(字色の変更、ボタンの有効/無効の切替など）
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		public virtual bool postProcessing(){
			const string METHOD_NAME = "postProcessing()";

			AbWzdCtrl _con;
			string msg = null;

			bool ret = false;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				//現アクティブウィンドウを取得
				_con = getActiveWzdCtrl();

				// Same delegation as preProcessing, calling the active page's postProcessing and
				// formatting its page number into the failure message.
				if(!_con.postProcessing()){
					msg = string.Format(ComDefine.MSG_ERRMSGFILE_POST_PROCESSING_FAILURE, _con.propPanelPageNo);
					err.SetParameter(MiwsException.OUT_MODE_ERROUT,msg);
					throw err;
				}

				ret = true;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}
		/// <summary>
		/// 起動画面を再生成した直後に実施する処理。(字色の変更、ボタンの有効/無効の切替など）
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		public virtual bool RestorationPanelPage() {
			const string METHOD_NAME = "RestorationPanelPage()";

			AbWzdCtrl _con;
			string msg = null;
			bool ret = false;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				//現アクティブ画面を取得
				_con = getActiveWzdCtrl();

				// Same delegation again for the active page's RestorationPanelPage; no history or
				// progress state changes.
				if(!_con.RestorationPanelPage()){
					msg = string.Format(ComDefine.MSG_ERRMSGFILE_RESTORATION_PN_FAILURE, _con.propPanelPageNo);
					err.SetParameter(MiwsException.OUT_MODE_ERROUT,msg);
					throw err;
				}

				ret = true;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}
		#endregion


		#region ウィザードパネルページインスタンス取得
		/// <summary>
		/// 先頭画面のインスタンス(UserControl)を返却
		/// </summary>
		/// <returns>正常時…UserControl型のインスタンス/異常時…null</returns>
		public virtual UserControl getDefaultPanelPage(){
			const string METHOD_NAME = "getDefaultPanelPage()";

			AbWzdCtrl _con;
			UserControl userCtrl = null;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			// Appends page 0 to the history without clearing it. Called once right after create,
			// it leaves a one-entry history, which IsFirstPanelPage reports as first. If key 0 is
			// missing, null is appended and the page fetch fails, returning null.
			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				//先頭のウィザード情報をHashtableから取得する
				_con = (AbWzdCtrl)m_wzdHashtable[0];

				//表示画面情報に登録
				addProcessPageNo(_con);

				userCtrl = _con.getPanelPageInstance();
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( userCtrl );
		}

		/// <summary>
		/// 最終保存済みの現画面を返却（起動画面の再生成で利用）
		/// </summary>
		/// <returns>正常時…UserControl型のインスタンス/異常時…null</returns>
		public virtual UserControl getRedisplayPanelPage(){
			const string METHOD_NAME = "getRedisplayPanelPage()";

			AbWzdCtrl _con;
			UserControl userCtrl = null;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try {
				err.NtLogOut(1, ComDefine.METHOD_START);

				_con = getActiveWzdCtrl();
				// If the active page is not a back target, the whole back walk runs, popping
				// history and lowering progress; otherwise its page is returned with no state
				// change.
				if( !_con.propIsDisplayBackCtrl ){
					//前画面へ戻る処理を再処理し直す
					userCtrl = getBackPanelPage();
				}else{
					userCtrl = _con.getPanelPageInstance();
				}

			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( userCtrl );
		}

		/// <summary>
		/// 次画面のインスタンスを取得します
		/// 現画面のFormを終了して、次のFromのインスタンス(UserControl)を返却
		/// </summary>
		/// <returns>正常時…UserControl型のインスタンスを返却 異常時…null</returns>
		public virtual UserControl getNextPanelPage(){
			const string METHOD_NAME = "getNextPanelPage()";

			AbWzdCtrl _conNow;
			AbWzdCtrl _conNext;
			UserControl userCtrl = null;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			// Reads the active page's propNextPanelPageNo and uses it as the table key for the
			// target. Progress changes and the push happen only after the target is found.
			try{
				// Progress trace from 3: next page 5 gives 4; next page 2 leaves 3 because the
				// back path adjusts progress itself; next page 0 adds 1 then removes 1, leaving 3.
				err.NtLogOut(1, ComDefine.METHOD_START);

				//現表示CTRLを取得
				_conNow = getActiveWzdCtrl();

				//現画面で設定した遷移先画面番号を指定して、Hashtableから次画面のインスタンスを取得する
				_conNext = (AbWzdCtrl)m_wzdHashtable[_conNow.propNextPanelPageNo];	//現画面で設定した正常時の遷移画面情報を取得する。（この時点での情報のみ取得して状態の保持は行わない）

				//返却ウィザードが存在しない場合
				if(_conNext == null){
					// A missing target leaves history, progress and m_beforActiveWzdName
					// untouched, and the method returns null. An empty history makes _conNow null,
					// and the generic handler reports that.
					err.SetParameter(MiwsException.OUT_MODE_ERROUT,ComDefine.MSG_ERROR_NO_NEXTPAGE);
					throw err;
				}

				//直前画面情報を現ウィザードから取得した遷移先情報が２（戻る処理）ではない場合、
				if(_conNow.propNextPanelPageNo != 2){
					//（戻るの動きはこっちで位置を戻してるから戻るの時は無視しているところ）
					//戻るの時以外は、直前画面情報を現行画面の表示位置にする
					m_nowProgress = m_nowProgress + 1;
				}

				//現画面で正常(完了ボタン)ボタン押下の場合
				if(_conNow.propNextPanelPageNo == 0){
					//点灯位置を1画面ずらす
					m_nowProgress = m_nowProgress - 1;
				}

				// 遷移先のWZD情報をメンバ変数へセットする
				m_beforActiveWzdName = _conNext.ToString();
				
				// 表示画面情報に登録
				addProcessPageNo(_conNext);

				// The target is now the last history entry, so every later button query and
				// processing call applies to it.
				userCtrl = _conNext.getPanelPageInstance();		//遷移UserControlインスタンスを取得する（メソッド内で現UserCtrl情報の保持を行う）
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( userCtrl );
		}
		
		/// <summary>
		/// 前画面のインスタンスを取得します
		/// 現画面のFormを終了して、前のFromのインスタンス(UserControl)を返却
		/// </summary>
		/// <returns>正常時…UserControl型のインスタンスを返却 異常時…null</returns>
		public virtual UserControl getBackPanelPage(){
			const string METHOD_NAME = "getBackPanelPage()";

			AbWzdCtrl _con = null;
			UserControl userCtrl = null;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			// Pops the current page, then keeps popping until the top entry has
			// propIsDisplayBackCtrl true. If none qualifies, the loop ends on an empty list and
			// _con still holds the last entry inspected, already removed, whose page is returned.
			// If the first pop empties the list, _con stays null and the method returns null.
			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				//現表示パネルを非表示状態にする
				removeProcessPageNo();

				// Example: history [A(back), B(not back), C], progress 2. Popping C gives 1,
				// popping B gives 0, A stops the loop, and A's page is returned.
				m_nowProgress = m_nowProgress - 1;

				//戻り先の画面を取得。
				while( m_processPageNo.Count != 0 ){
					//現表示CTRLを取得し、前画面へ戻る対象の画面だった時はループを抜ける
					_con = getActiveWzdCtrl();
					// The entry is only inspected here, not removed, so a qualifying page stays in
					// the history as the new active page.
					if( _con.propIsDisplayBackCtrl ){
						break;
					}
					//現表示パネルを非表示状態にする
					removeProcessPageNo();
					m_nowProgress = m_nowProgress - 1;
				}

				//取得して該当画面を表示させるためのUserControlを戻り値にセット
				userCtrl = _con.getPanelPageInstance();
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( userCtrl );
		}

		/// <summary>
		/// 戻れる画面がないかの判定
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		public virtual bool IsFirstPanelPage(){
			const string METHOD_NAME = "IsFirstPanelPage()";

			bool ret = true;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			// Counts history entries: zero or one means there is nothing to go back to. ret starts
			// true, so a failure such as a null history before create also reports true.
			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				// 最初の画面だったら true が返ってくる
				if(m_processPageNo.Count <= 1){
					ret = true;
				}else{
					ret = false;
				}
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}

		/// <summary>
		/// 最終画面判定
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		public virtual bool IsLastPanelPages(){
			const string METHOD_NAME = "IsLastPanelPages()";

			bool ret = true;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				// Comes straight from the active page; if there is none, the null dereference is
				// handled and the initial true is returned.
				ret = getActiveWzdCtrl().propIsLastPanel;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}

		/// <summary>
		/// バックグラウンド処理判定
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		public virtual bool IsProcBackground(){
			const string METHOD_NAME = "IsProcBackground()";

			bool ret = false;
			
			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				// Unlike the other queries, the fallback here is false when the active page cannot
				// be read.
				ret = getActiveWzdCtrl().IsProcBackgound();
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}
		#endregion

		#region ボタン制御処理
		/// <summary>
		/// 次ボタン－機能 有効化判定
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		public virtual bool IsNextButton(){
			const string METHOD_NAME = "IsNextButton()";

			bool ret = true;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				// This and the two queries that follow read a flag from the active page and fall
				// back to true if it cannot be read.
				ret = getActiveWzdCtrl().propIsNextButton;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}

		/// <summary>
		/// 戻るボタン－機能 有効化判定
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		public virtual bool IsBackButton(){
			const string METHOD_NAME = "IsBackButton()";

			bool ret = true;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				ret = getActiveWzdCtrl().propIsBackButton;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}

		/// <summary>
		/// キャンセルボタン－機能 有効化判定
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		public virtual bool IsCancelButton(){
			const string METHOD_NAME = "IsCancelButton()";

			bool ret = true;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				ret = getActiveWzdCtrl().propIsCancelButton;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}

		/// <summary>
		/// 次ボタン 即時的な有効化設定
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		public virtual bool IsNextButtonEnabled(){
			const string METHOD_NAME = "IsNextButtonEnabled()";

			bool ret = true;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				// These three enabled-state queries also default to true, so a failure reports the
				// button as enabled.
				ret = getActiveWzdCtrl().propIsNextButtonEnabled;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}

		/// <summary>
		/// 戻るボタン 即時的な有効化設定
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		public virtual bool IsBackButtonEnabled(){
			const string METHOD_NAME = "IsBackButtonEnabled()";

			bool ret = true;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				ret = getActiveWzdCtrl().propIsBackButtonEnabled;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}

		/// <summary>
		/// キャンセルボタン 即時的な有効化設定
		/// </summary>
		/// <returns>成功時…true、失敗時…false</returns>
		public virtual bool IsCancelButtonEnabled(){
			const string METHOD_NAME = "IsCancelButtonEnabled()";

			bool ret = true;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				ret = getActiveWzdCtrl().propIsCancelButtonEnabled;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}

		/// <summary>
		/// 表示UserControlのボタン制御
		/// </summary>
		public virtual void changeButtonDisplay(){
			const string METHOD_NAME = "changeButtonDisplay()";

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			// Forwards to the active page's changeFormButtun; with an empty history the null call
			// is handled and nothing changes.
			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				//現在の画面のボタンを変更する
				getActiveWzdCtrl().changeFormButtun();
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}
		}

		/// <summary>
		/// 現在のUserControlの戻るボタンの名前を返す
		/// </summary>
		/// <returns>成功時…ボタン名、失敗時…""</returns>
		public virtual string getBackButtonName(){
			const string METHOD_NAME = "getBackButtonName()";

			string ret = "";

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				// The three name getters return "" when no active page can be read.
				ret = getActiveWzdCtrl().propNameBackButton;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}

		/// <summary>
		/// 現在のUserControlの次ボタンの名前を返す
		/// </summary>
		/// <returns>成功時…ボタン名、失敗時…""</returns>
		public virtual string getNextButtonName(){
			const string METHOD_NAME = "getNextButtonName()";

			string ret = "";

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				ret = getActiveWzdCtrl().propNameNextButton;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}

		/// <summary>
		/// 現在のUserControlのキャンセルボタンの名前を返す
		/// </summary>
		/// <returns>成功時…ボタン名、失敗時…""</returns>
		public virtual string getCancelButtonName(){
			const string METHOD_NAME = "getCancelButtonName()";

			string ret = "";

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				ret = getActiveWzdCtrl().propNameCancelButton;
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( ret );
		}

		#endregion

		#region 表示画面情報管理
		/// <summary>
		/// 表示画面情報にウィザード情報を追加する
		/// </summary>
		/// <param name="_con">追加するウィザード情報</param>
		protected virtual void addProcessPageNo(AbWzdCtrl _con){
			const string METHOD_NAME = "addProcessPageNo()";

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			// Appends without a duplicate check, and null is accepted; the new entry becomes the
			// active page.
			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				//表示画面情報の末尾に追加する
				m_processPageNo.Add(_con);
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}
		}

		/// <summary>
		/// 表示画面情報から現画面を削除する
		/// </summary>
		protected virtual void removeProcessPageNo(){
			const string METHOD_NAME = "removeProcessPageNo()";

			int nCnt = 0;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				//表示画面情報の末尾を削除する
				nCnt = m_processPageNo.Count;
				// On an empty list the index is -1, so RemoveAt throws ArgumentOutOfRangeException
				// and it is handled here. The caller still adjusts progress.
				m_processPageNo.RemoveAt(nCnt - 1);
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}
		}

		/// <summary>
		/// 現在表示中のウィザード情報を取得する
		/// </summary>
		/// <returns>正常時…ウィザード情報/異常時…null</returns>
		protected virtual AbWzdCtrl getActiveWzdCtrl(){
			const string METHOD_NAME = "getActiveWzdCtrl()";

			int nCnt = 0;
			AbWzdCtrl _con = null;

			MiwsException err = new MiwsException(objName + METHOD_NAME);

			try{
				err.NtLogOut(1, ComDefine.METHOD_START);

				//表示画面情報の末尾を取得する
				nCnt = m_processPageNo.Count;
				// Reads the last entry without removing it. An empty list gives index -1, which is
				// handled, and null is returned, which the callers then dereference.
				_con = (AbWzdCtrl)m_processPageNo[nCnt - 1];
			}catch(MiwsException errOut){
				errOut.NtOutwithMode();
			}catch(Exception exc){
				err.SetParameter(exc.Message);
				err.NtErrOutWithDialog();
			}finally{
				err.NtLogOut(1, ComDefine.METHOD_END);
			}

			return( _con );
		}
		#endregion

		/// <summary>
		/// 現在の進捗を返す
		/// </summary>
		/// <returns>進捗度</returns>
		public virtual int GetNowProgress(){
			//現在の進捗を返す
			return m_nowProgress;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected AbWzdCtrlManager(){
			// The only place objName is set; subclasses construct through this protected
			// constructor.
			objName = "AbWzdCtrlManager.";
		}
	}
}
