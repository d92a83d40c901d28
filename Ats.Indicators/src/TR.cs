/*
 * True range per bar: the largest of the high-low span and the distances of the high and low from
 * the previous close. Calculate appends a slot for a new index and fills it from the bar list,
 * while index 0 stays 0 because it has no previous close.
 */
using Ats.Core;

namespace Ats.Indicators
{
	public class TR : Indicator
	{
		public override double this[int index]
		{
			get
			{
				if (IsValid && index >= 0 && index < _malist.Count)
				{
					return _malist[index];
				}

				return 0;
			}
		}

		public override double Last
		{
			get
			{
				if (IsValid && _malist.Count > 0)
				{
					return _malist[_malist.Count - 1];
				}

				return 0;
			}
		}

		public override double First
		{
			get
			{
				if (IsValid && _malist.Count > 0)
				{
					return _malist[0];
				}

				return 0;
			}
		}
		DataSeries _malist = new DataSeries();
		public int N = 1;
		private BarSeries _lstbar;
		public TR(BarSeries barlist) : base(barlist)
		{
			_lstbar = barlist;
		}

		public override void Calculate(int index)
		{
			IsValid = true;
			// A new index gets a zero slot, so the assignment below has a place to write.
			if (index >= _malist.Count)
			{
				_malist.Add(0);
			}

			if (index == 0) return;
			_malist[index] = GetTR(_lstbar, index);
		}

		private double GetTR(BarSeries data, int i)
		{
			double tr = 0;
			// Indices without both a current and a previous bar yield 0.
			if (i < data.Count && i - 1 >= 0)
			{
				Bar pre_bar = data[i - 1];
				Bar cur_bar = data[i];
				// A bar whose close is not positive yields 0.
				if (cur_bar.Close > 0)
				{
					double hl = cur_bar.High - cur_bar.Low;
					double hpc = System.Math.Abs(pre_bar.Close - cur_bar.High);
					double lpc = System.Math.Abs(pre_bar.Close - cur_bar.Low);
					// Example: previous close 10, high 12, low 11 gives spans 1, 2 and 1, so the
					// true range is 2.
					tr = Ats.Core.MathHelper.Max(hl, hpc, lpc);
				}
			}
			return tr;
		}

		public override double Ago(int n)
		{
			return _malist.Ago(n);
		}

		public override void Dispose()
		{
			if (_malist != null)
			{
				_malist.Clear();
			}
		}
	}

}
