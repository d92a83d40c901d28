/*
 * Measures how far the source value sits from its simple average, as a percentage, and keeps one
 * result per index in _BIASlist. Calculate overwrites an index that already has a slot and appends
 * otherwise, so indices must arrive in order. GetMA averages up to N values ending at the index.
 */
using Ats.Core;

namespace Ats.Indicators
{
	//乖离率BIAS的计算公式为：N日BIAS =（当日收盘价 - N日平均收盘价）/ N日平均收盘价 × 100 %，N一般选用5日、10日、30日和60日。
	public class BIAS : Indicator
	{
		private DataSeries _BIASlist = new DataSeries();
		private int _N = 1;


		public BIAS(BarSeries barlist, int N, BarData bardata = BarData.Close) : base(barlist, bardata)
		{
			Init(N);
		}

		public BIAS(ISeries series, int N) : base(series)
		{
			Init(N);
		}

		private void Init(int N)
		{
			if (N < 1) N = 1;
			_N = N;
			// Seeds the slot for index 0, so the first Calculate overwrites it instead of
			// appending.
			_BIASlist.Add(0);
		}

		public override void Calculate(int index)
		{
			IsValid = true;
			double currv = OrigBar[index];
			double closema = 0;
			if (index < _BIASlist.Count)
			{
				if (index == 0)
				{
					// Index 0 has no history and is fixed at 0.
					_BIASlist[index] = 0;
				}
				else
				{

					closema = GetMA(index);
					// Example: current 105 and average 100 give (105-100)/100*100 = 5.
					_BIASlist[index] = System.Math.Round((currv - closema) / closema * 100, 6);
				}


			}
			else
			{
				// Appending assumes index equals the current count.
				closema = GetMA(index);
				_BIASlist.Add(System.Math.Round((currv - closema) / closema * 100, 6));
			}
		}

		public double GetMA(int index)
		{
			double result = 0;
			double sum = 0;
			if (OrigBar != null && OrigBar.Count > 0)
			{
				// Early indices average fewer values. For index 2 with N=5, count is 2, so bars
				// 0..2 are summed and divided by 3.
				int count = System.Math.Min(index, N - 1);
				for (int i = 0; i <= count; i++)
				{
					sum += OrigBar[index - i];
				}
				result = sum / (count + 1);
			}
			return result;
		}

		public override double Ago(int n)
		{
			return _BIASlist.Ago(n);
		}

		public int N
		{
			get { return _N; }
		}

		public override double this[int index]
		{
			get
			{
				if (IsValid && index >= 0 && index < _BIASlist.Count)
				{
					return _BIASlist[index];
				}

				return 0;
			}

		}

		public override double Last
		{
			get
			{
				if (!IsValid) return 0;
				return _BIASlist[_BIASlist.Count - 1];
			}

		}

		public override double First
		{
			get
			{
				if (!IsValid) return 0;
				return _BIASlist[0];
			}

		}
	}

}
