/*
 * Fits a straight line y = K·x + b to paired samples by least squares and also computes the
 * root-mean-square residual and the Pearson correlation. Both constructors check for equal lengths
 * and at least two points, set IsValid, and then call Solve once. Results are not recomputed
 * afterwards, so later changes to X or Y leave K, b, Standard and R stale. On invalid input every
 * result stays NaN and IsValid stays false.
 */
namespace Ats.Core
{
    using System;
    using System.Collections.Generic;

    public class LeastQuare
    {
        /// <summary>
        /// Results default to NaN so an invalid fit reads as not-a-number, not as a zero line. Max,
        /// Min, MaxStand and MinStand are left at NaN by Solve.
        /// </summary>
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
        /// Copies the arrays into new lists, so later changes to the caller's arrays do not reach
        /// this object.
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
        /// Keeps the caller's list objects rather than copying them, so later edits by the caller
        /// show up in X, Y and Count but not in the results.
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
                // For example, x = {1,2,3} and y = {2,4,6} give sums 6, 12, 14 and 28, so K =
                // (84−72)/(42−36) = 2 and b = 4 − 2·2 = 0.
                double n = this.Count;
                double sumX = 0.0;
                double sumY = 0.0;
                double sumXX = 0.0;
                double sumXY = 0.0;
                for (int i = 0; i < this.Count; i++)
                {
                    sumX += this.X[i];
                    sumY += this.Y[i];
                    sumXX += this.X[i] * this.X[i];
                    sumXY += this.X[i] * this.Y[i];
                }
                double meanX = sumX / n;
                double meanY = sumY / n;
                // When every X is equal the denominator is zero, and by floating-point rules K
                // becomes NaN or infinity.
                this.K = Math.Round(((n * sumXY) - (sumX * sumY)) / ((n * sumXX) - (sumX * sumX)), 6);
                this.b = Math.Round(meanY - (this.K * meanX), 6);
                double averageX = MathHelper.Average(this.X);
                double averageY = MathHelper.Average(this.Y);
                this.Standard = 0.0;
                // Sums the squared residuals against the rounded K and b, then divides by n, not
                // n−1, giving the root-mean-square error; it is 0 for the example above.
                for (int j = 0; j < this.Y.Count; j++)
                {
                    double actual = this.Y[j];
                    double fitted = (this.K * this.X[j]) + this.b;
                    this.Standard += (actual - fitted) * (actual - fitted);
                }
                this.Standard /= this.Y.Count;
                this.Standard = Math.Sqrt(this.Standard);
                double deviationX = 0.0;
                double deviationY = 0.0;
                double covariance = 0.0;
                // Uses the n−1 divisor, which cancels in the ratio, so R equals the plain Pearson
                // correlation.
                double divisor = this.Count - 1;
                if (this.Count >= 2)
                {
                    for (int k = 0; k < this.Count; k++)
                    {
                        double x = this.X[k];
                        double y = this.Y[k];
                        deviationX += (x - averageX) * (x - averageX);
                        deviationY += (y - averageY) * (y - averageY);
                        covariance += (x - averageX) * (y - averageY);
                    }
                    deviationX = Math.Sqrt(deviationX / divisor);
                    deviationY = Math.Sqrt(deviationY / divisor);
                    covariance /= divisor;
                }
                // If either series has no spread, R is reported as 0 instead of dividing by zero.
                if ((deviationX * deviationY) == 0.0)
                {
                    this.R = 0.0;
                }
                else
                {
                    // For the example, the deviations are 1 and 2 and the covariance is 2, so R =
                    // 2/(1·2) = 1.
                    this.R = Math.Round(covariance / (deviationX * deviationY), 6);
                }
            }
        }
    }
}
