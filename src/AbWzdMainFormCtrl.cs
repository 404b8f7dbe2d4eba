/*
 * Runs a wizard dialog by swapping the UserControl shown in a host panel and keeping the Back,
 * Next and Cancel buttons in step with state reported by an AbWzdCtrlManager. The form, panel,
 * buttons and manager are set through properties and must all be assigned before create is called,
 * since the methods use them without null checks. Each navigation method asks the manager for a
 * page, makes it the panel's only child, then calls setButtonDisplay so button visibility, enabled
 * state and captions match the new page. Each method logs entry and exit through MiwsException and
 * reports its own errors instead of rethrowing, so the bool methods signal failure only by
 * returning false.
 */
namespace BelroRa {
#region using
using System;
using System.Windows.Forms;

using ZenravikWebClientCom;
using ZenravikWebClientCom.MiwsExcept;


#endregion
public abstract class AbWzdMainFormCtrl {

    /// <summary>
    /// Prefixed to each method name to label that method's log entries.
    /// </summary>
    private String className = "AbWzdMainFormCtrl";

    protected Form              panelFrame;
    protected Panel             panel;
    protected Button            mNextButton;
    protected Button            mBackButton;
    protected Button            mCancelButton;

    protected AbWzdCtrlManager        mWzdCtrlManager;


    public AbWzdCtrlManager propWzdCtrlManager {
        set { mWzdCtrlManager = value; }
        get { return mWzdCtrlManager;  }
    }

    public  Form propForm {
        set { panelFrame = value ;  }
        get { return panelFrame  ; }
    }

    public Panel propPanel {
        set { panel = value ; }
        get { return panel  ; }
    }

    public Button propCancelButton {
        set { mCancelButton = value ; }
        get { return mCancelButton  ; }
    }

    
    public Button propNextButton {
        set { mNextButton = value ; }
        get { return mNextButton  ; }
    }

    public Button propBackButton {
        set { mBackButton = value ; }
        get { return mBackButton  ; }
    }

    

    public AbWzdMainFormCtrl() {
    }

    /// <summary>
    /// Initializes the manager and shows its default page; if the manager's create returns false,
    /// the panel and buttons are left unchanged.
    /// </summary>
    public virtual void create() {

        String strMethodName = className + ":" + "create";
        MiwsException excLogError = new MiwsException(strMethodName);

        try {
            excLogError.NtLogOut ( 1, "step1-2" );

            // excLogError is thrown here and caught by the first catch below, where NtOutwithMode
            // reports it.
            if (! propWzdCtrlManager.create()){
                excLogError.SetParameter ( MiwsException.OUT_MODE_ERROUT, "?????•" ) ;
                throw excLogError;
            }

            UserControl lpUserPanel = propWzdCtrlManager.getDefaultPanelPage();

            // Clearing first keeps exactly one page in the panel; without it, pages would pile up
            // in Controls.
            panel.Controls.Clear();
            panel.Controls.Add(lpUserPanel );

            setButtonDisplay();

        } catch (MiwsException exc) {
            exc.NtOutwithMode();

        } catch (Exception exc) {
            excLogError.SetParameter ( exc.Message )  ;
            excLogError.NtErrOutWithDialog () ;
        } finally { excLogError.NtLogOut ( 1, "step4-2" ); }
    }

    /// <summary>
    /// Returns true only when the manager supplies a previous page and it has been installed; a
    /// null page is reported as an error and the current page stays in place.
    /// </summary>
    public virtual bool setBackPanelPage() {

        String strMethodName = className + ":" + "setBackPanelPage";
        MiwsException excLogError = new MiwsException(strMethodName);

        bool lbRet = false;

        try {

            excLogError.NtLogOut ( 1, "step1-2" );

            UserControl lpUserPanel = mWzdCtrlManager.getBackPanelPage();
            if ( lpUserPanel == null ) {
                excLogError.SetParameter ( MiwsException.OUT_MODE_ERROUT, "前画面ページなし" ) ;
                throw excLogError;
            }

            panel.Controls.Clear();
            panel.Controls.Add(lpUserPanel );

            setButtonDisplay();

            lbRet = true;
        } catch (MiwsException exc) {
            exc.NtOutwithMode();
        } catch (Exception exc) {
            excLogError.SetParameter ( exc.Message )  ;
            excLogError.NtErrOutWithDialog () ;
        } finally { excLogError.NtLogOut ( 1, "step4-2" ); }
        return lbRet;
    }

    /// <summary>
    /// Returns false both when the wizard finishes and when it fails. The caller must therefore not
    /// treat false alone as an error.
    /// </summary>
    public virtual bool setNextPanelPage() {

        String strMethodName = className + ":" + "setNextPanelPage";
        MiwsException excLogError = new MiwsException(strMethodName);

        bool lbRet = false;

        try {

            excLogError.NtLogOut ( 1, "step1-2" );

            // On the last page the form is closed instead of advancing. Subclasses can override
            // lastPanelPageProcess to change this test.
            if ( lastPanelPageProcess() ) {
                lbRet = false;
                propForm.Close();

            } else {
                UserControl lpUserPanel = mWzdCtrlManager.getNextPanelPage();
                if ( lpUserPanel == null ) {
                    excLogError.SetParameter ( MiwsException.OUT_MODE_ERROUT, "次画面ページなし" ) ;
                    throw excLogError;
                }


                panel.Controls.Clear();
                panel.Controls.Add(lpUserPanel );

                // Only forward navigation calls changeButtonDisplay, and it comes before
                // setButtonDisplay. This order lets the manager update button state for the new
                // page before that state is read.
                mWzdCtrlManager.changeButtonDisplay() ;

                setButtonDisplay();
                lbRet = true;
            }
        } catch (MiwsException exc) {
            exc.NtOutwithMode();
        } catch (Exception exc) {
            excLogError.SetParameter ( exc.Message )  ;
            excLogError.NtErrOutWithDialog () ;
        } finally { excLogError.NtLogOut ( 1, "step4-2" ); }
        return lbRet;
    }

    /// <summary>
    /// Shows the page the manager returns for redisplay, without calling changeButtonDisplay. The
    /// button state the manager already holds is applied as it is.
    /// </summary>
    public virtual bool setRedisplayPanelPage() {

        String strMethodName = className + ":" + "setRedisplayPanelPage";
        MiwsException excLogError = new MiwsException(strMethodName);

        bool lbRet = false;

        try {

            excLogError.NtLogOut ( 1, "step1-2" );

            UserControl lpUserPanel = mWzdCtrlManager.getRedisplayPanelPage();
            if ( lpUserPanel == null ) {
                excLogError.SetParameter ( MiwsException.OUT_MODE_ERROUT, "次画面ページなし" ) ;
                throw excLogError;
            }

            panel.Controls.Clear();
            panel.Controls.Add(lpUserPanel );

            setButtonDisplay();
            lbRet = true;
        } catch (MiwsException exc) {
            exc.NtOutwithMode();
        } catch (Exception exc) {
            excLogError.SetParameter ( exc.Message )  ;
            excLogError.NtErrOutWithDialog () ;
        } finally { excLogError.NtLogOut ( 1, "step4-2" ); }
        return lbRet;
    }

    /// <summary>
    /// True only when the manager reports the last page. If that check throws, the error is
    /// reported and false is returned, so setNextPanelPage goes on to request a next page instead
    /// of closing.
    /// </summary>
    virtual protected bool lastPanelPageProcess() {

        String strMethodName = className + ":" + "lastPanelPageProcess";
        MiwsException excLogError = new MiwsException(strMethodName);

        bool lbRet = false;

        try {

            excLogError.NtLogOut ( 1, "step1-2" );

            if ( mWzdCtrlManager.IsLastPanelPages() ) {
                lbRet = true;
            }


        } catch (MiwsException exc) {
            exc.NtOutwithMode();
        } catch (Exception exc) {
            excLogError.SetParameter ( exc.Message )  ;
            excLogError.NtErrOutWithDialog () ;
        } finally { excLogError.NtLogOut ( 1, "step4-2" ); }
        return lbRet;

    }

    /// <summary>
    /// Copies visibility, enabled state and caption for all three buttons from the manager. If one
    /// getter throws, the assignments before it stay applied and the rest are skipped.
    /// </summary>
    public void setButtonDisplay(){

        String strMethodName = className + ":" + "setButtonDisplay";
        MiwsException excLogError = new MiwsException(strMethodName);

        try {

            excLogError.NtLogOut ( 1, "step1-2" );

            mBackButton.Visible   = propWzdCtrlManager.IsBackButton  () ;
            mNextButton.Visible   = propWzdCtrlManager.IsNextButton  () ;
            mCancelButton.Visible = propWzdCtrlManager.IsCancelButton() ;

            mBackButton.Enabled   = propWzdCtrlManager.IsBackButtonEnabled   () ;
            mNextButton.Enabled   = propWzdCtrlManager.IsNextButtonEnabled   () ;
            mCancelButton.Enabled = propWzdCtrlManager.IsCancelButtonEnabled () ;

            mBackButton.Text   = propWzdCtrlManager.getBackButtonName  () ;
            mNextButton.Text   = propWzdCtrlManager.getNextButtonName  () ;
            mCancelButton.Text = propWzdCtrlManager.getCancelButtonName() ;

        } catch (MiwsException exc) {
            exc.NtOutwithMode();
        } catch (Exception exc) {
            excLogError.SetParameter ( exc.Message )  ;
            excLogError.NtErrOutWithDialog () ;
        } finally { excLogError.NtLogOut ( 1, "step4-2" ); }
    }

}

}
