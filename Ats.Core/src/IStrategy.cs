using System.Collections.Generic;

namespace Ats.Core
{
    /// <summary>
    /// Callbacks a strategy implements; Init runs first and Exit runs last.
    /// </summary>
    public interface IStrategy
    {
        /// <summary>
        /// 初始化
        /// </summary>
        /// <remarks>初始化引擎</remarks>
        void Init();

        /// <summary>
        /// 退出
        /// </summary>
        /// <remarks>反初始化引擎</remarks>
        void Exit();


        /// <summary>
        /// 触发事件
        /// </summary>
        /// <remarks>每次触发时执行</remarks>
        void OnTick(Tick tick);

        /// <summary>
        /// Receives the latest tick of each instrument, keyed by instrument ID.
        /// </summary>
        void OnAllTicks(Dictionary<string, Tick> buffer);

        void OnBar(Bar bar);

        /// <summary>
        /// OnBarOpen fires when a bar opens, OnBar when it closes.
        /// </summary>
        void OnBarOpen(Bar bar);
        /// <summary>
        /// 报单事件，策略开仓指令委托发出后到了交易所时执行
        /// </summary>
        /// <remarks>每次报单后执行</remarks>
        void OnOrder(Order order);



        /// <summary>
        /// A rejected order comes here instead of OnOrder.
        /// </summary>
        void OnOrderRejected(Order order);

        void OnTrade(Trade trade);
        /// <summary>
        /// 撤单失败事件
        /// </summary>
        /// <remarks>撤单失败后执行</remarks>
        void OnCancelOrderFailed(string orderGuid, string msg);


        /// <summary>
        /// 撤单成功后
        /// </summary>
        /// <remarks>撤单成功后执行</remarks>
        void OnOrderCanceled(Order order);

        /// <summary>
        /// 改单被拒绝事件
        /// </summary>
        /// <remarks>当改单被拒绝后执行</remarks>
        void OnModifyOrderReject(Order oldOrder, EnumModifyRejectReason rejectReason, Order newOrder);

        /// <summary>
        /// Receives both the order before the change and the order after it.
        /// </summary>
        void OnOrderModified(Order oldOrder, Order newOrder);


        /// <summary>
        /// Platform warnings such as lost connections arrive here.
        /// </summary>
        void OnSysWarning(SysWarningEventArg arg);

        // 空闲事件
        void OnIdle();

        /// <summary>
        /// Control the strategy draws its UI on; the platform may set it.
        /// </summary>
        MQControl MyUI { get; set; }

    }
}
