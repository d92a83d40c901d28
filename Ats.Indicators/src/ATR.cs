/*
 * Average true range: wraps a TR over the bars and an MA of length N fed by that TR. Calculate
 * must update the TR before the MA at the same index, because the MA averages TR values. All reads
 * come from the MA.
 */
using Ats.Core;

namespace Ats.Indicators
{
    public class ATR : Indicator
    {
        private TR MyTR;
        private MA MyMATR;

        public int N { get { return MyMATR.N; } }

        public override double this[int index]
        {
            get
            {
                return MyMATR[index];
            }
        }

        public override double Last
        {
            get
            {
                return MyMATR.Last;
            }
        }
        public override double First
        {
            get
            {
                return MyMATR.First;
            }
        }

        public ATR(BarSeries barlist, int N) : base(barlist)
        {
            // A length below 1 is raised to 1 before the MA is built.
            if (N < 1)
                N = 1;
            MyTR = new TR(barlist);
            MyMATR = new MA(MyTR, N);
        }


        public override void Calculate(int index)
        {
            MyTR.Calculate(index);
            MyMATR.Calculate(index);
            IsValid = true;
        }
        public override double Ago(int n)
        {
            return MyMATR.Ago(n);
        }

        /// <summary>
        /// The owned TR and MA are left untouched here.
        /// </summary>
        public override void Dispose()
        {
            
        }
    }
}
