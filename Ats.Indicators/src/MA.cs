/*
 * Simple moving average of the last N source values, stored per index in _malist. Calculate
 * overwrites an index that already has a slot and appends otherwise. Until N values exist, it
 * averages every value available so far.
 */
using Ats.Core;

namespace Ats.Indicators
{
	public class MA : Indicator
	{
		public int N { get { return _N; } }
		readonly int _N;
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
				if (!IsValid) return 0;
				return _malist[_malist.Count - 1];
			}

		}

		public override double First
		{
			get
			{
				if (!IsValid) return 0;
				return _malist[0];
			}

		}
        private DataSeries _malist = new DataSeries();

        public MA(BarSeries barlist, int n) : base(barlist)
		{
			// A length below 1 is raised to 1.
			if (n < 1) n = 1;
			_N = n;
		}
		public MA(BarSeries barlist, BarData bardata, int n) : base(barlist, bardata)
		{
			if (n < 1) n = 1;
			_N = n;
		}

		public MA(ISeries series, int N) : base(series)
		{
			if (N < 1) N = 1;
			_N = N;
		}

		public override void Calculate(int index)
		{
			IsValid = true;
			if (index < _malist.Count)
			{
				if (index == 0)
				{
					_malist[0] = OrigBar[0];
				}
				else
				{
					_malist[index] = GetMA(index);
				}

			}
			else
			{
				// The append path assumes index equals the current count.
				if (index == 0)
				{
					_malist.Add(OrigBar[0]);
				}
				else
				{
					_malist.Add(GetMA(index));
				}
			}

		}

		public double GetMA(int index)
		{
			double sum = 0;
			// For index 2 with N=5, count is 3, so values 0..2 are averaged.
			int count = System.Math.Min(index + 1, N);
			for (int i = 0; i < count; i++)
			{
				sum += OrigBar[index - i];
			}
			// Results are rounded to 6 decimals.
			return System.Math.Round(sum / count, 6);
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
