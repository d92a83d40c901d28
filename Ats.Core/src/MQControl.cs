/*
 * Windows Forms user control that can be bound to one Strategy. It raises an attach or detach
 * event as the binding changes and forwards Print text to the bound strategy.
 */
using System.Windows.Forms;


namespace Ats.Core
{
    /// <summary>
    /// Ats控件基类
    /// </summary>
    public class MQControl : UserControl
    {
        /// <summary>
        /// 订阅消息
        /// </summary>
        public string Topic = "0";
        public string Title = "MQApp";

        /// <summary>
        /// 当策略加载时触发
        /// </summary>
        public event MQControlStrategyAttachHandler OnStrategyAttach;

        /// <summary>
        /// 策略卸载时触发
        /// </summary>
        public event MQControlStrategyAttachHandler OnStrategyDetach;
        private Strategy _MyStrategy;

        /// <summary>
        /// 自己加载的策略
        /// </summary>
        public Strategy MyStrategy
        {
            get { return _MyStrategy; }
        }

        /// <summary>
        /// 加载策略
        /// </summary>
        /// <param name="_Strategy"></param>
        public void AttachStrategy(Strategy _Strategy)
        {
            // The field is set before any event fires, so handlers already see the new MyStrategy.
            // A non-null strategy raises only OnStrategyAttach, even when it replaces another one.
            // Null raises only OnStrategyDetach. Either event is skipped when no handler is
            // subscribed.
            this._MyStrategy = _Strategy;
            if (_Strategy != null && OnStrategyAttach != null)
            {
                this.OnStrategyAttach();
            }
            else if(_Strategy ==null && OnStrategyDetach!=null)
            {
                this.OnStrategyDetach();
            }
        }

        /// <summary>
        /// 打印信息
        /// </summary>
        /// <param name="str"></param>
        public void Print(string str)
        {
            // With no bound strategy the text is dropped silently.
            if (this._MyStrategy != null)
            {
                this._MyStrategy.Print(str);
            }
        }
    }
}
