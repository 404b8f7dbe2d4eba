// Stand-in for the maker's common library ZenravikWebClientCom, which no registry serves:
// only the members that BelroRa calls, written from its callers.
using System;
using System.IO;
using System.Windows.Forms;

namespace ZenravikWebClientCom.MiwsExcept
{
    /// <summary>
    /// Exception that carries the caller's name, a message and an output mode, and writes log
    /// lines to a file in the program's folder.
    /// </summary>
    public class MiwsException : Exception
    {
        /// <summary>
        /// Output mode: the message goes to the log file as an error.
        /// </summary>
        public const int OUT_MODE_ERROUT = 1;
        /// <summary>
        /// Name of the log file in the program's folder.
        /// </summary>
        public const string LOG_FILE_NAME = "ZenravikWebClientCom.log";

        private readonly string _name;
        private string _message = "";
        private int _outMode = 0;

        /// <summary>
        /// Creates the exception for the named class or method.
        /// </summary>
        /// <param name="name">caller's class or method name</param>
        public MiwsException(string name)
        {
            _name = name;
        }

        /// <summary>
        /// The message last given to SetParameter.
        /// </summary>
        public override string Message
        {
            get { return _message; }
        }

        /// <summary>
        /// Sets the message and keeps the output mode.
        /// </summary>
        public void SetParameter(string message)
        {
            _message = message;
        }

        /// <summary>
        /// Sets the output mode and the message.
        /// </summary>
        public void SetParameter(int outMode, string message)
        {
            _outMode = outMode;
            _message = message;
        }

        /// <summary>
        /// Appends a line with the level, the caller's name and the message to the log file.
        /// </summary>
        public void NtLogOut(int level, string message)
        {
            WriteLog(level.ToString(), message);
        }

        /// <summary>
        /// Outputs the message by its mode: OUT_MODE_ERROUT writes it to the log as an error.
        /// </summary>
        public void NtOutwithMode()
        {
            if (_outMode == OUT_MODE_ERROUT)
            {
                WriteLog("ERROR", _message);
            }
        }

        /// <summary>
        /// Writes the message to the log as an error and shows it in a message box.
        /// </summary>
        public void NtErrOutWithDialog()
        {
            WriteLog("ERROR", _message);
            MessageBox.Show(_message, _name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void WriteLog(string level, string message)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LOG_FILE_NAME),
                string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}: {3}{4}",
                    DateTime.Now, level, _name, message, Environment.NewLine));
        }
    }
}
