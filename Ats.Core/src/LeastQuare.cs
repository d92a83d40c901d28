namespace Ats.Core
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Fits y = K*x + b by least squares. Every result field stays NaN and IsValid stays false
    /// unless both inputs have equal length of at least 2.
    /// </summary>
    public class LeastQuare
    {
        public double K = double.NaN;
        public double b = double.NaN;
        public double R = double.NaN;
        public double Max = double.NaN;
        public double Min = double.NaN;
        public double MaxStand = double.NaN;
        public double MinStand = double.NaN;
        public double Standard = double.NaN;
        public List<double> X = new List<double>();
        public List<double> Y = new List<double>();
        public bool IsValid;

        /// <summary>
        /// Copies the arrays into new lists, so later edits to the arrays do not affect X and Y.
        /// </summary>
        public LeastQuare(double[] x, double[] y)
        {
            if ((x.Length == y.Length) && (x.Length >= 2))
            {
                this.X = new List<double>();
                this.Y = new List<double>();
                this.IsValid = true;
                for (int i = 0; i < x.Length; i++)
                {
                    this.X.Add(x[i]);
                    this.Y.Add(y[i]);
                }
                this.Solve();
            }
        }

        /// <summary>
        /// Keeps the caller's lists by reference; the results are not recomputed if those lists
        /// change later.
        /// </summary>
        public LeastQuare(List<double> x, List<double> y)
        {
            if ((x.Count == y.Count) && (x.Count >= 2))
            {
                this.IsValid = true;
                this.X = x;
                this.Y = y;
                this.Solve();
            }
        }

        public int Count => 
            this.X.Count;

        public override string ToString()
        {
            string str = "最小二乘法拟合:K=" + this.K;
            str = str + ",b=" + this.b;
            str = str + ",标准差=" + this.Standard;
            return (str + ",相关系数=" + this.R);
        }

        private void Solve()
        {
            if (this.IsValid)
            {
                double num2 = this.Count;
                double num = 0.0;
                double num3 = 0.0;
                double num4 = 0.0;
                double num5 = 0.0;
                double num6 = 0.0;
                for (int i = 0; i < this.Count; i++)
                {
                    num += this.X[i];
                    num3 += this.Y[i];
                    num4 += this.X[i] * this.X[i];
                    num5 += this.Y[i] * this.Y[i];
                    num6 += this.X[i] * this.Y[i];
                }
                double num7 = num / num2;
                double num8 = num3 / num2;
                // Slope (n*Σxy - Σx*Σy) / (n*Σx² - (Σx)²). If every x is equal, the denominator is
                // 0 and K becomes infinite or NaN, not an exception.
                this.K = Math.Round(((num2 * num6) - (num * num3)) / ((num2 * num4) - (num * num)), 6);
                // b is computed from the already rounded K, so the line still passes exactly
                // through (mean x, K*mean x + b).
                this.b = Math.Round(num8 - (this.K * num7), 6);
                double num9 = MathHelper.Average(this.X);
                double num10 = MathHelper.Average(this.Y);
                // Standard is the RMS residual divided by n, not n-2. For example, residuals 1 and
                // -1 give sqrt(2/2) = 1.
                this.Standard = 0.0;
                for (int j = 0; j < this.Y.Count; j++)
                {
                    double num13 = this.Y[j];
                    double num14 = (this.K * this.X[j]) + this.b;
                    this.Standard += (num13 - num14) * (num13 - num14);
                }
                this.Standard /= (double) this.Y.Count;
                this.Standard = Math.Sqrt(this.Standard);
                double num11 = 0.0;
                double num12 = 0.0;
                double num15 = 0.0;
                // The n-1 divisor cancels in R, so R matches the plain Pearson correlation.
                double num16 = this.Count - 1;
                if (this.Count >= 2)
                {
                    for (int k = 0; k < this.Count; k++)
                    {
                        double num18 = this.X[k];
                        double num19 = this.Y[k];
                        num11 += (num18 - num9) * (num18 - num9);
                        num12 += (num19 - num10) * (num19 - num10);
                        num15 += (num18 - num9) * (num19 - num10);
                    }
                    num11 = Math.Sqrt(num11 / num16);
                    num12 = Math.Sqrt(num12 / num16);
                    num15 /= num16;
                }
                // Constant x or constant y gives R = 0 instead of a 0/0 NaN.
                if ((num11 * num12) == 0.0)
                {
                    this.R = 0.0;
                }
                else
                {
                    this.R = Math.Round(num15 / (num11 * num12), 6);
                }
            }
        }
    }
}
