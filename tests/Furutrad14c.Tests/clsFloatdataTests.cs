/*
 * Checks clsFloatdata's per-scale arithmetic on small hand-made arrays. The tests cover
 * normalising one scale or all scales, spreading a single value over averaging windows,
 * differences between adjacent scales, combining and patterning scales, and an element-wise
 * difference with its total size. Each test builds fresh instances and sets fd directly, so the
 * tests share no state and can run in any order. The arrays are laid out scale by scale, and each
 * scale holds side × side values.
 */
using System;
using Xunit;

namespace WindowsFormsApplication1
{
    public class clsFloatdataTests
    {
        [Fact]
        public void NormalizingMapsAScaleOntoMinusOneToOneAndReportsItsRange()
        {
            clsFloatdata data = new clsFloatdata(2, 2);
            // With side 2 and two scales, fd holds scale 0 in its first four entries and scale 1
            // in the last four. Only scale 0 is expected to change: with min 0 and max 4 each
            // value becomes (v − 0) / 4 × 2 − 1, so 1 becomes −0.5.
            data.fd = new float[] { 0, 1, 2, 4, 10, 10, 30, 50 };
            Assert.Equal(4f, data.normalizefloatdata(0, 1000, false));
            Assert.Equal(new float[] { -1, -0.5f, 0, 1, 10, 10, 30, 50 }, data.fd);
            Assert.Equal(45f, data.normalizefloatdata(1, 5, false));

            data.fd = new float[] { 4, 2, 1, 0, 0, 0, 0, 0 };
            Assert.Equal(4f, data.normalizefloatdata(0, 1000, false));
            Assert.Equal(new float[] { 1, 0, -0.5f, -1, 0, 0, 0, 0 }, data.fd);

            data.fd = new float[] { 0, 1, 2, 4, 10, 10, 30, 50 };
            // normalizeAll rescales each scale on its own range: scale 1 runs from 10 to 50, so 30
            // lands at 0.
            data.normalizeAll(1000);
            Assert.Equal(new float[] { -1, -0.5f, 0, 1, -1, -1, 0, 1 }, data.fd);
        }

        [Fact]
        public void AveragingSpreadsOneSNPOverItsWindowAtEachScale()
        {
            clsFloatdata scaledata = new clsFloatdata(32, 3);
            float[] snp = new float[32 * 32];
            // The single set value sits at column 16, row 16, because a cell index is x + y × 32.
            snp[16 + 16 * 32] = 1;
            int[] windows = new int[3];
            scaledata.createAvgScales(snp, windows, 1, 3, 0, 1);
            for (int s = 0; s < 3; s++)
            {
                int w = s + 1;
                // For scale 0 (w = 1) the window count is 36 and the centre holds 16 / 36. Only
                // cells within one step of the centre in both x and y may be positive.
                Assert.Equal((w * 2 + 4) * (w * 2 + 4), windows[s]);
                Assert.Equal(16f / windows[s], scaledata.fd[s * 32 * 32 + 16 + 16 * 32]);
                for (int cell = 0; cell < 32 * 32; cell++)
                {
                    bool inside = Math.Abs(cell % 32 - 16) <= w && Math.Abs(cell / 32 - 16) <= w;
                    Assert.Equal(inside, scaledata.fd[s * 32 * 32 + cell] > 0);
                }
            }
        }

        [Fact]
        public void VariationsCombinationAndPatternPickTheRightScaleAndSign()
        {
            clsFloatdata scaledata = new clsFloatdata(1, 3);
            scaledata.fd = new float[] { 5, 2, 1 };
            clsFloatdata variations = new clsFloatdata(1, 3);
            // Each entry is the drop to the next scale, 5 − 2 and 2 − 1. The last scale has no
            // scale after it, so it stays 0.
            variations.findAllscalevariations(scaledata.fd, scaledata.fd);
            Assert.Equal(new float[] { 3, 1, 0 }, variations.fd);

            clsFloatdata source = new clsFloatdata(1);
            source.fd[0] = 2;
            clsFloatdata combined = new clsFloatdata(1);
            combined.combinescales(scaledata, source.fd, 0);
            Assert.Equal(10f, combined.fd[0]);

            clsFloatdata patterned = new clsFloatdata(1, 2);
            variations = new clsFloatdata(1, 4);
            variations.fd = new float[] { 0.5f, -0.2f, 0.3f, 0 };
            patterned.patternedscales(variations, 0, source, combined, 1);
            // With the last argument 1, only the second entry of patterned is written and the
            // first stays 0.
            Assert.Equal(new float[] { 0, 8 }, patterned.fd);
            variations.fd = new float[] { 0.5f, 0.4f, 0.1f, 0 };
            patterned.patternedscales(variations, 0, source, combined, 0);
            Assert.Equal(12f, patterned.fd[0]);
            variations.fd = new float[] { 0.1f, 0.4f, -0.3f, 0 };
            patterned.patternedscales(variations, 1, source, combined, 0);
            Assert.Equal(8f, patterned.fd[0]);
        }

        [Fact]
        public void CalcDiffKeepsTheDifferenceAndSumsItsSize()
        {
            clsFloatdata first = new clsFloatdata(2);
            clsFloatdata second = new clsFloatdata(2);
            clsFloatdata res = new clsFloatdata(2);
            first.fd = new float[] { 1, 2, 3, 4 };
            second.fd = new float[] { 4, 2, 1, 0 };
            Assert.Equal(0f, res.calcDiff(first, first));
            Assert.Equal(9f, res.calcDiff(first, second));
            // The result is first minus second, entry by entry. The returned 9 is the sum of the
            // absolute differences, 3 + 0 + 2 + 4.
            Assert.Equal(new float[] { -3, 0, 2, 4 }, res.fd);
        }
    }
}
