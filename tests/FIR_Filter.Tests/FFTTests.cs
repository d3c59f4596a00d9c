/*
 * Checks FFT.PowerSpectrum on four samples at sample frequency 8. It must return two bins, at
 * frequencies 0 and 8/4 = 2, with the hand-worked powers 25 and 2.
 */
using Xunit;

namespace FIR_Filter.Tests
{
    public class FFTTests
    {
        [Fact]
        public void PowerSpectrum_GivesHalfTheBinsWithTheirFrequencies()
        {
            double[] frequency;

            // X[0] = 1 + 2 + 3 + 4 = 10 and X[1] = 1 - 2i - 3 + 4i = -2 + 2i, so |X|^2 / 4 is 25 and 2.
            double[] power = FFT.PowerSpectrum(new double[] { 1, 2, 3, 4 }, 8, out frequency);

            Assert.Equal(new double[] { 0, 2 }, frequency);
            Assert.Equal(25, power[0], 9);
            Assert.Equal(2, power[1], 9);
        }
    }
}
