// Stand-in for the maker's common library ZenravikWebClientCom, which no registry serves:
// only the members that BelroRa calls, written from its callers.
namespace ZenravikWebClientCom.Commons
{
    /// <summary>
    /// Levels and texts of the log lines written on entering and leaving a method.
    /// </summary>
    public class Commons
    {
        /// <summary>
        /// Log level of the entry and exit lines.
        /// </summary>
        public enum NtLogCnt
        {
            procIn = 1,
            procOut = 2
        }

        /// <summary>
        /// Texts of the entry and exit lines.
        /// </summary>
        public static class NtLog_Message
        {
            public const string proc = "process start";
            public const string procEnd = "process end";
        }
    }
}
