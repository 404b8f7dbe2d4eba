/*
 * Holds a single process-wide reference to the main form's interrupt interface so that wizard
 * controllers can call back into it.
 */
using System;

namespace BelroRa
{
    /// <summary>
    /// PanelPageの表示をさせるためだけの、インスタンス変数です。
    /// </summary>
    public sealed class InstanceMainForm
    {
        private static System.Object _syncObj = new object();
        private static volatile IfWzdMainFormInterrupt _wzdInstance = null;

        public static IfWzdMainFormInterrupt WzdMainFormInterrupt
        {
            set
            {
                // Once a non-null value is stored, later assignments are ignored.
                if (_wzdInstance == null)
                {
                    lock (_syncObj)
                    {
                        _wzdInstance = value;
                    }
                }
            }
            get
            {
                return _wzdInstance;
            }
        }
    }
}
