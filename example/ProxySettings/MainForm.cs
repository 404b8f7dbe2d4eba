/*
 * Builds and runs a one-page wizard window for proxy settings. Main has to follow a fixed order:
 * create the controller and the page manager, hand the controller the form, panel, buttons and
 * manager, register the form as the interrupt target, then call create and ShowPage before the
 * message loop starts. Next runs the current page's postProcessing before it asks the controller
 * to move. Every successful page change ends in ShowPage, which runs preProcessing on the page
 * that is now active.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BelroRa;

namespace ProxySettings
{
    /// <summary>
    /// The wizard's pages: the proxy-settings step as page 0.
    /// </summary>
    class ProxyWzdCtrlManager : AbWzdCtrlManager
    {
        /// <summary>
        /// The proxy page is the manager's only page, so it is page 0, and the result of
        /// addTargetWzdCtrl is passed straight back.
        /// </summary>
        protected override bool preCreateWzdCtrl()
        {
            return addTargetWzdCtrl(new WzdCtrlOptionProxy());
        }
    }

    class ProxyMainFormCtrl : AbWzdMainFormCtrl
    {
    }

    /// <summary>
    /// The host form: a panel for the page and the wizard's Next, Back and Cancel buttons.
    /// </summary>
    class MainForm : Form, IfWzdMainForm, IfWzdMainFormInterrupt
    {
        /// <summary>
        /// The page panel fills the top 285 of the 330-pixel client height, and the buttons sit
        /// below it at y 295 and are 25 high, ending at 320.
        /// </summary>
        private readonly Panel panel = new Panel { Location = new Point(0, 0), Size = new Size(400, 285) };
        /// <summary>
        /// The buttons are 85 wide with 5-pixel gaps: Back covers 130–215, Next 220–305 and Cancel
        /// 310–395 of the 400-pixel width.
        /// </summary>
        private readonly Button btnBack = new Button { Location = new Point(130, 295), Size = new Size(85, 25) };
        private readonly Button btnNext = new Button { Location = new Point(220, 295), Size = new Size(85, 25) };
        private readonly Button btnCancel = new Button { Location = new Point(310, 295), Size = new Size(85, 25) };
        private ProxyMainFormCtrl formCtrl;
        private ProxyWzdCtrlManager wzdCtrlManager;

        public MainForm()
        {
            Text = "Proxy settings";
            ClientSize = new Size(400, 330);
            Controls.AddRange(new Control[] { panel, btnBack, btnNext, btnCancel });
            btnNext.Click += (sender, e) => doNextEvent();
            btnBack.Click += (sender, e) => doBackEvent();
            // Cancel closes the form directly, so the page's postProcessing never runs for it.
            btnCancel.Click += (sender, e) => Close();
        }

        public void CreateWzdMainFormCtrl()
        {
            formCtrl = new ProxyMainFormCtrl();
        }

        public void CreateWzdCtrlManager()
        {
            wzdCtrlManager = new ProxyWzdCtrlManager();
        }

        public void setInstance2WzdMainFormCtrl()
        {
            // CreateWzdMainFormCtrl must run first, or formCtrl is null and this line throws
            // NullReferenceException. CreateWzdCtrlManager must also run first, or a null manager
            // is handed over.
            formCtrl.propForm = this;
            formCtrl.propPanel = panel;
            formCtrl.propNextButton = btnNext;
            formCtrl.propBackButton = btnBack;
            formCtrl.propCancelButton = btnCancel;
            formCtrl.propWzdCtrlManager = wzdCtrlManager;
        }

        public void setInstanceMainFormInterrupt()
        {
            // Publishes this form through InstanceMainForm's static WzdMainFormInterrupt property.
            InstanceMainForm.WzdMainFormInterrupt = this;
        }

        /// <summary>
        /// Shows the stored settings in the page that has come up.
        /// </summary>
        public void ShowPage()
        {
            wzdCtrlManager.preProcessing();
        }

        public void doNextEvent()
        {
            // The result of postProcessing is ignored, so the move is tried even when the page
            // reports failure.
            wzdCtrlManager.postProcessing();
            // A false result means no page change happened, so ShowPage is skipped.
            if (formCtrl.setNextPanelPage())
            {
                ShowPage();
            }
        }

        public void doBackEvent()
        {
            if (formCtrl.setBackPanelPage())
            {
                ShowPage();
            }
        }

        public void UpdateMainWindow()
        {
            // Redraws the current page; a false result leaves the page's preProcessing unrun.
            if (formCtrl.setRedisplayPanelPage())
            {
                ShowPage();
            }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            MainForm form = new MainForm();
            form.CreateWzdMainFormCtrl();
            form.CreateWzdCtrlManager();
            form.setInstance2WzdMainFormCtrl();
            form.setInstanceMainFormInterrupt();
            // create puts page 0 in the panel, and ShowPage then fills it with the stored
            // settings.
            form.formCtrl.create();
            form.ShowPage();
            Application.Run(form);
        }
    }

}
