/*
 * Describes one message through its routing, identity, timing and credential fields. It is marked
 * [Serializable], so field-based runtime serialization covers the private _type as well as the
 * public fields. The constructors differ in which identifiers they fill, and ToString gives a
 * one-line summary.
 */
using System;


namespace Ats.Core
{
    [Serializable]
    public class MQMessage
    {
        public int PostMode;

        /// <summary>
        /// 消息ID
        /// </summary>
        public string MesGUID;

        /// <summary>
        /// 消息类型
        /// </summary>
        private string _type = "-1";
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        public string Version = "1.0";

        /// <summary>
        /// 请求ID
        /// </summary>
        public string RequestID = "";

        /// <summary>
        /// 引用请求ID
        /// </summary>
        public string RefRequestID = "-999999";

        /// <summary>
        /// 加入时间
        /// </summary>
        public DateTime CreateTime;

        /// <summary>
        /// 等待时间
        /// </summary>
        public int TimeOut = 10;

        /// <summary>
        /// 策略ID
        /// </summary>
        public string RouteID = "-1";

        /// <summary>
        /// 策略用户
        /// </summary>
        public string UserName = "mq";

        /// <summary>
        /// 令牌
        /// </summary>
        public string Token = "mq";

        /// <summary>
        /// 消息名字
        /// </summary>
        public string MesName = "";

        /// <summary>
        /// 消息描述
        /// </summary>
        public string Description = "";

        /// <summary>
        /// 返回同步处理结果标记
        /// </summary>
        public bool CommunicationMode = true;

        public string PlatformName = "";

        /// <summary>
        /// Only MesGUID is generated here. CreateTime keeps DateTime's default value, RequestID
        /// stays empty and Token keeps "mq".
        /// </summary>
        public MQMessage() 
        {
            MesGUID = System.Guid.NewGuid().ToString();
            
        }

        /// <summary>
        /// Gives the message separate fresh GUIDs for MesGUID, RequestID and Token, and stamps
        /// CreateTime with local time.
        /// </summary>
        public MQMessage(string _Type)
        {
            this.Type = _Type;
            MesGUID = System.Guid.NewGuid().ToString();
            CreateTime = DateTime.Now;
            RequestID = System.Guid.NewGuid().ToString();
            Token = System.Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Like the one-argument constructor, except that Token is the caller's value rather than a
        /// new GUID.
        /// </summary>
        public MQMessage(string _Type,string _StrategyToken)
        {
            this.Type = _Type;
            MesGUID = System.Guid.NewGuid().ToString();
            CreateTime = DateTime.Now;
            RequestID = System.Guid.NewGuid().ToString();
            Token = _StrategyToken;
        }

        /// <summary>
        /// RouteID is printed under the label EngineID; MesGUID must be non-null here, because
        /// ToString is called on it.
        /// </summary>
        public override string ToString() 
        {
            string info = "";
            info += "ID=[" + this.Type + "]";
            info += ",EngineID=" + this.RouteID;
            info += ",Name=" + this.MesName + ",";
            info += ",Desc=" + this.Description;
            info += ",RefRequestID=" + this.RefRequestID;
            info += ",GUID=" + this.MesGUID.ToString() + ",";
            return info;
        }
    }
}
