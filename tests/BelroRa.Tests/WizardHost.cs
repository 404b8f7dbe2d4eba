/*
 * Builds a small wizard for tests. TestPage supplies pages whose hooks count their calls and
 * return a result the test can set. TestManager registers its Pages list in preCreateWzdCtrl, and
 * TestHost wires a new form, panel, buttons and TestController to that manager. TestHost is one
 * shared instance, set as InstanceMainForm.WzdMainFormInterrupt once in its static constructor, so
 * each test calls Start to replace the previous form and manager instead of making a host. Its
 * interrupt methods pass next, back and redisplay requests to the current controller.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

// The wizard keeps one host registered in InstanceMainForm and one form on screen at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelroRa.Tests
{
    /// <summary>
    /// A page of the tests' own: its panel is a UserControl named after its page number, and its
    /// hooks count their calls and return what the test sets.
    /// </summary>
    class TestPage : AbWzdCtrl
    {
        /// <summary>
        /// All three hooks return HookResult, so setting it false makes pre-, post- and restoration
        /// processing fail together; HookCalls adds up the calls of all three.
        /// </summary>
        public bool HookResult = true;
        public int HookCalls;

        public TestPage(int pageNo, int nextPageNo)
        {
            _propPageNo = pageNo;
            _propNextPageNo = nextPageNo;
        }

        public bool IsLast
        {
            set { _propIsLastPanel = value; }
        }

        protected override bool Core_CreatePanelPageInstance()
        {
            // The panel is named "page" plus the page number, e.g. "page3" for page 3, which
            // ShownPage reads back.
            _pnelPage = new UserControl { Name = "page" + _propPageNo };
            return true;
        }

        public override bool preProcessing()
        {
            HookCalls++;
            return HookResult;
        }

        public override bool postProcessing()
        {
            HookCalls++;
            return HookResult;
        }

        public override bool RestorationPanelPage()
        {
            HookCalls++;
            return HookResult;
        }
    }

    class TestManager : AbWzdCtrlManager
    {
        public readonly List<AbWzdCtrl> Pages = new List<AbWzdCtrl>();
        public bool PreCreateResult = true;

        protected override bool preCreateWzdCtrl()
        {
            // Every listed page is added before PreCreateResult is returned, so a false result
            // still leaves them registered.
            foreach (AbWzdCtrl page in Pages)
            {
                addTargetWzdCtrl(page);
            }
            return PreCreateResult;
        }

        /// <summary>
        /// Lets a test add a page itself and check what addTargetWzdCtrl returns.
        /// </summary>
        public bool AddPage(AbWzdCtrl page)
        {
            return addTargetWzdCtrl(page);
        }
    }

    class TestController : AbWzdMainFormCtrl
    {
    }

    /// <summary>
    /// The caller's part: a shown form with a panel and three buttons, and the one
    /// IfWzdMainFormInterrupt registered with InstanceMainForm, which steps the latest wizard.
    /// </summary>
    class TestHost : IfWzdMainFormInterrupt
    {
        static readonly TestHost Instance = new TestHost();
        public TestManager Manager;
        public TestController Controller;
        public Form Form;
        public Panel Panel;
        public int NextEvents;

        static TestHost()
        {
            InstanceMainForm.WzdMainFormInterrupt = Instance;
        }

        public static TestHost Start(params AbWzdCtrl[] pages)
        {
            TestHost host = Instance;
            // Only the previous form is disposed here; the manager and controller are simply
            // replaced by new ones.
            if (host.Form != null)
            {
                host.Form.Dispose();
            }
            host.Manager = new TestManager();
            host.Manager.Pages.AddRange(pages);
            host.Form = new Form();
            host.Panel = new Panel();
            host.Controller = new TestController
            {
                propForm = host.Form,
                propPanel = host.Panel,
                propNextButton = new Button(),
                propBackButton = new Button(),
                propCancelButton = new Button(),
                propWzdCtrlManager = host.Manager
            };
            host.Form.Controls.AddRange(new Control[] {
                host.Panel, host.Controller.propNextButton, host.Controller.propBackButton, host.Controller.propCancelButton });
            host.Form.Show();
            // Reset on each Start because the single host outlives each test.
            host.NextEvents = 0;
            return host;
        }

        public string ShownPage
        {
            // Reads the first control in Panel; with TestPage panels this gives e.g. "page2", and
            // it throws when Panel holds no controls.
            get { return Panel.Controls[0].Name; }
        }

        public void doNextEvent()
        {
            NextEvents++;
            // The manager's postProcessing runs before the controller moves to the next page.
            Manager.postProcessing();
            Controller.setNextPanelPage();
        }

        public void doBackEvent()
        {
            Controller.setBackPanelPage();
        }

        public void UpdateMainWindow()
        {
            Controller.setRedisplayPanelPage();
        }
    }
}
