/*
 * Solves the two linear equations A·x + B·y = M and C·x + D·y = N by Cramer's rule when the object
 * is constructed. If the determinant is zero, IsValid stays false and X and Y stay NaN.
 */
namespace Ats.Core
{
    using System;

    public class QuadraticEquation
    {
        private double M;

        public QuadraticEquation(double a, double b, double c, double d, double m, double n)
        {
            this.A = a;
            this.B = b;
            this.C = c;
            this.D = d;
            this.M = m;
            this.N = n;
            this.Solve();
        }

        private void Solve()
        {
            // The determinant is rounded to nine decimals, so nearly singular systems count as
            // having no solution.
            double determinant = Math.Round((this.A * this.D) - (this.B * this.C), 9);
            if (determinant == 0.0)
            {
                this._IsValid = false;
            }
            else
            {
                this._IsValid = true;
                double xNumerator = (this.M * this.D) - (this.B * this.N);
                double yNumerator = (this.A * this.N) - (this.C * this.M);
                // For example, a=1, b=1, c=1, d=2, m=3, n=5 gives a determinant of 1, x = 6−5 = 1
                // and y = 5−3 = 2.
                this.x = Math.Round(xNumerator / determinant, 6);
                this.y = Math.Round(yNumerator / determinant, 6);
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so these defaults are always
        /// overwritten.
        /// </summary>
        private double A = 1.0;

        private double B = 1.0;

        private double C = 1.0;

        private double D = 2.0;

        public bool IsValid =>
            this._IsValid;

        private double N = 3.0;

        private bool _IsValid;
        public double X =>
            this.x;
        private double x = double.NaN;

        public double Y =>
            this.y;
        private double y = double.NaN;
    }
}
