// Stand-in for the maker's common library ZenravikWebClientCom, which no registry serves:
// only the members that BelroRa calls, written from its callers.
using ZenravikWebClientCom.XmlParam;

namespace ZenravikWebClientCom.Initialize
{
    /// <summary>
    /// The program's stored settings, each read from its XML file when first used.
    /// </summary>
    public sealed class InitData
    {
        private static readonly InitData _instance = new InitData();
        private readonly XmlParmIO _xmlParmIO = new XmlParmIO();
        private ParamProxy _paramProxy = null;

        private InitData()
        {
        }

        /// <summary>
        /// The one instance.
        /// </summary>
        public static InitData Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Reads and writes the XML files.
        /// </summary>
        public XmlParmIO XmlParmIOInstance
        {
            get { return _xmlParmIO; }
        }

        /// <summary>
        /// The stored proxy settings.
        /// </summary>
        public ParamProxy ParamProxyInstance
        {
            get
            {
                if (_paramProxy == null)
                {
                    _paramProxy = _xmlParmIO.LoadXmlParam<ParamProxy>();
                }
                return _paramProxy;
            }
        }
    }
}
