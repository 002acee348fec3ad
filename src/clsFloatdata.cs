/*
 * Holds square float grids stacked as layers in one flat array and builds layered analyses on
 * them. Cell (x, y) of layer s sits at s*size*size + y*size + x. createAvgScales fills the layers
 * with wrap-around smoothed copies of one source grid, at window sizes chosen by stype.
 * findAllscalevariations writes differences between neighbouring layers of two such stacks.
 * combinescales sums a stack and a source into one layer. patternedscales picks, for each cell,
 * the variation layer of smallest magnitude and adds or subtracts the source according to that
 * layer's sign. normalizeAll rescales each layer to -1..1, and calcDiff stores the cellwise
 * difference of two grids.
 */
using System;

namespace WindowsFormsApplication1
{
    class clsFloatdata
    {
        /// <summary>
        /// Layer-major storage: iScales layers of irectSize*irectSize cells each, with rows of
        /// irectSize inside each layer.
        /// </summary>
        public float[] fd;
        public bool[] bfda;
        public int irectSize;
        public int iScales;

        /// <summary>
        /// A single-layer grid.
        /// </summary>
        public clsFloatdata(int rectsize) : this(rectsize, 1)
        {
        }

        public clsFloatdata(int rectsize, int scales)
        {
            irectSize = rectsize;
            iScales = scales;
            fd = new float[rectsize * rectsize * scales];
            bfda = new bool[rectsize * rectsize * scales];
        }

        /// <summary>
        /// Rescales only layer scalediff of fd and returns that layer's range as it was before
        /// scaling.
        /// </summary>
        public float normalizefloatdata(int scalediff, float limit, bool inv)
        {
            return normalizefloatdata(fd, irectSize, irectSize, scalediff, limit);
        }

        /// <summary>
        /// Each layer is normalized on its own, so each layer gets its own minimum and maximum.
        /// </summary>
        public void normalizeAll(float limit)
        {
            for (int s = 0; s < iScales; s++)
            {
                normalizefloatdata(s, limit, false);
            }
        }

        /// <summary>
        /// floatdata is one irectSize*irectSize grid, and every layer starts from a copy of it.
        /// scale_windowsizes receives each layer's divisor, so it needs iScales entries.
        /// </summary>
        public void createAvgScales(float[] floatdata, int[] scale_windowsizes, int vpass, int stype, int sstart, int sstep)
        {
            findaverages_ext4b(floatdata, fd, scale_windowsizes, irectSize, irectSize, vpass, iScales, false, stype, sstart, sstep);
        }

        /// <summary>
        /// Sums every layer of scaledata plus floatdata, cell by cell, into a temporary grid, then
        /// overwrites layer scale of fd with it. scaledata must have the same irectSize.
        /// </summary>
        public void combinescales(clsFloatdata scaledata, float[] floatdata, int scale)
        {
            float[] combined = new float[irectSize * irectSize];
            combinescales(scaledata.fd, floatdata, combined, irectSize, scaledata.iScales);
            combined.CopyTo(fd, scale * irectSize * irectSize);
        }

        /// <summary>
        /// Layer t becomes activator layer t minus inhibitor layer t+1, for t up to iScales-2, so
        /// the last layer is left untouched. For example, with iScales 4 only layers 0, 1 and 2 are
        /// written.
        /// </summary>
        public void findAllscalevariations(float[] activator, float[] inhibitor)
        {
            for (int t = 0; t < iScales - 1; t++)
            {
                findscalevariations(fd, activator, inhibitor, irectSize, irectSize, t, t, t + 1, false);
            }
        }

        public void patternedscales(clsFloatdata variations, int sstart, clsFloatdata source, clsFloatdata combined, int scale)
        {
            int cells = irectSize * irectSize;
            // Takes layers sstart through iScales-2 of variations, which are the layers
            // findAllscalevariations writes. For example, iScales 10 with sstart 2 gives 7 layers,
            // layers 2 to 8.
            float[] vardata = new float[(variations.iScales - 1 - sstart) * cells];
            Array.Copy(variations.fd, sstart * cells, vardata, 0, vardata.Length);
            float[] bestscale = new float[cells];
            // Passing the same array four times with bestType 1 leaves in bestscale, for each
            // cell, the index (counted from sstart) of the first layer with the smallest absolute
            // value, as traced in patterned4scales.
            patterned4scales(vardata, vardata, vardata, vardata, bestscale, irectSize, variations.iScales - 1 - sstart, 1);
            for (int countfd = 0; countfd < cells; countfd++)
            {
                // The sign of that least-magnitude variation decides the direction: if the chosen
                // layer holds -0.3 at a cell, that cell of layer scale becomes combined minus
                // source. Only layer 0 of combined and of source is read.
                if (vardata[countfd + ((int)bestscale[countfd] * cells)] > 0) fd[countfd + (scale * cells)] = combined.fd[countfd] + source.fd[countfd];
                else fd[countfd + (scale * cells)] = combined.fd[countfd] - source.fd[countfd];
            }
        }

        /// <summary>
        /// first and second need at least fd.Length values. The result is the sum of absolute
        /// differences: [1, 3] minus [2, 1] stores [-1, 2] and returns 3.
        /// </summary>
        public float calcDiff(clsFloatdata first, clsFloatdata second)
        {
            float diff = 0;
            for (int i = 0; i < fd.Length; i++)
            {
                fd[i] = first.fd[i] - second.fd[i];
                diff += Math.Abs(fd[i]);
            }
            return diff;
        }

        /// <summary>
        /// Separable wrap-around smoothing done per layer: a row pass writes into bigdata, then a
        /// column pass writes into destdata. Each pass sums the 2w+1 cells centred on a cell, with
        /// edges wrapping to the other side, and adds the centre 3 more times. Both sums run as
        /// rolling windows, so the cost per cell does not grow with w.
        /// </summary>
        void findaverages_ext4b(float[] floatdata, float[] dest_data, int[] scale_windowsizes, int fwidth, int fheight, int vpass, int num_scales,
            bool sticky_scales, int stype, int sstart, int sstep)
        {
            float[] rolling_x = new float[num_scales];
            int[] flatrowpos = new int[num_scales];
            int i, flat;
            int[] wszx=new int[num_scales];
            int[] wszy=new int[num_scales];
            int[] tarea = new int[num_scales];

            for (i = 0; i < num_scales; i++)
            {
                flatrowpos[i] = i * fwidth * fheight;
                    //Init the flat rolling pad and averaging windows sizes
                    rolling_x[i] = 0;
                // w per layer i depends on stype. With stype 1 and i 2, w is 53; with stype 0, 10
                // scales and i 3, w is 1+90 = 91. Any other stype leaves w at 0.
                if (stype == 0) wszx[i] = (int)(1 + (i * (300.0 / num_scales)));
                if (stype == 1) wszx[i] = 3+(i*25);
                if (stype==2) wszx[i] = (int)(55+i*20.0/num_scales);
                if (stype==3) wszx[i]=i+1;
                    wszy[i]=wszx[i];
                // Each 1D pass gives weights that sum to 2w+4 (2w+1 window cells plus 3 extra for
                // the centre), so dividing by their square keeps a constant grid constant. For w 1
                // the row weights are 1, 4, 1, summing to 6, and tarea is 36.
                tarea[i] = (wszx[i] * 2 + 4) * (wszy[i] * 2 + 4);
                    scale_windowsizes[i]=tarea[i];
            }
            //Temporary data storage to store all the scales.
            float[] scale_datafd = new float[num_scales * fwidth * fheight];

            //Copy the source image cell and make a local copy for each scale we are going to use
            for (flat = 0; flat < fwidth * fheight; flat++)
            {
                // Only layers sstart, sstart+sstep and so on are filled and smoothed; the other
                // layers of dest_data are never written.
                for (i = sstart; i < num_scales; i += sstep)
                {
                    scale_datafd[flatrowpos[i] + flat] = floatdata[flat];
                }
            }

            //Temporary area to save scale pass results for 2 passes HxV
            float[] pascaledatafd = new float[num_scales * fwidth * fheight];

            //Loop first vertically then horizontally 
            float[] smalldata=scale_datafd;
            float[] bigdata=pascaledatafd;
            float[] destdata=dest_data;
            // Pass 0 reads the copied source. Each later pass reads dest_data, so it smooths the
            // previous result again. With vpass 0 nothing is written to dest_data.
            for (int pass = 0; pass < vpass; pass++)
            {
                //special temp memory allocation
                switch (pass)
                {
                    case 1: smalldata = dest_data; break;
                    case 2: smalldata = dest_data; break;
                }
                

                // This loop walks each row along x, even though its label says vertical.
                for (int y = 0; y < fheight; y++) //Vertical
                {
                    for (i = sstart; i < num_scales; i += sstep) rolling_x[i] = 0;
                    //First cell in row/col
                    int z = y * fwidth;
                    // Sum for the first cell of the row: cells 0..w plus the last w cells, which
                    // is 2w+1 cells centred on x 0 with wrap-around. The loop bound uses the last
                    // layer's w, so the last layer must have the widest window, as stypes 0 to 3
                    // give. Every w must stay below fwidth.
                    for (int u = 0; u <= wszx[num_scales-1]; u++)
                    {
                        for (i = sstart; i < num_scales; i += sstep)
                        {
                            if (u <= wszx[i]) rolling_x[i] += smalldata[flatrowpos[i] + z + u];
                        }
                    }
                    for (int u = fwidth - wszx[num_scales-1]; u < fwidth; u++)
                    {
                        for (i = sstart; i < num_scales; i += sstep)
                        {
                            if (u >= fwidth - wszx[i]) rolling_x[i] += smalldata[flatrowpos[i] + z + u];
                        }
                    }
                    // The centre is already in the window once, so adding it 3 times gives it
                    // weight 4.
                    for (i = sstart; i < num_scales; i += sstep)
                        bigdata[flatrowpos[i] + z] = rolling_x[i] + smalldata[flatrowpos[i] + z] * 3;

                    //neighbour cells after the first cell in row/col
                    for (int u = 1; u < fwidth; u++)
                    {
                        for (i = sstart; i < num_scales; i += sstep)
                        {
                            // The window slides by dropping cell u-w-1 and adding cell u+w,
                            // wrapping by one row width. With fwidth 100, w 3 and u 1, it drops
                            // cell 97 and adds cell 4.
                            if ((u - wszx[i] - 1) >= 0) rolling_x[i] -= smalldata[flatrowpos[i] + z + u - wszx[i] - 1];
                            else rolling_x[i] -= smalldata[flatrowpos[i] + z + u - wszx[i] - 1 + fwidth];
                            if ((u + wszx[i]) < fwidth) rolling_x[i] += smalldata[flatrowpos[i] + z + u + wszx[i]];
                            else rolling_x[i] += smalldata[flatrowpos[i] + z + u + wszx[i] - fwidth];
                            flat = z + u;
                            bigdata[flatrowpos[i] + flat] = rolling_x[i] + smalldata[flatrowpos[i] + flat] * 3;
                        }
                    }
                }

                //Horizontal pass
                for (int x = 0; x < fwidth; x++)
                {
                    for (i = sstart; i < num_scales; i += sstep) rolling_x[i] = 0;
                    //First cell in row/col
                    for (int u = 0; u <= wszy[num_scales-1]; u++)
                    {
                        for (i = sstart; i < num_scales; i += sstep)
                        {
                            // Same window sum as the row pass, but down a column, stepping fwidth
                            // per cell and reading the row-pass results. Every w must stay below
                            // fheight.
                            if (u <= wszy[i]) rolling_x[i] += bigdata[flatrowpos[i] + u * fwidth + x];
                        }
                    }

                    for (int u = fheight - wszy[num_scales-1]; u < fheight; u++)
                    {
                        for (i = sstart; i < num_scales; i += sstep)
                        {
                            if (u >= fheight - wszy[i]) rolling_x[i] += bigdata[flatrowpos[i] + u * fwidth + x];
                        }
                    }

                    // Division by tarea happens only here, so bigdata keeps unscaled row sums
                    // between the two passes.
                    for (i = sstart; i < num_scales; i += sstep)
                        destdata[flatrowpos[i] + x] = (rolling_x[i] + bigdata[flatrowpos[i] + x] * 3) / tarea[i];

                    //neighbour cells after the first cell in row/col
                    for (int v = 1; v < fheight; v++)
                    {
                        for (i = sstart; i < num_scales; i += sstep)
                        {
                            // With fheight 50, w 3 and v 2, the row dropped is 2-3-1+50 = 48.
                            if ((v - wszy[i] - 1) >= 0) rolling_x[i] -= bigdata[flatrowpos[i] + (v - wszy[i] - 1) * fwidth + x];
                            else rolling_x[i] -= bigdata[flatrowpos[i] + (v - wszy[i] - 1 + fheight) * fwidth + x];
                            if ((v + wszy[i]) < fheight) rolling_x[i] += bigdata[flatrowpos[i] + (v + wszy[i]) * fwidth + x];
                            else rolling_x[i] += bigdata[flatrowpos[i] + (v + wszy[i] - fheight) * fwidth + x];
                            flat = v * fwidth + x;
                            destdata[flatrowpos[i] + flat] = (rolling_x[i] + bigdata[flatrowpos[i] + flat] * 3) / tarea[i];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps layer scalediff linearly so that its low end becomes -1 and its high end +1. The
        /// low end is the smaller of the layer's minimum and limit, and the high end is the larger
        /// of its maximum and -limit. For values 2..6 with limit 1000, mi is 2 and norm is 4, so 4
        /// maps to 0.
        /// </summary>
        public float normalizefloatdata(float[] floatdata, int fwidth, int fheight, int scalediff, float limit = 1000)
        {
            int a, x, y;
            float mi, ma, norm;
            int sfromi = scalediff * fwidth * fheight;
            mi = limit; ma = -limit;
            for (x = 0; x < fwidth; x++)
            {
                for (y = 0; y < fheight; y++)
                {
                    a = sfromi+ (y * fwidth) + x;
                    if (floatdata[a] < mi) mi = floatdata[a];
                    if (floatdata[a] > ma) ma = floatdata[a];
                }
            }
            norm = ma - mi;
            for (x = 0; x < fwidth; x++)
            {
                for (y = 0; y < fheight; y++)
                {
                    a = sfromi+(y * fwidth) + x;
                    floatdata[a] = ((floatdata[a] - mi) / norm) * 2 - 1.0f;
                    // Clamps to -1..1 in case float rounding lands just outside the range.
                    if (floatdata[a] > 1.0) floatdata[a] = 1.0f;
                    if (floatdata[a] < -1.0) floatdata[a] = -1.0f;
                }
            }
            // Returns the unscaled range of the layer, so the caller can report it.
            return norm;
        }

        /// <summary>
        /// Writes layer targetscale of the variations array as activator layer sscale1 minus
        /// inhibitor layer sscale2, cell by cell. With norm_scalev set, that layer is then
        /// normalized with the default limit.
        /// </summary>
        void findscalevariations(float[] f_variations_data, float[] f_activator_data, float[] f_inhibitor_data, int fwidth, int fheight, int targetscale, int sscale1, int sscale2, bool norm_scalev)
        {
            int tfromi, sfromi1, sfromi2, countfd, ax, ay, fdi, sdi1, sdi2, rowi1, rowi2;
            float dif;
            int cells = fheight * fwidth;
            tfromi = targetscale * cells;
            sfromi1 = sscale1 * cells;
            sfromi2 = sscale2 * cells;
            for (ay = 0; ay < fheight; ay++)
            {
                countfd = tfromi + (ay * fwidth);
                rowi1 = sfromi1 + (ay * fwidth);
                rowi2 = sfromi2 + (ay * fwidth);
                for (ax = 0; ax < fwidth; ax++)
                {
                    fdi = countfd + ax;
                    sdi1 = rowi1 + ax;
                    sdi2 = rowi2 + ax;
                    dif = f_activator_data[sdi1] - f_inhibitor_data[sdi2];
                    f_variations_data[fdi] = dif;
                }
            }
            if (norm_scalev) normalizefloatdata(f_variations_data, fwidth, fheight, targetscale);
        }
        #region pattern functions
        /// <summary>
        /// For each cell, walks the layers of four stacks and keeps short histories of new minima
        /// and maxima of absolute value. Both running bounds start from layer 0 of the first stack.
        /// A recorded index is the layer number plus 0, 10, 20 or 30 to tag which stack it came
        /// from.
        /// </summary>
        void patterned4scales(float[] scalefloatdata1, float[] scalefloatdata2, float[] scalefloatdata3, float[] scalefloatdata4, float[] combinedfloatdata, int rectSize, int numScales, int bestType)
        {
            int scountdown;
            for (int ly = 0; ly < rectSize; ly++)
            {
                for (int lx = 0; lx < rectSize; lx++)
                {
                    int countfd = lx + (ly * rectSize);
                    combinedfloatdata[countfd] = 0;
                    float fScaleLevel = 0;
                    float fbestRight = fScaleLevel, fbestLeft = fScaleLevel, fbestTop = fScaleLevel;
                    float wbestRight = fScaleLevel, wbestLeft = fScaleLevel, wbestTop = fScaleLevel, wbestBottom = fScaleLevel;
                    float a = Math.Abs(scalefloatdata1[countfd]);
                    float b = Math.Abs(scalefloatdata1[countfd]);
                    for (int s = 0; s < numScales; s++)
                    {
                        scountdown = s;
                        // A new minimum shifts the minimum history (Right newest, then Left, Top,
                        // and Bottom oldest) and records s. A maximum is only checked when the
                        // value is not a new minimum. When all four arrays are the same, stacks 2
                        // to 4 can never beat a value that stack 1 just set.
                        if (Math.Abs(scalefloatdata1[countfd + (s * rectSize * rectSize)]) < b) { wbestBottom = wbestTop; wbestTop = wbestLeft; wbestLeft = wbestRight; wbestRight = scountdown; b = Math.Abs(scalefloatdata1[countfd + (s * rectSize * rectSize)]); }
                        else if (Math.Abs(scalefloatdata1[countfd + (s * rectSize * rectSize)]) > a) { fbestTop = fbestLeft; fbestLeft = fbestRight; fbestRight = scountdown; a = Math.Abs(scalefloatdata1[countfd + (s * rectSize * rectSize)]); }
                        if (Math.Abs(scalefloatdata2[countfd + (s * rectSize * rectSize)]) < b) { wbestBottom = wbestTop; wbestTop = wbestLeft; wbestLeft = wbestRight; wbestRight = scountdown + 10; b = Math.Abs(scalefloatdata2[countfd + (s * rectSize * rectSize)]); }
                        else if (Math.Abs(scalefloatdata2[countfd + (s * rectSize * rectSize)]) > a) { fbestTop = fbestLeft; fbestLeft = fbestRight; fbestRight = scountdown + 10; a = Math.Abs(scalefloatdata2[countfd + (s * rectSize * rectSize)]); }
                        if (Math.Abs(scalefloatdata3[countfd + (s * rectSize * rectSize)]) < b) { wbestBottom = wbestTop; wbestTop = wbestLeft; wbestLeft = wbestRight; wbestRight = scountdown + 20; b = Math.Abs(scalefloatdata3[countfd + (s * rectSize * rectSize)]); }
                        else if (Math.Abs(scalefloatdata3[countfd + (s * rectSize * rectSize)]) > a) { fbestTop = fbestLeft; fbestLeft = fbestRight; fbestRight = scountdown + 20; a = Math.Abs(scalefloatdata3[countfd + (s * rectSize * rectSize)]); }
                        if (Math.Abs(scalefloatdata4[countfd + (s * rectSize * rectSize)]) < b) { wbestBottom = wbestTop; wbestTop = wbestLeft; wbestLeft = wbestRight; wbestRight = scountdown + 30; b = Math.Abs(scalefloatdata4[countfd + (s * rectSize * rectSize)]); }
                        else if (Math.Abs(scalefloatdata4[countfd + (s * rectSize * rectSize)]) > a) { fbestTop = fbestLeft; fbestLeft = fbestRight; fbestRight = scountdown + 30; a = Math.Abs(scalefloatdata4[countfd + (s * rectSize * rectSize)]); }
                    }
                    // bestType 1 takes the newest minimum, 2 the fourth newest, and 3 the newest
                    // maximum; any other value leaves 0.
                    switch (bestType) 
                    {
                        case 1: combinedfloatdata[countfd] += wbestRight; break;
                        case 2: combinedfloatdata[countfd] += wbestBottom; break;
                        case 3: combinedfloatdata[countfd] += fbestRight; break;
                    }
                }
            }
        }
        /// <summary>
        /// Each cell of combinedfloatdata becomes the sum of that cell over all numScales layers
        /// plus floatdata at the same cell.
        /// </summary>
        void combinescales(float[] scalefloatdata, float[] floatdata, float[] combinedfloatdata, int rectSize, int numScales)
        {
            for (int ly = 0; ly < rectSize; ly++)
            {
                for (int lx = 0; lx < rectSize; lx++)
                {
                    int countfd = lx + (ly * rectSize);
                    combinedfloatdata[countfd] = 0;
                    for (int s = 0; s < numScales; s++)
                    {
                        combinedfloatdata[countfd] += scalefloatdata[countfd + (s * rectSize * rectSize)];
                    }
                    combinedfloatdata[countfd] += floatdata[countfd];
                }
            }
        }
        #endregion
    }
}
