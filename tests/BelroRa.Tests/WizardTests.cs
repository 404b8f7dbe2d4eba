/*
 * Tests the wizard controller and page manager with TestPage pages, each built from its own page
 * number and the number Next goes to. Covered: create showing page 0 with its button settings,
 * Next following page numbers and closing on a last page, and Back and redisplay skipping pages
 * marked not shown on Back. Also covered: page hooks reaching only the active page, and failure
 * results for a failed create, a missing page and a null page. GetNowProgress tracks how far along
 * the wizard is.
 */
using Xunit;

namespace BelroRa.Tests
{
    public class WizardTests
    {
        [Fact]
        public void CreateShowsPageZeroWithItsButtons()
        {
            // Page 0 hides Back, keeps Next enabled, disables Cancel and renames Next and Cancel.
            TestPage first = new TestPage(0, 1)
            {
                propIsBackButton = false,
                propIsNextButtonEnabled = true,
                propIsCancelButtonEnabled = false,
                propNameNextButton = "Go",
                propNameCancelButton = "Stop"
            };
            TestHost host = TestHost.Start(first, new TestPage(1, 0));

            host.Controller.create();

            Assert.Equal("page0", host.ShownPage);
            Assert.Single(host.Panel.Controls);
            // A false propIsBackButton hides Back rather than just disabling it.
            Assert.False(host.Controller.propBackButton.Visible);
            Assert.True(host.Controller.propNextButton.Visible);
            Assert.True(host.Controller.propNextButton.Enabled);
            Assert.False(host.Controller.propCancelButton.Enabled);
            Assert.Equal("Go", host.Controller.propNextButton.Text);
            Assert.Equal("Stop", host.Controller.propCancelButton.Text);
        }

        [Fact]
        public void NextFollowsTheNextPageNumberAndClosesOnTheLastPage()
        {
            TestPage first = new TestPage(0, 1);
            TestHost host = TestHost.Start(first, new TestPage(1, 0));
            host.Controller.create();
            bool closed = false;
            host.Form.FormClosed += (sender, e) => closed = true;

            Assert.True(host.Controller.setNextPanelPage());
            Assert.Equal("page1", host.ShownPage);
            Assert.Equal(1, host.Manager.GetNowProgress());

            // Next from page 1 leads back to page 0, yet progress stays 1, so progress is not a
            // count of Next presses.
            Assert.True(host.Controller.setNextPanelPage());
            Assert.Equal("page0", host.ShownPage);
            Assert.Equal(1, host.Manager.GetNowProgress());
            Assert.False(closed);

            // Once page 0 is marked last, Next closes the form and returns false.
            first.IsLast = true;
            Assert.False(host.Controller.setNextPanelPage());
            Assert.True(closed);
        }

        [Fact]
        public void BackPassesOverPagesNotShownOnBack()
        {
            // The Next chain is 0 → 1 → 3, so page 2 is never visited.
            TestHost host = TestHost.Start(
                new TestPage(0, 1), new TestPage(1, 3) { propIsDisplayBackCtrl = false },
                new TestPage(2, 0), new TestPage(3, 0));
            host.Controller.create();
            host.Controller.setNextPanelPage();
            host.Controller.setNextPanelPage();
            Assert.Equal("page3", host.ShownPage);
            Assert.Equal(2, host.Manager.GetNowProgress());

            // Back from page 3 would land on page 1, which is not shown on Back, so it moves on to
            // page 0 and progress drops from 2 to 0.
            Assert.True(host.Controller.setBackPanelPage());

            Assert.Equal("page0", host.ShownPage);
            Assert.Equal(0, host.Manager.GetNowProgress());
        }

        [Fact]
        public void RedisplayShowsTheCurrentPageOrGoesBackFromOneNotShownOnBack()
        {
            TestPage second = new TestPage(1, 0);
            TestHost host = TestHost.Start(new TestPage(0, 1), second);
            host.Controller.create();
            host.Controller.setNextPanelPage();
            // Emptying the panel lets the test see that redisplay puts the current page back.
            host.Panel.Controls.Clear();

            Assert.True(host.Controller.setRedisplayPanelPage());
            Assert.Equal("page1", host.ShownPage);

            // Once the current page is not shown on Back, redisplay moves back to page 0 instead.
            second.propIsDisplayBackCtrl = false;
            Assert.True(host.Controller.setRedisplayPanelPage());
            Assert.Equal("page0", host.ShownPage);
        }

        [Fact]
        public void PageHooksRunOnTheActivePageAndReportItsFailure()
        {
            TestPage first = new TestPage(0, 1);
            TestPage second = new TestPage(1, 0);
            TestHost host = TestHost.Start(first, second);
            host.Controller.create();
            host.Controller.setNextPanelPage();

            Assert.True(host.Manager.preProcessing());
            Assert.True(host.Manager.postProcessing());
            Assert.True(host.Manager.RestorationPanelPage());
            // Each of the three hooks ran once on page 1, the active page, and none ran on page 0.
            Assert.Equal(3, second.HookCalls);
            Assert.Equal(0, first.HookCalls);

            second.HookResult = false;
            Assert.False(host.Manager.preProcessing());
            Assert.False(host.Manager.postProcessing());
            Assert.False(host.Manager.RestorationPanelPage());
        }

        [Fact]
        public void CreateFailsWhenPreCreateFails()
        {
            TestHost host = TestHost.Start(new TestPage(0, 1));
            // The failing preCreate result must be set before create is called.
            host.Manager.PreCreateResult = false;

            Assert.False(host.Manager.create());
        }

        [Fact]
        public void NextToAMissingPageFailsAndKeepsThePanel()
        {
            // Page 0's Next points at page 5, which does not exist, so Next fails and page 0 stays
            // shown with progress 0.
            TestHost host = TestHost.Start(new TestPage(0, 5));
            host.Controller.create();

            Assert.False(host.Controller.setNextPanelPage());

            Assert.Equal("page0", host.ShownPage);
            Assert.Equal(0, host.Manager.GetNowProgress());
        }

        [Fact]
        public void AddingNoPageFails()
        {
            TestHost host = TestHost.Start(new TestPage(0, 1));
            host.Manager.create();

            // A null page is refused.
            Assert.False(host.Manager.AddPage(null));
        }
    }
}
