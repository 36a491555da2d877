/*
 * Computes the gamma function by the Lanczos series, reflecting arguments below one half onto 1 −
 * x first.
 */
using System;

namespace TGRAM
{
    public class clsMathFunction
    {
        private static readonly double[] dblLanczosCoef = { 0.99999999999980993, 676.5203681218851, -1259.1392167224028, 771.32342877765313,
            -176.61502916214059, 12.507343278686905, -0.13857109526572012, 9.9843695780195716e-6, 1.5056327351493116e-7 };

        //Gamma function for x > 0 (Lanczos approximation, g = 7, n = 9)
        public static double GammaFun(double x)
        {
            // Reflection uses Γ(x)Γ(1−x) = π/sin(πx), so the series runs on 1 − x, which is above
            // 0.5; for example x = 0.25 gives π/(sin(π/4)·Γ(0.75)).
            if (x < 0.5)
            {
                return Math.PI / (Math.Sin(Math.PI * x) * GammaFun(1 - x));
            }
            x -= 1;
            double dblSum = dblLanczosCoef[0];
            for (int i = 1; i < dblLanczosCoef.Length; i++)
            {
                dblSum += dblLanczosCoef[i] / (x + i);
            }
            double t = x + 7.5;
            return Math.Sqrt(2 * Math.PI) * Math.Pow(t, x + 0.5) * Math.Exp(-t) * dblSum;
        }
    }
}
