// Stand-in for the maker's common library ZenravikWebClientCom, which no registry serves:
// only the members that BelroRa calls, written from its callers.
using System;
using System.IO;
using System.Xml.Serialization;

namespace ZenravikWebClientCom.XmlParam
{
    /// <summary>
    /// Base class of the stored settings; each kind is kept in its own XML file in the program's
    /// folder.
    /// </summary>
    public abstract class AbXmlParam
    {
        /// <summary>
        /// Name of the XML file in the program's folder.
        /// </summary>
        [XmlIgnore]
        public abstract string XmlFileName { get; }
    }

    /// <summary>
    /// Stored proxy-server settings.
    /// </summary>
    public class ParamProxy : AbXmlParam
    {
        public override string XmlFileName
        {
            get { return "ParamProxy.xml"; }
        }
        public bool propUse { get; set; }
        public bool propAccount { get; set; }
        public string propAddress { get; set; } = "";
        public string propPortNumber { get; set; } = "";
        public string propUser { get; set; } = "";
        public string propPassword { get; set; } = "";
    }

    /// <summary>
    /// Reads and writes settings objects as XML files in the program's folder.
    /// </summary>
    public class XmlParmIO
    {
        /// <summary>
        /// Writes the settings object to its XML file; an existing file is kept unless
        /// overwrite is true.
        /// </summary>
        public void SaveXmlParam(AbXmlParam param, bool overwrite)
        {
            string path = GetPath(param);
            if (!overwrite && File.Exists(path))
            {
                return;
            }
            using (StreamWriter writer = new StreamWriter(path))
            {
                new XmlSerializer(param.GetType()).Serialize(writer, param);
            }
        }

        /// <summary>
        /// Reads the settings from their XML file, or gives the defaults when there is none.
        /// </summary>
        internal T LoadXmlParam<T>() where T : AbXmlParam, new()
        {
            T param = new T();
            string path = GetPath(param);
            if (!File.Exists(path))
            {
                return param;
            }
            using (StreamReader reader = new StreamReader(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        private static string GetPath(AbXmlParam param)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, param.XmlFileName);
        }
    }
}
