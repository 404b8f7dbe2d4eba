/*
 * Runs the proxy page end to end. The test loads values into the shared ParamProxy from InitData,
 * shows them through preProcessing and edits the panel. It then checks the XML file written in the
 * application base directory. OK stores the panel's values and raises one next event; Cancel also
 * raises a next event but changes neither the file nor the stored object.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using ZenravikWebClientCom.Initialize;
using ZenravikWebClientCom.XmlParam;

namespace BelroRa.Tests
{
    public class ProxyStepTests
    {
        static void Click(Control panel, string button)
        {
            ((Button)panel.Controls.Find(button, true)[0]).PerformClick();
        }

        static string Saved(XDocument file, string name)
        {
            // Each setting is a child element of the root named after its property, holding its
            // value as text, such as "false".
            return file.Root.Element(name).Value;
        }

        [Fact]
        public void ShowsTheStoredSettingsAndStoresThePanelsOnOkOnly()
        {
            TestHost host = TestHost.Start(new WzdCtrlOptionProxy());
            host.Controller.create();
            // InitData.Instance is a single shared object, so values set here stay for any later
            // code that reads it.
            ParamProxy stored = InitData.Instance.ParamProxyInstance;
            stored.propUse = true;
            stored.propAccount = true;
            stored.propAddress = "proxy.local";
            stored.propPortNumber = "8080";
            stored.propUser = "alice";
            stored.propPassword = "secret";

            Assert.True(host.Manager.preProcessing());

            // The proxy page is the first control placed in the host panel.
            WzdPanelPageOptProxy panel = (WzdPanelPageOptProxy)host.Panel.Controls[0];
            Assert.Equal("OK", panel.Controls.Find("btnOK", true)[0].Text);
            Assert.True(panel.ProxyUse);
            Assert.True(panel.AccountUse);
            Assert.Equal("proxy.local", panel.IpAddress);
            Assert.Equal("8080", panel.PortNumber);
            Assert.Equal("alice", panel.UserName);
            Assert.Equal("secret", panel.Password);

            panel.ProxyUse = false;
            panel.IpAddress = "cache.local";
            panel.PortNumber = "3128";
            Click(panel, "btnOK");

            string path = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, stored.XmlFileName);
            XDocument file = XDocument.Load(path);
            // OK counts as one next event.
            Assert.Equal(1, host.NextEvents);
            Assert.Equal("false", Saved(file, "propUse"));
            Assert.Equal("cache.local", Saved(file, "propAddress"));
            Assert.Equal("3128", Saved(file, "propPortNumber"));
            Assert.Equal("alice", Saved(file, "propUser"));

            // The whole file text is kept so that Cancel can be checked to write nothing.
            string before = File.ReadAllText(path);
            panel.IpAddress = "other.local";
            Click(panel, "btnCancel");

            Assert.Equal(2, host.NextEvents);
            Assert.Equal(before, File.ReadAllText(path));
            // The object still holds the value saved by OK, so Cancel did not copy "other.local"
            // into it.
            Assert.Equal("cache.local", stored.propAddress);
        }
    }
}
