/*
 * Describes the login and routing details of one physical trading account and derives a single
 * '#'-joined fund unit name from them. FundUnit builds that name from AccountID plus whichever of
 * BrokerID, FundAccount, CombineNo and MQFlag are non-empty. GetFundUnit builds the same name from
 * loose strings through a temporary instance. GetAccountID takes the name apart again by keeping
 * the text before the first '#'. Clone copies the configurable fields into a new instance.
 */
using System;

namespace Ats.Core
{
    /// <summary>
    /// 账户信息
    /// </summary>
    public class AccountInfo
    {
        public AccountInfo() 
        { 
        }
       
        #region 属性
        /// <summary>
        /// 账户类型
        /// </summary>
        public EnumMarket Market = EnumMarket.期货;
        /// <summary>
        /// 通道ID
        /// </summary>
        public string ChannelID = "";
        /// <summary>
        /// 账户ID或者交易员ID
        /// </summary>
        public string AccountID = "";
        /// <summary>
        /// 指定资金帐户密码
        /// </summary>
        public string PassWord = "";

        /// <summary>
        /// 经纪商代码
        /// </summary>
        public string BrokerID = "";
        /// <summary>
        /// 投资人账户代码
        /// </summary>
        public string FundAccount = "";
        /// <summary>
        /// 系统code
        /// </summary>
        public string CombineNo = "";
        /// <summary>
        /// MQ子业务分组标志
        /// </summary>
        public string MQFlag = "";
       
        /// <summary>
        /// XmlIgnore keeps this field and the window handle below out of XML serialization, so an
        /// account saved and reloaded as XML has 0 and IntPtr.Zero here.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public uint UIMsgID;

        [System.Xml.Serialization.XmlIgnore]
        public IntPtr UIWndHandle = IntPtr.Zero;

        /// <summary>
        /// 逻辑账户账户名称
        /// </summary>
        public string LogicAccount = "";

        public EnumNetType wd = EnumNetType.TeleCom;

        #endregion

        /// <summary>
        /// 资金账户名称
        /// </summary>
        public string FundUnit
        {
            // Parts are appended in a fixed order and empty ones are skipped, so AccountID A1 with
            // an empty BrokerID and FundAccount F gives A1#F. The position of a part therefore
            // does not tell which field it came from. A null in any of the four optional fields
            // throws on its Length check.
            get
            {
                string fundUnit = this.AccountID;
                if (this.BrokerID.Length > 0)
                    fundUnit += "#" + this.BrokerID;
                if (this.FundAccount.Length>0)
                    fundUnit += "#" + this.FundAccount;
                if (this.CombineNo.Length>0)
                    fundUnit += "#" + this.CombineNo;
                if (this.MQFlag.Length > 0)
                    fundUnit += "#" +this.MQFlag;
                return fundUnit;
            }
        }

        /// <summary>
        /// 克隆一个
        /// </summary>
        /// <returns></returns>
        public AccountInfo Clone()
        {
            // UIMsgID and UIWndHandle are not copied, so the clone keeps their defaults.
            AccountInfo info = new AccountInfo();
            info.AccountID = this.AccountID;
            info.PassWord = this.PassWord;
            info.BrokerID = this.BrokerID;
            info.FundAccount = this.FundAccount;
            info.CombineNo = this.CombineNo;
            info.LogicAccount = this.LogicAccount;
            info.ChannelID = this.ChannelID;
            info.Market = this.Market;
            info.MQFlag = this.MQFlag;
            info.wd = this.wd;
            return info;
        }

        public override string ToString()
        {
            string str = "";
            str += "物理账户通道信息:";
            str = str + "AccountID=" + this.AccountID;
            str = str + ",BrokerID=" + this.BrokerID;
            str = str + ",FundAccount=" + this.FundAccount;
            str = str + ",CombineNo=" + this.CombineNo;
            str = str + ",ChannelID=" + this.ChannelID;
            return str;
        }
        /// <summary>
        /// 组合成资金账户名称
        /// </summary>
        /// <param name="_AccoutID"></param>
        /// <param name="_BrokerID"></param>
        /// <param name="_FundAccount"></param>
        /// <returns></returns>
        public static string GetFundUnit(string _AccoutID, string _BrokerID, string _FundAccount,string _ComeNo,string _MQFlag)
        {
            // Reuses the FundUnit getter so both ways of naming a fund unit produce identical
            // text; null arguments other than the first throw there.
            AccountInfo ai = new AccountInfo();
            ai.AccountID = _AccoutID;
            ai.BrokerID = _BrokerID;
            ai.FundAccount = _FundAccount;
            ai.CombineNo = _ComeNo;
            ai.MQFlag = _MQFlag;
            return ai.FundUnit;
        }
        /// <summary>
        /// 从资金帐号名称中获取AccountID
        /// </summary>
        /// <param name="FundUnit">资金账户名称</param>
        /// <returns></returns>
        public static string GetAccountID(string FundUnit)
        {
            // Returns everything before the first '#', so A1#B#C gives A1, and a name with no '#'
            // comes back whole; a null argument throws.
            int index = FundUnit.IndexOf("#");
            if (index < 0)
                return FundUnit;
            return FundUnit.Substring(0, index);
        }
    }
}
