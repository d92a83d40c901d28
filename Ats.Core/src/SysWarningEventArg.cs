namespace Ats.Core
{
    /// <summary>
    /// Payload for a system warning, tying a warning ID to an account and an instrument.
    /// </summary>
    public class SysWarningEventArg
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        public SysWarningID ID;

        /// <summary>
        /// 账户编号
        /// </summary>
        public string AccountID = "";

        /// <summary>
        /// 合约编号
        /// </summary>
        public string InstrumentID = "";

        /// <summary>
        /// 错误消息
        /// </summary>
        public string WarningMsg = "";

        /// <summary>
        /// 错误消息内容
        /// </summary>
        public override string ToString()
        {
            // Format is "[ID],WarningMsg=...,AccountID=...,InstrumentID=...".
            string info = "[" + ID.ToString() + "]";
            info += ",WarningMsg=" + WarningMsg;
            info += ",AccountID=" + AccountID;
            info += ",InstrumentID=" + InstrumentID;
            return info;
        }
    }
}
