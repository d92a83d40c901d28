using System;

namespace Ats.Core
{
    /// <summary>
    /// 策略基本信息,用来管理策略
    /// </summary>
    public class StrategyBasicInfo
    {
        /// <summary>
        /// The parameterless constructor leaves DllFileName, NameSpace and ClassName null.
        /// </summary>
        public StrategyBasicInfo()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info"></param>
        ///  
        public StrategyBasicInfo(StrategyBasicInfo info)
        {
            // Copies the password along with the rest, so the copy carries the same credential.
            this.DllFileName = info.DllFileName;
            this.NameSpace = info.NameSpace;
            this.ClassName = info.ClassName;
            this.CreateTime = info.CreateTime;
            this.LastModifiedTime = info.LastModifiedTime;
            this.Description = info.Description;
            this.Pwd = info.Pwd;
        }
        /// <summary>
        /// Compares only against the empty string; null fields still count as valid.
        /// </summary>
        public bool IsValid()
        {
            return this.DllFileName != "" && this.ClassName != "" && this.NameSpace != "";
        }
        /// <summary>
        /// 策略对应的dll的名字
        /// </summary>
        public string DllFileName;
        /// <summary>
        /// 命名空间
        /// </summary>
        public string NameSpace;
        /// <summary>
        /// 类名
        /// </summary>
        public string ClassName;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime;
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime LastModifiedTime;
        /// <summary>
        /// 描述
        /// </summary>
        public string Description;
        /// <summary>
        /// 口令
        /// </summary>
        public string Pwd = "";
    }
}
