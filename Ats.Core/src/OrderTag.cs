/*
 * Copies an order's GUID, InstrumentType and InvestorID at construction and formats them as
 * "[GUID]Market|InvestorID"; a null order makes the constructor throw.
 */
namespace Ats.Core
{
    public class OrderTag
    {
        public string OrderGUID;

        public EnumMarket Market = EnumMarket.期货;

        public string LogAccountID = "";

        public OrderTag(Order order)
        {
            OrderGUID = order.GUID;
            Market = order.InstrumentType;
            LogAccountID = order.InvestorID;
        }

        public override string ToString()
        {
            string info = "";
            info += "[" + OrderGUID + "]";
            info += Market.ToString() + "|";
            info += LogAccountID;
            return info;
        }
    }
}
