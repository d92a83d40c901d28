/*
 * Option contract description that extends Instrument. It adds the underlying, execute type,
 * direction, execute price, expiry and other key dates, and margin settings. All values are stored
 * as given, with no checks between them.
 */
using System;

namespace Ats.Core
{
	public class Option : Instrument
	{
		/// <summary>
		/// Default underlying code until set. RefInstrumentID and the RefInstrument object are
		/// independent, so assigning one does not update the other.
		/// </summary>
		private string _RefInstrumentID="510050.SH";
		public Instrument RefInstrument;
		public string RefInstrumentID
		{
			set
			{
				this._RefInstrumentID = value;
			}
			get
			{
				return this._RefInstrumentID;
			}
		}

		private EnumOptionExecute _OptionExecute;
		public EnumOptionExecute ExecuteType
		{
			set
			{
				this._OptionExecute = value;
			}
			get
			{
				return this._OptionExecute;
			}
		}

        
		private EnumOptionDirection _Direction;
		public EnumOptionDirection Direction
		{
			set
			{
				this._Direction = value;
			}
			get
			{
				return this._Direction;
			}
		}

		public double ExecutePrice { get; set; }
		public DateTime ExpireDate { get; set; }
		public DateTime ExecuteDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime DeliverDate { get; set; }
        public double MarginUnit { get; set; }
        public double OpenMarginRatio { get; set; }
        public double HoldMarginRatio { get; set; }
        private string _OptionTradeCode="";
		public string OptionTradeCode
		{
			set
			{
				this._OptionTradeCode = value;
			}
			get
			{
				return this._OptionTradeCode;
			}
		}
		

        public Option()
            : base()
        { }

		/// <summary>
		/// Builds a one-line summary from the option's own fields and from inherited Instrument
		/// fields such as ID, Name, PriceTick, VolumeMultiple and PreClose, which is labelled 昨收.
		/// The exchange ID is written without a label, and the text ends with a trailing comma.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("[" + this.ID.ToString() + "]");
			sb.Append(this.Name.ToString()).Append(",");
			sb.Append("Direction=" + this.Direction.ToString()).Append(",");
			sb.Append("ExecutePrice=" + this.ExecutePrice.ToString()).Append(",");
			sb.Append("ExpireDate=" + this.ExpireDate.ToString()).Append(",");
			sb.Append(this.ExchangeID.ToString()).Append(",");
			sb.Append("PriceTick=" + this.PriceTick.ToString()).Append(",");
			sb.Append("VolumeMultiple=" + this.VolumeMultiple.ToString()).Append(",");
			sb.Append("昨收=" + this.PreClose.ToString()).Append(",");
			return sb.ToString();

		}
	}
}
