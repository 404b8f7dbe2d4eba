/*
 * Declares four interfaces of methods only: one hands an AbWzdCtrl to its implementer, one reports
 * a link click by integer index, and two group setup calls and next, back and update calls.
 */
using ZenravikWebClientCom;
namespace BelroRa
{
    public interface IfWzdPanelPageEvent
    {
        void setWzdCtrlInstance(AbWzdCtrl wzdCtlInstance);
    }

    public interface IfMiwsDataGridViewEvents
    {
        void doLinkClickEvent(int index);
    }

    public interface IfWzdMainForm
    {
        void CreateWzdMainFormCtrl();
        void CreateWzdCtrlManager();
        void setInstance2WzdMainFormCtrl();
        void setInstanceMainFormInterrupt();
    }

    public interface IfWzdMainFormInterrupt
    {
        void doNextEvent();
        void doBackEvent();
        void UpdateMainWindow();
    }
}
