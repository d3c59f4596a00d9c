using System;

namespace FIR_Filter
{
    /// <summary>
    /// Spectrum of the generated input signal, plotted by GenerateSignal_Click.
    /// </summary>
    public static class FFT
    {
        #region Power spectrum

        /// <summary>
        /// Radix-2 FFT of the N samples of signal (N a power of two). Returns N/2 values
        /// |X[k]|^2 / N for k = 0..N/2-1, and frequency[k] = k * sampleFrequency / N in the unit of
        /// sampleFrequency.
        /// </summary>
        public static double[] PowerSpectrum(double[] signal, double sampleFrequency, out double[] frequency)
        {
            int n = signal.Length;
            double[] re = (double[])signal.Clone();
            double[] im = new double[n];

            // Bit-reversed order, so the butterflies below can work in place.
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                    j ^= bit;
                j ^= bit;

                if (i < j)
                {
                    double t = re[i]; re[i] = re[j]; re[j] = t;
                }
            }

            for (int len = 2; len <= n; len <<= 1)
            {
                double angle = -2 * Math.PI / len;
                for (int start = 0; start < n; start += len)
                {
                    for (int k = 0; k < len / 2; k++)
                    {
                        double wr = Math.Cos(angle * k);
                        double wi = Math.Sin(angle * k);
                        int a = start + k;
                        int b = a + len / 2;
                        double tr = re[b] * wr - im[b] * wi;
                        double ti = re[b] * wi + im[b] * wr;
                        re[b] = re[a] - tr;
                        im[b] = im[a] - ti;
                        re[a] += tr;
                        im[a] += ti;
                    }
                }
            }

            double[] power = new double[n / 2];
            frequency = new double[n / 2];
            for (int k = 0; k < n / 2; k++)
            {
                power[k] = (re[k] * re[k] + im[k] * im[k]) / n;
                frequency[k] = k * sampleFrequency / n;
            }
            return power;
        }

        #endregion
    }
}
