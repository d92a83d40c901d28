/*
 * Delegates for strategy attach and order events, plus the work mode (Live or Simulate) and the
 * system warning IDs, such as self-trade, connection loss and recovery, and halts.
 */
namespace Ats.Core
{
    public delegate void MQControlStrategyAttachHandler();

    public delegate void OrderEventHandler (Order order);
   
    public enum StrategyWorkMode
    {
        Live = 0,
        Simulate = 1,
    }

    public enum SysWarningID
    {
        自成交 = 0,
        交易连接中断 = 1,
        行情连接中断 = 2,
        交易连接恢复 = 3,
        行情连接恢复 = 4,
        行情熔断 = 5,
        盘中停牌 = 6,
    }

}
