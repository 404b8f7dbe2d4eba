// Stand-in for the maker's common library ZenravikWebClientCom, which no registry serves:
// only the members that BelroRa calls, written from its callers.
namespace ZenravikWebClientCom.MiwsConst
{
    /// <summary>
    /// Log and error texts shared by the wizard classes.
    /// </summary>
    public static class ComDefine
    {
        public const string METHOD_START = "method start";
        public const string METHOD_END = "method end";
        public const string MSG_INSTANCE_FAILURE = ": the wizard instances could not be created.";
        public const string MSG_ERRMSGBOX_PROCESS_FAILURE = "The process failed.";
        public const string MSG_ERRMSGFILE_FAILURE = ": failed.";
        public const string MSG_ERRMSGFILE_ARGUMENT_NULL = ": the argument is null.";
        public const string MSG_ERRMSGFILE_PRE_PROCESSING_FAILURE = "The pre-processing of page {0} failed.";
        public const string MSG_ERRMSGFILE_POST_PROCESSING_FAILURE = "The post-processing of page {0} failed.";
        public const string MSG_ERRMSGFILE_RESTORATION_PN_FAILURE = "The restoration of page {0} failed.";
        public const string MSG_ERROR_NO_NEXTPAGE = "There is no next page.";
    }
}
