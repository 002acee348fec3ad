/*
 * Main window logic for a tool that loads up to ten SNP genotype exports from CSV into slots. It
 * reports runs of homozygous or heterozygous genotypes as text. It paints per-base SNP density
 * maps, laid out along a Hilbert curve, into one large bitmap, and it builds a simulated child
 * genotype from two loaded files. Loading and child generation fill a free slot through
 * findautosomal and then rebuildadnalb, and the other handlers use the list-box order to find the
 * selected slot. Visualization uses ChrSNPtofloatdata to add each SNP into per-base grids,
 * optionally runs the Analyze scale pipeline and a shared-SNP comparison that flags rows in
 * listCmpInactive, then draws stacked rows whose top edge is tracked in cAlly. Work runs on the UI
 * thread and stays responsive through Application.DoEvents, while activateinterface disables the
 * tab control during long steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Ten loaded-sample slots. Entries are created lazily by rebuildadnalb or findautosomal,
        /// which walk indexes 0 to 9, and a slot counts as loaded only while its active flag is
        /// set.
        /// </summary>
        autosomal[] adna = new autosomal[11];
        /// <summary>
        /// One tooltip shared by the list-box filename hint and the child-generation button hint.
        /// </summary>
        private ToolTip tt = new ToolTip();
        /// <summary>
        /// List-box item last seen under the mouse, so the tooltip text is only reset when the
        /// pointer moves onto another item.
        /// </summary>
        int hoveredIndex;
        /// <summary>
        /// Count of visualizations drawn, raised by visualizeChromosome and reset to zero by the
        /// Clear button.
        /// </summary>
        int cChr=0;
        /// <summary>
        /// Y coordinate in the bitmap where the next visualization row starts. The initial 20
        /// leaves room for the captions drawn 15 pixels above each row, and Save BMP uses this
        /// value to crop the image height.
        /// </summary>
        int cAlly = 20;
        public Form1()
        {
            // Must run before the bitmap is created, because the bitmap takes pictureBox1's size
            // (2148 by 4096 in the layout), which InitializeComponent sets. Every draw routine
            // relies on this bitmap for SetPixel and Graphics.FromImage.
            InitializeComponent();
            // Fully opaque, matching the 0% radio button that starts checked.
            this.Opacity = 1.00d;
            pictureBox1.Image = new Bitmap(pictureBox1.Width, pictureBox1.Height);

            
        }
        /// <summary>
        /// Appends one line to the status box, then moves the caret to the end and scrolls so the
        /// newest message stays visible. Each message is preceded by a newline, so the box starts
        /// with an empty line.
        /// </summary>
        void log( string str )
        {
            tbStatus.Text += System.Environment.NewLine+str;
            tbStatus.SelectionStart = tbStatus.TextLength;
            tbStatus.ScrollToCaret();
        }
        /// <summary>
        /// The transparency buttons set opacity to 1 minus their label percentage: the 75% button
        /// gives 0.25, 85% gives 0.15, 50% gives 0.50, 25% gives 0.75 and 0% gives fully opaque.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            this.Opacity = 0.25d;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.Opacity = 0.15d;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            this.Opacity = 0.50d;
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            this.Opacity = 0.75d;
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            this.Opacity = 1.00d;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// One step of the Hilbert curve conversion. In a quadrant where ry is 0, the point is
        /// mirrored across the square when rx is 1, and then x and y are swapped so the sub-curve
        /// joins its neighbours. Pointers let it change the caller's coordinates in place, which
        /// requires the project to allow unsafe code.
        /// </summary>
        unsafe void rot(int n, int* x, int* y, int rx, int ry)
        {
            int t;

            if (ry == 0)
            {
                if (rx == 1)
                {
                    *x = n - 1 - *x;
                    *y = n - 1 - *y;
                }

		        /* Swap x and y */
                t = *x;
                *x = *y;
                *y = t;
            }
        }
        /// <summary>
        /// Converts a distance d along a Hilbert curve filling an n-by-n square (n a power of two)
        /// into x and y, reading two bits of d per level from the smallest square up. Traced for n
        /// = 2: d = 0, 1, 2, 3 give (0,0), (0,1), (1,1), (1,0). Only the low bits that fit in n*n
        /// are read, so for non-negative d the result depends on d modulo n*n and larger distances
        /// wrap onto the same square.
        /// </summary>
        unsafe void d2xy(int n, int d, int *x, int *y)
        {
            int rx, ry, s, t=d;
            
            *x = *y = 0;
            for (s = 1; s < n; s *= 2)
            {
                // rx and ry are this level's quadrant bits: rx is bit 1 of t, and ry is bit 0
                // xored with rx.
                rx = 1 & (t / 2);
                ry = 1 & (t ^ rx);
                rot(s, x, y, rx, ry);
                *x += s * rx;
                *y += s * ry;
                // Drops the two bits used at this level before s doubles for the next one.
                t /= 4;
            }
        }

        

        /// <summary>
        /// Paints a greyscale square of rectSize by rectSize pixels from one plane of
        /// scalefloatdata, chosen by ss, at bitmap column ox and row oy; the loop named ly walks
        /// columns and lx walks rows. Values map as (v+1)*127, so -1 is black, 0 is mid grey and 1
        /// gives 254. Color.FromArgb throws for results outside 0 to 255, so the data must already
        /// be scaled to roughly -1..1.
        /// </summary>
        void drawFloatBox(float[] scalefloatdata, int ss, int rectSize, int ox, int oy)
        {
            Color col;
            for (int ly = ox; ly < ox + rectSize; ly++)
            {
                for (int lx = oy; lx < oy + rectSize; lx++)
                {
                    // Cell index is column + row*rectSize, the same x + y*rectsize layout that
                    // ChrSNPtofloatdata writes; adding ss*rectSize*rectSize skips to the wanted
                    // plane.
                    int countfd = ly-ox+((lx - oy) * rectSize);
                    int i3 = (int)((((scalefloatdata[countfd + (ss * rectSize * rectSize)] + 1) * 127)));
                    col = Color.FromArgb(i3, i3, i3);
                    ((Bitmap)pictureBox1.Image).SetPixel(ly, lx, col);
                }
            }
        }
        /// <summary>
        /// Paints one square mixing up to three arrays, where a null array leaves its channel to be
        /// filled from the others. Each present value maps as (v+1)*126, missing channels get the
        /// sum of the present ones divided by four, and inv flips every channel. Example with only
        /// the first array and v = 1: that channel is 252 and the other two are 63. Results are
        /// clamped to 0..255 before the colour is built.
        /// </summary>
        void drawFloatBox3c(float[] scalefloatdataA, float[] scalefloatdataG, float[] scalefloatdataT, int ss, int rectSize, int ox, int oy, bool inv)
        {
            Color col;
            int R=0;
            int G=0;
            int B=0;
            for (int ly = ox; ly < ox + rectSize; ly++)
            {
                for (int lx = oy; lx < oy + rectSize; lx++)
                {
                    int countfd = ly - ox + ((lx - oy) * rectSize);
                    R = 0; G=0; B=0;
                    if (scalefloatdataA != null)
                    {
                        R = (int)((((scalefloatdataA[countfd + (ss * rectSize * rectSize)] + 1) * 126)));
                    }
                    if (scalefloatdataG != null)
                    {
                        G = (int)((((scalefloatdataG[countfd + (ss * rectSize * rectSize)] + 1) * 126)));
                    }
                    if (scalefloatdataT != null)
                    {
                        B = (int)((((scalefloatdataT[countfd + (ss * rectSize * rectSize)] + 1) * 126)));
                    }
                    // The sum is divided by four whatever the number of present channels, which is
                    // why a single channel at 252 fills the others with 63.
                    int ii3 = (R+G+B) / 4;
                    if (scalefloatdataA == null) R = ii3;
                    if (scalefloatdataG == null) G = ii3;
                    if (scalefloatdataT == null) B = ii3;
                    if (inv)
                    {
                        R = 255-R;
                        G = 255-G;
                        B = 255-B;
                    }
                    if (R < 0) R = 0;
                    if (G < 0) G = 0;
                    if (B < 0) B = 0;
                    if (R > 255) R = 255;
                    if (G > 255) G = 255;
                    if (B > 255) B = 255;
                    // The colour is built as (G, R, B), so the first array lands in the green
                    // channel and the second in red; the colour scheme of createBMP_ACGT and
                    // create2BMP_CombACGT follows from this order.
                    col = Color.FromArgb(G, R, B);
                    ((Bitmap)pictureBox1.Image).SetPixel(ly, lx, col);
                }
            }
        }

        /// <summary>
        /// Paints one square from four arrays, using the fourth as a brightness factor n = 0.5 -
        /// (c-1)/4, so c = 1 gives 0.5 and c = -1 gives 1.0. The first, second and third arrays are
        /// scaled by n*(v+1)*127 into green, red and blue. Nothing is clamped, so inputs must keep
        /// each product within 0..255 or Color.FromArgb throws.
        /// </summary>
        void drawFloatBox4c(float[] scalefloatdataA, float[] scalefloatdataG, float[] scalefloatdataT, float[] scalefloatdataC, int ss, int rectSize, int ox, int oy)
        {
            Color col;
            for (int ly = ox; ly < ox + rectSize; ly++)
            {
                for (int lx = oy; lx < oy + rectSize; lx++)
                {
                    int countfd = ly - ox + ((lx - oy) * rectSize);
                    float n = 0.5f - ((scalefloatdataC[countfd + (ss * rectSize * rectSize)] - 1) / 4);
                    int i4 = (int)(n*(((scalefloatdataA[countfd + (ss * rectSize * rectSize)] + 1) * 127)));
                    int i5 = (int)((n*(((scalefloatdataG[countfd + (ss * rectSize * rectSize)] + 1) * 127))));
                    int i6 = (int)(n * (((scalefloatdataT[countfd + (ss * rectSize * rectSize)] + 1) * 127)));
                    col = Color.FromArgb(i5, i4, i6);
                    ((Bitmap)pictureBox1.Image).SetPixel(ly, lx, col);
                }
            }
        }
        /// <summary>
        /// Paints one square blending two sets of four arrays. The first set is scaled by 120 and
        /// weighted by n from its C array; the second set is scaled by 30 and weighted by n2 from
        /// its G array. Here n = 0.5 - (x-1)/3 runs from 0.5 at x = 1 to about 1.17 at x = -1.
        /// Example: A = 1 with C = -1 gives about 1.17*240 = 280, which is then capped at 255 after
        /// the second set is added.
        /// </summary>
        void drawFloatBox8c(float[] scalefloatdataA, float[] scalefloatdataC, float[] scalefloatdataG, float[] scalefloatdataT, float[] scalefloatdataA2, float[] scalefloatdataC2, float[] scalefloatdataG2, float[] scalefloatdataT2, int ss, int rectSize, int ox, int oy)
        {
            Color col;
            for (int ly = ox; ly < ox + rectSize; ly++)
            {
                for (int lx = oy; lx < oy + rectSize; lx++)
                {
                    int countfd = ly - ox + ((lx - oy) * rectSize);
                    float n = 0.5f - ((scalefloatdataC[countfd + (ss * rectSize * rectSize)] - 1) / 3);
                    float n2 = 0.5f - ((scalefloatdataG2[countfd + (ss * rectSize * rectSize)] - 1) / 3);
                    int i4 = (int)(n * (((scalefloatdataA[countfd + (ss * rectSize * rectSize)] + 1) * 120)));
                    int i5 = (int)(n * (((scalefloatdataG[countfd + (ss * rectSize * rectSize)] + 1) * 120)));
                    int i6 = (int)(n * (((scalefloatdataT[countfd + (ss * rectSize * rectSize)] + 1) * 120)));
                    int j4 = (int)(n2 * (((scalefloatdataC2[countfd + (ss * rectSize * rectSize)] + 1) * 30)));
                    int j5 = (int)(n2 * (((scalefloatdataG2[countfd + (ss * rectSize * rectSize)] + 1) * 30)));
                    int j6 = (int)(n2 * (((scalefloatdataT2[countfd + (ss * rectSize * rectSize)] + 1) * 30)));
                    i4 = Math.Min(255,i4+j4);
                    i5 = Math.Min(255,i5+j5);
                    i6 = Math.Min(255,i6+j6);
                    col = Color.FromArgb(i4, i5, i6);
                    ((Bitmap)pictureBox1.Image).SetPixel(ly, lx, col);
                }
            }
        }

        /// <summary>
        /// Adds one genotype string to the per-base grids at the cell indexes in bytePos; bytePos
        /// needs at least pw entries and strSNP at least two characters. The presence grids take
        /// only one base per call, checked in the order A, C, G, T, so "CT" counts as C only. Each
        /// base fills a narrower run of bytePos (pw, pw-2, pw-4 and pw-6, which is 10, 8, 6 and 4
        /// cells for pw = 10). Letters other than A, C, G and T, such as '-', add nothing.
        /// </summary>
        void SNPtofloatdata(string strSNP, int iPos, int pw, int[] bytePos, clsFloatdata floatdataA, clsFloatdata floatdataC, clsFloatdata floatdataG, clsFloatdata floatdataT, clsFloatdata floatdataAhz, clsFloatdata floatdataChz, clsFloatdata floatdataGhz, clsFloatdata floatdataThz)
        {
            int i;
            
            if ((strSNP[0] == 'A') || (strSNP[1] == 'A'))
            {
                for (i = 0; i < (pw) - 0; i++)
                {
                    // Each hit adds 0.1 to the cell and marks it in bfda, so overlapping windows
                    // from neighbouring SNPs add up.
                    floatdataA.fd[bytePos[i]] += 0.1f;
                    floatdataA.bfda[bytePos[i]] = true;
                }
            }
            else if ((strSNP[0] == 'C') || (strSNP[1] == 'C'))
            {
                for (i = 0; i < (pw) - 2; i++)
                {
                    floatdataC.fd[bytePos[i]] += 0.1f;
                    floatdataC.bfda[bytePos[i]] = true;
                }
            }
            else if ((strSNP[0] == 'G') || (strSNP[1] == 'G'))
            {
                for (i = 0; i < (pw) - 4; i++)
                {
                    floatdataG.fd[bytePos[i]] += 0.1f;
                    floatdataG.bfda[bytePos[i]] = true;
                }
            }
            else if ((strSNP[0] == 'T') || (strSNP[1] == 'T'))
            {
                for (i = 0; i < (pw) - 6; i++)
                {
                    floatdataT.fd[bytePos[i]] += 0.1f;
                    floatdataT.bfda[bytePos[i]] = true;
                }
            }

            // A homozygous call (two identical characters) also fills its base's hz grid over all
            // pw cells; for example "GG" adds to floatdataGhz as well as floatdataG.
            if (strSNP[0] == strSNP[1])
            {
                switch (strSNP[0])
                {
                    case 'A':
                        for (i = 0; i < (pw) - 0; i++)
                        {
                            floatdataAhz.fd[bytePos[i]] += 0.1f;
                            floatdataAhz.bfda[bytePos[i]] = true;
                        }
                        break;
                    case 'C':
                        for (i = 0; i < (pw) - 0; i++)
                        {
                            floatdataChz.fd[bytePos[i]] += 0.1f;
                            floatdataChz.bfda[bytePos[i]] = true;
                        }
                        break;
                    case 'G':
                        for (i = 0; i < (pw) - 0; i++)
                        {
                            floatdataGhz.fd[bytePos[i]] += 0.1f;
                            floatdataGhz.bfda[bytePos[i]] = true;
                        }
                        break;
                    case 'T':
                        for (i = 0; i < (pw) - 0; i++)
                        {
                            floatdataThz.fd[bytePos[i]] += 0.1f;
                            floatdataThz.bfda[bytePos[i]] = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Walks all SNPs of one sample and writes each active one onto a Hilbert-curve square of
        /// side rectsize. The curve distance is the numeric part of the RSID, meaning the text
        /// after its first two characters, divided by posDiv. For tChr 0, each chromosome is
        /// shifted by chromosome*80000000/posDiv so the chromosomes occupy separate stretches of
        /// the curve. The four lists are read by the same index, so they must be the same length
        /// and in step.
        /// </summary>
        unsafe void ChrSNPtofloatdata(int tChr, int posDiv, int rectsize, List<string> listSNP, List<string> listCHR, List<string> listRSID, List<bool> listInactive, clsFloatdata floatdataA, clsFloatdata floatdataC, clsFloatdata floatdataG, clsFloatdata floatdataT, clsFloatdata floatdataAhz, clsFloatdata floatdataChz, clsFloatdata floatdataGhz, clsFloatdata floatdataThz)
        {
            int x = 0, y = 0;
            int i=0;
            long row = 0;

            int countSNP=0;
            int tt=0;
            int[] byteA = new int[100];
            int[] byteB = new int[100];
            int[] byteC = new int[100];
            int pw;
            int[] bytePos;
            foreach (string sss in listSNP)
            {
                // SNPs flagged by a shared-SNP comparison are skipped but still counted, which
                // keeps the parallel indexes aligned.
                if (listInactive[countSNP] == false)
                {
                    try
                    {
                        // Example: "rs1600" with posDiv 16 gives distance 100.
                        row = Convert.ToInt64(listRSID[countSNP].Substring(2)) / posDiv;
                        i = Convert.ToInt32(listCHR[countSNP]);
                        if (tChr == 0)
                        {
                            // With posDiv 1600 (the all-chromosome view), chromosome 3 starts
                            // 150000 steps along the curve; the product 22*80000000 still fits in
                            // an int.
                            row += i * 80000000 / posDiv;
                        }
                    }
                    catch (FormatException)
                    {
                        // Rows whose RSID number or chromosome is not numeric, such as chromosome
                        // "X", throw FormatException and are skipped here. The counter must still
                        // advance before continue.
                        countSNP++;
                        continue;
                    }
                    if (i == tChr || tChr == 0)
                    {
                        // Each SNP covers ten consecutive curve steps, from distance-5 to
                        // distance+4.
                        pw = 10;

                        byteB = new int[100];
                        byteC = new int[100];

                        for (tt = -5; tt < 5; tt++)
                        {
                            d2xy(rectsize, (int)(row + tt), &x, &y);
                            // byteC holds the linear cell index x + y*rectsize used by the grids
                            // and draw routines, while byteA and byteB hold the separate
                            // coordinates.
                            byteA[tt + 5] = x; byteB[tt + 5] = y; byteC[tt + 5] = x + (y * rectsize);
                        }
                        bytePos = byteC;

                        SNPtofloatdata(sss, 0, pw, bytePos, floatdataA, floatdataC, floatdataG, floatdataT, floatdataAhz, floatdataChz, floatdataGhz, floatdataThz);
                    }
                }
                countSNP++;
            }
        }

        /// <summary>
        /// The target is cleared first because ChrSNPtofloatdata only adds to existing cell values;
        /// filling the same object twice without Reset would sum both passes.
        /// </summary>
        void ChrAnalyzeACGTfreqHilbert(int tChr, int posDiv, int rectsize, List<string> listSNP, List<string> listCHR, List<string> listRSID, List<bool> listInactive, clsACGThz clsDNAdata)
        {
            clsDNAdata.Reset();
            ChrSNPtofloatdata(tChr, posDiv, rectsize, listSNP, listCHR, listRSID, listInactive, clsDNAdata.floatdataA, clsDNAdata.floatdataC, clsDNAdata.floatdataG, clsDNAdata.floatdataT, clsDNAdata.floatdataAhz, clsDNAdata.floatdataChz, clsDNAdata.floatdataGhz, clsDNAdata.floatdataThz);
        }

        /// <summary>
        /// Draws four squares side by side at ox, ox+w, ox+2w and ox+3w on bitmap row oy: A alone
        /// in green, C alone in red, G alone in blue, and T in grey. Before drawing, nDNA is
        /// normalized to 1000 in place, and the summary string that NormalizeAll returns goes to
        /// the status log.
        /// </summary>
        void createBMP_ACGT(clsACGThz nDNA, int tChr, int rectsize, int w, int ox, int oy, bool inv)
        {
            // Scrolls the panel so the row being drawn sits about 180 pixels below the visible
            // top, then lets the window repaint before the slow pixel loop starts.
            panel3.AutoScrollPosition = new Point(0, oy-180);
            Application.DoEvents();
            var ls3=nDNA.NormalizeAll(1000);
            log(ls3);  
            pictureBox1.Refresh();
            tabPage2.Update();
            Application.DoEvents();
            drawFloatBox3c(nDNA.floatdataA.fd, null, null, 0, rectsize, ox, oy, inv);
            drawFloatBox3c(null, nDNA.floatdataC.fd, null, 0, rectsize, ox + w, oy, inv);
            drawFloatBox3c(null, null, nDNA.floatdataG.fd, 0, rectsize, ox + w * 2, oy, inv);
            // Passing the T grid as all three channels makes every channel equal, so T appears in
            // grey.
            drawFloatBox3c(nDNA.floatdataT.fd, nDNA.floatdataT.fd, nDNA.floatdataT.fd, 0, rectsize, ox + w * 3, oy, inv);
        }

        /// <summary>
        /// Like createBMP_ACGT, but draws two colour-mixed squares: A, C, G at ox and C, G, T at
        /// ox+w. These show as (C, A, G) and (G, C, T) in red, green and blue, because
        /// drawFloatBox3c puts its first array into green.
        /// </summary>
        void create2BMP_CombACGT(clsACGThz nDNA, int tChr, int rectsize, int w, int ox, int oy, bool inv)
        {
            panel3.AutoScrollPosition = new Point(0, oy-180);
            Application.DoEvents();
            nDNA.NormalizeAll(1000);
            pictureBox1.Refresh();
            tabPage2.Update();
            Application.DoEvents();
            drawFloatBox3c(nDNA.floatdataA.fd, nDNA.floatdataC.fd, nDNA.floatdataG.fd, 0, rectsize, ox, oy, inv);
            drawFloatBox3c(nDNA.floatdataC.fd, nDNA.floatdataG.fd, nDNA.floatdataT.fd, 0, rectsize, ox + w, oy, inv);
        }

        /// <summary>
        /// Loads a CSV export into the first free slot. The first line is treated as a header and
        /// skipped. Every later line is split on commas with quotes stripped, and columns 0 to 3
        /// become RSID, chromosome, position and genotype, so a field containing a comma would
        /// shift the columns.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            activateinterface(false);
            try
            {
                // findautosomal returns null when all ten slots are active.
                autosomal newa = findautosomal();
                if (newa == null)
                {
                    log("No free DNA-slot, max 10. Close atleast one DNA-slot and try again");
                    activateinterface(true);
                    return;
                }
                // The slot is cleared before the dialog so leftovers from an earlier failed load
                // are dropped; the slot only becomes visible once active is set below.
                newa.ClearSNP();

                DialogResult result = openFileDialog1.ShowDialog(); // Show the dialog.
                if (result == DialogResult.OK) // Test result.
                {
                    using (StreamReader sr = new StreamReader(File.OpenRead(openFileDialog1.FileName.ToString())))
                    {
                        if (!sr.EndOfStream)
                        {
                            sr.ReadLine();
                        }
                        while (!sr.EndOfStream)
                        {
                            string s = sr.ReadLine();
                            var s4 = s.Split(new char[] { ',' });
                            newa.listRSID.Add(s4[0].Replace("\"", ""));
                            newa.listCHR.Add(s4[1].Replace("\"", ""));
                            newa.listPOS.Add(s4[2].Replace("\"", ""));
                            newa.listSNP.Add(s4[3].Replace("\"", ""));
                            // One flag per row keeps listCmpInactive the same length as the data
                            // lists, which ChrSNPtofloatdata and the comparison walks index in
                            // step.
                            newa.listCmpInactive.Add(false);
                        }
                    }
                    log("Loaded file: " + openFileDialog1.FileName.ToString());
                    log("Loaded SNPs: " + newa.listRSID.Count);
                    newa.active = true;
                    // SafeFileName is the bare file name without its folder. It becomes the
                    // list-box entry and the key the compare lookups match on, so two loaded files
                    // with the same name cannot be told apart there.
                    newa.filename = openFileDialog1.SafeFileName.ToString();
                    rebuildadnalb();
                    // Index 1 of the tab control is the ROH Stat page, because the About page was
                    // added first.
                    tabControl1.SelectTab(1);
                    Application.DoEvents();
                }
            }
            catch (FileNotFoundException ex)
            {
                log(ex.Message.ToString());
                activateinterface(true);
            }
            catch (IOException ex)
            {
                log(ex.Message.ToString());
                activateinterface(true);
            }
            catch (System.Exception ex)
            {
                // A line with fewer than four fields ends up here. Rows read before it stay in the
                // slot, but the slot is not marked active, so it remains free for the next load.
                System.Console.WriteLine("{0} Exception caught.", ex);
                log(ex.Message.ToString());
                activateinterface(true);
            }

            // Re-enables the tabs on every path, including after the catch blocks.
            activateinterface(true);
        }
        /// <summary>
        /// Sets the progress bar (default range 0 to 100) and its caption, then pumps messages so
        /// the update shows during long UI-thread work.
        /// </summary>
        void updatePB(int nv, string nt)
        {
            progressBar1.Value = nv;
            ProgressBarText.Text = nt;
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the multi-scale pipeline for one sample and chromosome, base by base. For each base
        /// it fills nDNA, builds averaged scales of that base's grid into scaledata, normalizes
        /// them, combines them into fdCombined, finds variations into fdVariations and derives
        /// patterned data into fdPatterned. scaledata and fdVariations are shared by all four
        /// bases, so each base must finish its combine and pattern steps before the next
        /// createAvgScales overwrites them. The curve divisor is 16*hilbertSize1[iChr]/(hs+1): for
        /// a single chromosome, hs 0, 1 and 2 give 16, 8 and 5 (integer division), and for all
        /// chromosomes with hs 0 it is 1600.
        /// </summary>
        void Analyze(autosomal curra, clsACGThz nDNA, int iChr, int[] hilbertSize1, int[] scale_windowsizes, int hs, clsFloatdata scaledata, clsFloatdata fdVariations, clsACGThz fdCombined, clsACGThz fdPatterned, int boxRectSize)
        {
            ChrAnalyzeACGTfreqHilbert(iChr, 16 * hilbertSize1[iChr] / (hs + 1), boxRectSize, curra.listSNP, curra.listCHR, curra.listRSID, curra.listCmpInactive, nDNA);
            if (iChr == 0) updatePB(10,"Analyzing and visualizing all Chromosomes"); else updatePB(10, "Analyzing and visualizing, Chromosome: " + iChr.ToString());
            scaledata.createAvgScales(nDNA.floatdataA.fd, scale_windowsizes, 4, 3, 0, 1);
            scaledata.normalizeAll(5);
            fdCombined.floatdataA.combinescales(scaledata, nDNA.floatdataA.fd, 0);
            fdVariations.findAllscalevariations(scaledata.fd, scaledata.fd);
            fdPatterned.floatdataA.patternedscales(fdVariations, 0, nDNA.floatdataA, fdCombined.floatdataA, 0);
            if (iChr == 0) updatePB(25, "Analyzing and visualizing all Chromosomes"); else updatePB(25, "Analyzing and visualizing, Chromosome: " + iChr.ToString());
            scaledata.createAvgScales(nDNA.floatdataC.fd, scale_windowsizes, 4, 3, 0, 1);
            scaledata.normalizeAll(5);
            fdCombined.floatdataC.combinescales(scaledata, nDNA.floatdataC.fd, 0);
            fdVariations.findAllscalevariations(scaledata.fd, scaledata.fd);
            fdPatterned.floatdataC.patternedscales(fdVariations, 0, nDNA.floatdataC, fdCombined.floatdataC, 0);
            if (iChr == 0) updatePB(50, "Analyzing and visualizing all Chromosomes"); else updatePB(50, "Analyzing and visualizing, Chromosome: " + iChr.ToString());
            scaledata.createAvgScales(nDNA.floatdataG.fd, scale_windowsizes, 4, 3, 0, 1);
            scaledata.normalizeAll(5);
            fdCombined.floatdataG.combinescales(scaledata, nDNA.floatdataG.fd, 0);
            fdVariations.findAllscalevariations(scaledata.fd, scaledata.fd);
            fdPatterned.floatdataG.patternedscales(fdVariations, 0, nDNA.floatdataG, fdCombined.floatdataG, 0);
            if (iChr == 0) updatePB(75, "Analyzing and visualizing all Chromosomes"); else updatePB(75, "Analyzing and visualizing, Chromosome: " + iChr.ToString());
            scaledata.createAvgScales(nDNA.floatdataT.fd, scale_windowsizes, 4, 3, 0, 1);
            scaledata.normalizeAll(5);
            fdCombined.floatdataT.combinescales(scaledata, nDNA.floatdataT.fd, 0);
            fdVariations.findAllscalevariations(scaledata.fd, scaledata.fd);
            fdPatterned.floatdataT.patternedscales(fdVariations, 0, nDNA.floatdataT, fdCombined.floatdataT, 0);
            if (iChr == 0) updatePB(100, "Analyzing and visualizing all Chromosomes"); else updatePB(100, "Analyzing and visualizing, Chromosome: " + iChr.ToString());
        }
        /// <summary>
        /// Runs calcDiff for each base, writing into res and adding each return value to resdiff.
        /// The per-base totals are logged, and the running sum is returned so callers can chain
        /// several calls.
        /// </summary>
        float addDiffs(clsACGThz res, clsACGThz first, clsACGThz second, float resdiff)
        {
            float aa, ca, ga, ta;
            resdiff = resdiff + (aa = res.floatdataA.calcDiff(first.floatdataA, second.floatdataA));
            resdiff = resdiff + (ca = res.floatdataC.calcDiff(first.floatdataC, second.floatdataC));
            resdiff = resdiff + (ga = res.floatdataG.calcDiff(first.floatdataG, second.floatdataG));
            resdiff = resdiff + (ta = res.floatdataT.calcDiff(first.floatdataT, second.floatdataT));
            log("Total diff A: " + aa);
            log("Total diff C: " + ca);
            log("Total diff G: " + ga);
            log("Total diff T: " + ta);
            return resdiff;
        }
        /// <summary>
        /// Draws one visualization row for a chromosome (1 to 22) or, with iChr 0, for all
        /// chromosomes in one 1024-pixel square. vType 1 draws the raw per-base maps twice. vType 2
        /// runs Analyze and draws the combined and patterned maps, and when the compare box is
        /// ticked it also draws a second sample and the differences. Space in the bitmap is
        /// reserved by moving cAlly before any drawing.
        /// </summary>
        void visualizeChromosome(int iChr, int vType)
        {
            activateinterface(false);
            updatePB(0, "");

            int boxRectSize = 128;
            // A 1024-pixel square holds about a million curve cells for the all-chromosome view
            // with its divisor of 1600.
            if (iChr == 0) boxRectSize = 1024;

            int hoverPos = cAlly;
            int nextPos;
            autosomal curra = getSelAutosomal();
            if (curra == null)
            {
                log("Select a .csv-file first and try again.");
                activateinterface(true);
                return;
            }
            // Each row takes the square plus 20 pixels, and a comparison stacks three rows (first
            // sample, second sample, difference). Example: a single-chromosome comparison on a
            // cleared picture uses 20 + 148*3, leaving cAlly at 464.
            nextPos = hoverPos + (boxRectSize + 20);
            if (cbCompare.Checked == true)
            {
                nextPos = hoverPos + ((boxRectSize + 20) * 3);
            }
            // 4096 is the bitmap height. An all-chromosome comparison reserves 3132 rows, so a
            // second one after it is refused.
            if (nextPos > 4096)
            {
                log("To many visualizations. Please clear the picture before analyzing more chromosomes.");
                activateinterface(true);
                return;
            }
            // The reservation is made here, before the comparison sample is looked up, and it
            // stays even if that lookup fails below.
            cAlly = nextPos;

            // Captions go 15 pixels above the row top: ten for vType 1 and fourteen for vType 2,
            // at the x positions where each pass draws its squares.
            using (Graphics gg = Graphics.FromImage(pictureBox1.Image))
            {
                using (Font f = new Font("Arial", 8))
                {
                    switch (vType)
                    {
                        case 1:
                            gg.DrawString("[1] Chr: " + iChr + ", A", f, Brushes.Black, new Point(2, hoverPos - 15));
                            gg.DrawString("[2] Chr: " + iChr + ", C", f, Brushes.Black, new Point(140, hoverPos - 15));
                            gg.DrawString("[3] Chr: " + iChr + ", G", f, Brushes.Black, new Point(280, hoverPos - 15));
                            gg.DrawString("[4] Chr: " + iChr + ", T", f, Brushes.Black, new Point(420, hoverPos - 15));
                            gg.DrawString("[5] Chr: " + iChr + ", ROH", f, Brushes.Black, new Point(560, hoverPos - 15));
                            gg.DrawString("[6] Chr: " + iChr + ", A", f, Brushes.Black, new Point(840, hoverPos - 15));
                            gg.DrawString("[7] Chr: " + iChr + ", C", f, Brushes.Black, new Point(980, hoverPos - 15));
                            gg.DrawString("[8] Chr: " + iChr + ", G", f, Brushes.Black, new Point(1120, hoverPos - 15));
                            gg.DrawString("[9] Chr: " + iChr + ", T", f, Brushes.Black, new Point(1260, hoverPos - 15));
                            gg.DrawString("[10] Chr: " + iChr + ", ROH", f, Brushes.Black, new Point(1400, hoverPos - 15));
                            break;
                        case 2:
                            gg.DrawString("[11] Chr: " + iChr + ", Combo AGT", f, Brushes.Black, new Point(1, hoverPos - 15));
                            gg.DrawString("[12] Chr: " + iChr + ", Pattern AGT", f, Brushes.Black, new Point(140, hoverPos - 15));
                            gg.DrawString("[13] Chr: " + iChr + ", Pattern C", f, Brushes.Black, new Point(280, hoverPos - 15));
                            gg.DrawString("[14] Chr: " + iChr + ", Pat. ROH+ACGT", f, Brushes.Black, new Point(420, hoverPos - 15));
                            gg.DrawString("[15] Chr: " + iChr + ", Var. ACG", f, Brushes.Black, new Point(560, hoverPos - 15));
                            gg.DrawString("[16] Chr: " + iChr + ", Var2. ACGT", f, Brushes.Black, new Point(700, hoverPos - 15));
                            gg.DrawString("[17] Chr: " + iChr + ", Var3. ACGT", f, Brushes.Black, new Point(840, hoverPos - 15));
                            gg.DrawString("[18] Chr: " + iChr + ", Combo AGT", f, Brushes.Black, new Point(980, hoverPos - 15));
                            gg.DrawString("[19] Chr: " + iChr + ", Pattern AGT", f, Brushes.Black, new Point(1120, hoverPos - 15));
                            gg.DrawString("[20] Chr: " + iChr + ", Pattern C", f, Brushes.Black, new Point(1260, hoverPos - 15));
                            gg.DrawString("[21] Chr: " + iChr + ", Pat. ROH+ACGT", f, Brushes.Black, new Point(1400, hoverPos - 15));
                            gg.DrawString("[22] Chr: " + iChr + ", Var. ACG", f, Brushes.Black, new Point(1540, hoverPos - 15));
                            gg.DrawString("[23] Chr: " + iChr + ", Var2. ACGT", f, Brushes.Black, new Point(1680, hoverPos - 15));
                            gg.DrawString("[24] Chr: " + iChr + ", Var3. ACGT", f, Brushes.Black, new Point(1820, hoverPos - 15));
                            break;
                    }
                }
                gg.Flush();
            }

            //Analyze each SNP 
            int stepx = 4;
            // Passed to createAvgScales as allocated, holding ten zeros.
            int[] scale_windowsizes = new int[10];
            // Curve divisor tables indexed by chromosome number: 100 for the all-chromosome view
            // and 1 for each single chromosome, multiplied by 16 at the call sites. Both tables
            // hold the same values, so the two vType 1 passes use the same divisor.
            int[] hilbertSize1 = new int[23] { 100, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            int[] hilbertSize2 = new int[23] { 100, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            clsACGThz nDNA = new clsACGThz(boxRectSize);
            {
                switch (vType)
                {
                    case 1:
                        {
                            ChrAnalyzeACGTfreqHilbert(iChr, 16 * hilbertSize2[iChr], boxRectSize, curra.listSNP, curra.listCHR, curra.listRSID, curra.listCmpInactive, nDNA);
                            // The first vType 1 pass draws at x 0 and the second at x 840, each as
                            // four squares 140 pixels apart.
                            createBMP_ACGT(nDNA, iChr, boxRectSize, 140, 0, hoverPos, false);

                            ChrAnalyzeACGTfreqHilbert(iChr, 16 * hilbertSize1[iChr], boxRectSize, curra.listSNP, curra.listCHR, curra.listRSID, curra.listCmpInactive, nDNA);
                            createBMP_ACGT(nDNA, iChr, boxRectSize, 140, 840, hoverPos, false);
                        }
                        break;
                    case 2:
                        {
                            clsFloatdata scaledata = new clsFloatdata(boxRectSize, 10);

                            clsACGThz fdCombined = new clsACGThz(boxRectSize);

                            clsFloatdata fdVariations = new clsFloatdata(boxRectSize, 10);

                            clsACGThz fdPatterned = new clsACGThz(boxRectSize);
                            
                            if (cbCompare.Checked==true)
                            {
                                autosomal a2 = getSelCmpAutosomal();
                                if (a2 == null)
                                {
                                    log("Error while finding autosomal to compare to");
                                    activateinterface(true);
                                    return;
                                }
                                // Flags rows not shared by both samples in listCmpInactive so that
                                // ChrSNPtofloatdata skips them; the chromosome string "0" makes
                                // the walk cover all chromosomes.
                                log("Removed not shared SNP: " + RemoveAutosomalNotShared2(curra, a2, iChr.ToString()));

                                clsACGThz nDNA2 = new clsACGThz(boxRectSize);

                                clsFloatdata scaledata2 = new clsFloatdata(boxRectSize, 10);

                                clsACGThz fdCombined2 = new clsACGThz(boxRectSize);
                                
                                clsFloatdata fdVariations2 = new clsFloatdata(boxRectSize, 10);

                                clsACGThz fdPatterned2 = new clsACGThz(boxRectSize);

                                clsACGThz res1 = new clsACGThz(boxRectSize);
                                clsACGThz res2 = new clsACGThz(boxRectSize);
                                float resdiff = 0;


                                // A comparison adds two to the view count, on top of the one added
                                // after the switch.
                                cChr = cChr + 2;
                                if (iChr == 0)
                                {
                                    Analyze(curra, nDNA, iChr, hilbertSize1, scale_windowsizes, 0, scaledata, fdVariations, fdCombined, fdPatterned, boxRectSize);
                                    Analyze(a2, nDNA2, iChr, hilbertSize1, scale_windowsizes, 0, scaledata2, fdVariations2, fdCombined2, fdPatterned2, boxRectSize);
                                    // The difference of the two patterned results goes into res1
                                    // and is drawn as the third stacked square.
                                    resdiff = addDiffs(res1, fdPatterned, fdPatterned2, resdiff);

                                    create2BMP_CombACGT(fdPatterned, iChr, boxRectSize, boxRectSize + 15, 0, hoverPos, false);
                                    create2BMP_CombACGT(fdPatterned2, iChr, boxRectSize, boxRectSize + 15, 0, hoverPos + (boxRectSize + 15), false);
                                    create2BMP_CombACGT(res1, iChr, boxRectSize, boxRectSize + 15, 0, hoverPos + ((boxRectSize + 15) * 2), false);
                                }
                                else
                                {
                                    // Three scale types per chromosome, each placed 560 pixels
                                    // further right (140*4*scaleType). Combined squares sit at 0,
                                    // 560 and 1120, with patterned squares 280 to the right of
                                    // each; the second sample is drawn 140 rows lower and the
                                    // differences 280 rows lower.
                                    for (int scaleType = 0; scaleType < 3; scaleType++)
                                    {
                                        Analyze(curra, nDNA, iChr, hilbertSize1, scale_windowsizes, scaleType, scaledata, fdVariations, fdCombined, fdPatterned, boxRectSize);
                                        Analyze(a2, nDNA2, iChr, hilbertSize1, scale_windowsizes, scaleType, scaledata2, fdVariations2, fdCombined2, fdPatterned2, boxRectSize);
                                        resdiff = addDiffs(res1, fdPatterned, fdPatterned2, resdiff);
                                        // res2 receives the difference of the combined results and
                                        // res1 the difference of the patterned results; both
                                        // totals add into resdiff.
                                        resdiff = addDiffs(res2, fdCombined, fdCombined2, resdiff);
                                        create2BMP_CombACGT(fdCombined, iChr, boxRectSize, 140, 140 * stepx * scaleType, hoverPos, false);
                                        create2BMP_CombACGT(fdPatterned, iChr, boxRectSize, 140, 280 + 140 * stepx * scaleType, hoverPos, false);
                                        create2BMP_CombACGT(fdCombined2, iChr, boxRectSize, 140, 140 * stepx * scaleType, hoverPos + 140, false);
                                        create2BMP_CombACGT(fdPatterned2, iChr, boxRectSize, 140, 280 + 140 * stepx * scaleType, hoverPos + 140, false);
                                        create2BMP_CombACGT(res2, iChr, boxRectSize, 140, 140 * stepx * scaleType, hoverPos + 280, false);
                                        create2BMP_CombACGT(res1, iChr, boxRectSize, 140, 280 + 140 * stepx * scaleType, hoverPos + 280, false);
                                    }
                                }
                                log("Total diff all: " + resdiff);
                                // Clears every comparison flag on both samples so later views and
                                // comparisons start from all rows again.
                                for (int i = 0; i < curra.listCmpInactive.Count; i++) curra.listCmpInactive[i] = false;
                                for (int i = 0; i < a2.listCmpInactive.Count; i++) a2.listCmpInactive[i] = false;
                            }
                            else
                            {
                                if (iChr == 0)
                                {
                                    Analyze(curra, nDNA, iChr, hilbertSize1, scale_windowsizes, 0, scaledata, fdVariations, fdCombined, fdPatterned, boxRectSize);
                                    create2BMP_CombACGT(fdPatterned, iChr, boxRectSize, boxRectSize + 15, 0, hoverPos, false);
                                }
                                else
                                {
                                    for (int scaleType = 0; scaleType < 3; scaleType++)
                                    {
                                        Analyze(curra, nDNA, iChr, hilbertSize1, scale_windowsizes, scaleType, scaledata, fdVariations, fdCombined, fdPatterned, boxRectSize);
                                        create2BMP_CombACGT(fdCombined, iChr, boxRectSize, 140, 140 * stepx * scaleType, hoverPos, false);
                                        create2BMP_CombACGT(fdPatterned, iChr, boxRectSize, 140, 280 + 140 * stepx * scaleType, hoverPos, false);
                                    }
                                }
                            }
                        }
                        break;
                }
                cChr++;
                activateinterface(true);
            }
        }
        /// <summary>
        /// Enables or disables only the tab control, which holds every visualization and ROH
        /// button. The side panel, the load button and the status box stay usable while work runs.
        /// </summary>
        void activateinterface(bool state)
        {
            tabControl1.Enabled = state;
        }

        /// <summary>
        /// Clear button: wipes the bitmap to the picture box background and resets the row cursor
        /// to 20, freeing the whole 4096-pixel height. Hiding and showing the picture box forces it
        /// to repaint the cleared image.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            using (Graphics gg = Graphics.FromImage(pictureBox1.Image)) {
                gg.Clear(pictureBox1.BackColor);
                cChr = 0;
                cAlly = 20;
                gg.Flush();
            }
            pictureBox1.Hide();
            pictureBox1.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Chromosome button in the first row, which gives the raw per-base view; the other
        /// first-row buttons differ only in the number they pass.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Visualize chr 1
            visualizeChromosome(1, 1);
        }

        private void btnChr2_Click(object sender, EventArgs e)
        {
            visualizeChromosome(2, 1);
        }

        private void btnChr3_Click(object sender, EventArgs e)
        {
            visualizeChromosome(3, 1);
        }

        private void btnChr4_Click(object sender, EventArgs e)
        {
            visualizeChromosome(4, 1);
        }

        private void btnChr5_Click(object sender, EventArgs e)
        {
            visualizeChromosome(5, 1);
        }

        private void btnChr6_Click(object sender, EventArgs e)
        {
            visualizeChromosome(6, 1);
        }

        private void btnChr7_Click(object sender, EventArgs e)
        {
            visualizeChromosome(7, 1);
        }

        private void btnChr8_Click(object sender, EventArgs e)
        {
            visualizeChromosome(8, 1);
        }

        private void btnChr9_Click(object sender, EventArgs e)
        {
            visualizeChromosome(9, 1);
        }

        private void btnChr10_Click(object sender, EventArgs e)
        {
            visualizeChromosome(10, 1);
        }

        private void btnChr11_Click(object sender, EventArgs e)
        {
            visualizeChromosome(11, 1);
        }

        private void btnChr12_Click(object sender, EventArgs e)
        {
            visualizeChromosome(12, 1);
        }

        private void btnChr13_Click(object sender, EventArgs e)
        {
            visualizeChromosome(13, 1);
        }

        private void btnChr14_Click(object sender, EventArgs e)
        {
            visualizeChromosome(14, 1);
        }

        private void btnChr15_Click(object sender, EventArgs e)
        {
            visualizeChromosome(15, 1);
        }

        private void btnChr16_Click(object sender, EventArgs e)
        {
            visualizeChromosome(16, 1);
        }

        private void btnChr17_Click(object sender, EventArgs e)
        {
            visualizeChromosome(17, 1);
        }

        private void btnChr18_Click(object sender, EventArgs e)
        {
            visualizeChromosome(18, 1);
        }

        private void btnChr19_Click(object sender, EventArgs e)
        {
            visualizeChromosome(19, 1);
        }

        private void btnChr20_Click(object sender, EventArgs e)
        {
            visualizeChromosome(20, 1);
        }

        private void btnChr21_Click(object sender, EventArgs e)
        {
            visualizeChromosome(21, 1);
        }

        private void btnChr22_Click(object sender, EventArgs e)
        {
            visualizeChromosome(22, 1);
        }
        /// <summary>
        /// Second-row buttons pass vType 2, the multi-scale view that can also compare two samples.
        /// </summary>
        private void btnChrB1_Click(object sender, EventArgs e)
        {
            // Visualize chr 1
            visualizeChromosome(1, 2);
        }

        private void btnChrB2_Click(object sender, EventArgs e)
        {
            visualizeChromosome(2, 2);
        }

        private void btnChrB3_Click(object sender, EventArgs e)
        {
            visualizeChromosome(3, 2);
        }

        private void btnChrB4_Click(object sender, EventArgs e)
        {
            visualizeChromosome(4, 2);
        }

        private void btnChrB5_Click(object sender, EventArgs e)
        {
            visualizeChromosome(5, 2);
        }

        private void btnChrB6_Click(object sender, EventArgs e)
        {
            visualizeChromosome(6, 2);
        }

        private void btnChrB7_Click(object sender, EventArgs e)
        {
            visualizeChromosome(7, 2);
        }

        private void btnChrB8_Click(object sender, EventArgs e)
        {
            visualizeChromosome(8, 2);
        }

        private void btnChrB9_Click(object sender, EventArgs e)
        {
            visualizeChromosome(9, 2);
        }

        private void btnChrB10_Click(object sender, EventArgs e)
        {
            visualizeChromosome(10, 2);
        }

        private void btnChrB11_Click(object sender, EventArgs e)
        {
            visualizeChromosome(11, 2);
        }

        private void btnChrB12_Click(object sender, EventArgs e)
        {
            visualizeChromosome(12, 2);
        }

        private void btnChrB13_Click(object sender, EventArgs e)
        {
            visualizeChromosome(13, 2);
        }

        private void btnChrB14_Click(object sender, EventArgs e)
        {
            visualizeChromosome(14, 2);
        }

        private void btnChrB15_Click(object sender, EventArgs e)
        {
            visualizeChromosome(15, 2);
        }

        private void btnChrB16_Click(object sender, EventArgs e)
        {
            visualizeChromosome(16, 2);
        }

        private void btnChrB17_Click(object sender, EventArgs e)
        {
            visualizeChromosome(17, 2);
        }

        private void btnChrB18_Click(object sender, EventArgs e)
        {
            visualizeChromosome(18, 2);
        }

        private void btnChrB19_Click(object sender, EventArgs e)
        {
            visualizeChromosome(19, 2);
        }

        private void btnChrB20_Click(object sender, EventArgs e)
        {
            visualizeChromosome(20, 2);
        }

        private void btnChrB21_Click(object sender, EventArgs e)
        {
            visualizeChromosome(21, 2);
        }

        private void btnChrB22_Click(object sender, EventArgs e)
        {
            visualizeChromosome(22, 2);
        }
        /// <summary>
        /// All-chromosome view through the multi-scale path with iChr 0, drawn as 1024-pixel
        /// squares.
        /// </summary>
        private void btnVisAll_Click(object sender, EventArgs e)
        {
            visualizeChromosome(0, 2);
        }


        /// <summary>
        /// Saves the used part of the bitmap, 2048 pixels wide and 20+cAlly pixels high; for
        /// example, 188 rows after one single-chromosome view. The full image is cloned first, the
        /// crop is taken from that clone, and the clone is disposed straight away. The crop is
        /// disposed in finally whether or not saving worked.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                
                Rectangle r=new Rectangle(0,0,2048,20+cAlly);
                var pixelFormat = pictureBox1.Image.PixelFormat;
                Bitmap whole=(Bitmap)pictureBox1.Image.Clone();
                Bitmap source = whole.Clone(r, pixelFormat);
                whole.Dispose();
                try
                {
                    source.Save(saveFileDialog1.FileName, ImageFormat.Bmp);
                }
                catch (IOException iex)
                {
                    log(iex.Message.ToString());
                    return;
                }
                finally
                {
                    source.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds a simulated child from the selected sample (father) and a second sample picked in
        /// Form2 (mother), and stores it in a free slot. Genotypes are paired by list index, so
        /// both parents must list the same SNPs in the same order. The child's chromosome, position
        /// and RSID come from the father.
        /// </summary>
        private void btnGenChild_Click(object sender, EventArgs e)
        {
            activateinterface(false);
            autosomal father;
            autosomal mother;
            // Form2 receives the compare combo box and reports back a cancel flag, the chosen
            // index iSel and the list that index refers to in cbOtherParent.
            using (Form2 f2 = new Form2(cmbCompareList))
            {
                f2.ShowDialog();
                if (f2.fCancel == true)
                {
                    log("Canceled.");
                    activateinterface(true);
                    return;
                }
                else
                {
                    father = getSelAutosomal();
                    if (father == null)
                    {
                        log("Select a .csv-file first and try again.");
                        activateinterface(true);
                        return;
                    }
                    mother = getSelCmpAutosomal2(f2.iSel, f2.cbOtherParent);
                    if (mother == null)
                    {
                        log("Select a .csv-file first and try again.");
                        activateinterface(true);
                        return;
                    }
                }
            }
            autosomal newa = findautosomal();
            if (newa == null)
            {
                log("No free DNA-slot, max 10. Unload one and try again.");
                activateinterface(true);
                return;
            }
            
            Random rand = new Random();
            Random rand2 = new Random();

            int i = 0;
            activateinterface(false);
            // randff chooses whether the first or the last character of each parent's genotype is
            // inherited. randam counts down how many SNPs remain before that choice is drawn again
            // (1000 to 50999). randaa decides for each SNP whose allele is written first.
            int randff = rand.Next(2);
            int randaa = rand.Next(2);
            int randam = 1000 + rand2.Next(50000);
            string chrprev = "";
            newa.ClearSNP();
            foreach (string stra in father.listSNP)
            {
                // A new chromosome always redraws both the side and the segment length, so
                // segments never cross chromosome borders.
                if (father.listCHR[i] != chrprev)
                {
                    randff = rand.Next(2);
                    randam = 1000 + rand2.Next(50000);
                    chrprev = father.listCHR[i];
                }
                else
                {
                    // randam drops by one per SNP, so a draw of 1000 keeps the same side for the
                    // next 1000 SNPs of that chromosome.
                    if (randam < 1)
                    {
                        randff = rand.Next(2);
                        randam = 1000 + rand2.Next(50000);
                    }
                }
                randaa = rand.Next(2);
                // Rows past the end of the shorter parent list get no child genotype, so the child
                // list can be shorter than the father's.
                if (father.listSNP.Count > i && mother.listSNP.Count > i)
                {
                    switch (randff)
                    {
                        case 0:
                            if (randaa == 0) newa.listSNP.Add(father.listSNP[i][0].ToString() + mother.listSNP[i][0].ToString()); else newa.listSNP.Add(mother.listSNP[i][0].ToString() + father.listSNP[i][0].ToString());
                            break;
                        case 1:
                            if (randaa == 0) newa.listSNP.Add(father.listSNP[i][father.listSNP[i].Length - 1].ToString() + mother.listSNP[i][mother.listSNP[i].Length - 1].ToString()); else newa.listSNP.Add(mother.listSNP[i][mother.listSNP[i].Length - 1].ToString() + father.listSNP[i][father.listSNP[i].Length - 1].ToString());
                            break;
                    }
                    // A missing allele '-' paired with a called base becomes a homozygous call of
                    // that base; for example, "-A" becomes "AA".
                    if ((newa.listSNP[i][0] == '-') && (newa.listSNP[i][1] != '-')) { newa.listSNP[i] = newa.listSNP[i][1].ToString() + newa.listSNP[i][1].ToString(); }
                    if ((newa.listSNP[i][0] != '-') && (newa.listSNP[i][1] == '-')) { newa.listSNP[i] = newa.listSNP[i][0].ToString() + newa.listSNP[i][0].ToString(); }
                }
                randam--; i++;
            }
            i = 0;
            // Walks the child's genotypes so that the other lists end up the same length as
            // listSNP.
            foreach (string stra in newa.listSNP)
            {
                newa.listCHR.Add(father.listCHR[i]);
                newa.listPOS.Add(father.listPOS[i]);
                newa.listRSID.Add(father.listRSID[i]);
                newa.listCmpInactive.Add(false);
                i++;
            }
            newa.active = true;
            // The angle-bracket name marks the child as unsaved; Save .csv replaces it with the
            // chosen path.
            newa.filename = "<unsaved virtual child of: " + father.filename + ">";
            rebuildadnalb();
            activateinterface(true);
        }
        /// <summary>
        /// Maps the list-box selection straight to a slot index. This works because rebuildadnalb
        /// lists active slots in slot order and findautosomal fills the first free slot. No
        /// selection (-1) or an inactive slot gives null.
        /// </summary>
        private autosomal getSelAutosomal()
        {
            int i = lbAutosomal.SelectedIndex;
            if ((i >= 0) && (i<10))
            {
                if (adna[i].active == true) return adna[i];
                else return null;
            }
            return null;
        }
        /// <summary>
        /// Finds the sample named in the compare combo box by matching filenames against the active
        /// slots. With no selection, Items[-1] throws, and the catch logs it and returns null. With
        /// duplicate names, the lowest slot wins.
        /// </summary>
        private autosomal getSelCmpAutosomal()
        {
            int i = 0;
            string cmpstring;
            try
            {
                cmpstring = cmbCompareList.Items[cmbCompareList.SelectedIndex].ToString();
            }
            catch (Exception ex)
            {
                log("Exception caught. "+ex.Message.ToString());
                activateinterface(true);
                return null;
            }
            for (i = 0; i < 10; i++)
            {
                if ((adna[i] != null) && (adna[i].active == true) && (adna[i].filename == cmpstring)) return adna[i];
            }
            return null;
        }
        /// <summary>
        /// Same lookup for an index into a combo box supplied by the caller; used by the
        /// child-generation dialog.
        /// </summary>
        private autosomal getSelCmpAutosomal2(int iSel, System.Windows.Forms.ComboBox cmbList)
        {
            int i = 0;
            string cmpstring="";
            try
            {
                cmpstring = cmbList.Items[iSel].ToString();
            }
            catch (Exception ex)
            {
                log("Exception caught. " + ex.Message.ToString());
                activateinterface(true);
                return null;
            }
            for (i = 0; i < 10; i++)
            {
                if ((adna[i] != null) && (adna[i].active == true) && (adna[i].filename == cmpstring)) return adna[i];
            }
            return null;
        }
        /// <summary>
        /// Refills the compare list with the names of all other active samples, skipping the slot
        /// at selected. It disables the compare checkbox until cmbCompareList_SelectedIndexChanged
        /// sees a choice. All ten slots must be allocated, which rebuildadnalb ensures before any
        /// selection exists.
        /// </summary>
        void rebuildComparewith(int selected)
        {
            cmbCompareList.Items.Clear();
            cbCompare.Enabled = false;
            int i = 0;
            for (i = 0; i < 10; i++)
            {
                if ((adna[i].active == true) && (i!=selected))
                {
                    cmbCompareList.Items.Add(adna[i].filename);
                }
            }
        }
        /// <summary>
        /// Allocates any empty slots, then relists the active ones in slot order; other handlers
        /// rely on that order to turn a list position back into a slot index.
        /// </summary>
        void rebuildadnalb()
        {
            int i = 0;
            for (i = 0; i < 10; i++)
            {
                if (adna[i] == null)
                {
                    adna[i] = new autosomal();
                }
            }
            lbAutosomal.Items.Clear();

            i = 0;
            for (i = 0; i < 10; i++)
            {
                if (adna[i].active == true)
                {
                    lbAutosomal.Items.Add(adna[i].filename);
                }
            }
        }
        /// <summary>
        /// Returns the first slot whose active flag is clear, allocating empty slots first, or null
        /// when all ten are in use. The slot is not reserved here: callers mark it active only once
        /// it holds data.
        /// </summary>
        private autosomal findautosomal()
        {
            
            int i = 0;
            log("Find free autosomal slot.");
            try
            {
                for (i = 0; i < 10; i++)
                {
                    if (adna[i] == null)
                    {
                        adna[i] = new autosomal();
                    }
                }
                i = 0;
                while ((i < 10) && (adna[i].active == true))
                {
                    i++;
                }
            }
            catch (Exception ex)
            {
                log(ex.Message.ToString());
                activateinterface(true);
                // Rethrows after logging so the caller does not carry on with a bad slot.
                throw;
            }
            if (i >= 10)
            {
                return null;
            }
            else
            {
                return adna[i];
            }
        }
        /// <summary>
        /// Prints runs of consecutive homozygous (HoHe true) or heterozygous (HoHe false)
        /// two-character genotypes to the ROH text box, reporting runs of at least aiar SNPs.
        /// prevcountnt is the index of the last SNP that broke a run. A SNP on a different
        /// chromosome from the one before also breaks the run, so runs never span chromosomes. An
        /// empty sample prints nothing.
        /// </summary>
        void ROHo(autosomal curra, int aiar, bool HoHe)
        {
            if (curra.listRSID.Count > 0)
            {
                Int64 countnt = 0;
                Int64 countnts = 0;
                Int64 prevcountnt = 0;
                Int64 rohs = 0;
                bool hit = false;
                bool ok = false;
                float totrohsize=0;
                string prevstr="";
                if (HoHe)
                {
                    tbStart.Text += System.Environment.NewLine + System.Environment.NewLine + "============[ Runs of Homozygosity ]=======================================" + System.Environment.NewLine;
                }
                else
                {
                    tbStart.Text += System.Environment.NewLine + System.Environment.NewLine + "============[ Heterozygous Sequences ]=====================================" + System.Environment.NewLine;
                }
                prevstr = curra.listCHR[0];
                foreach (string sss in curra.listSNP)
                {
                    ok=false;
                    // Genotypes that are not exactly two characters never qualify, so such calls
                    // break a run.
                    if (HoHe && (sss.Length == 2) && (sss[0] == sss[1]) && (prevstr == curra.listCHR[(int)countnt])) { countnts++; ok = true; }
                    if (!HoHe && (sss.Length == 2) && (sss[0] != sss[1]) && (prevstr == curra.listCHR[(int)countnt])) { countnts++; ok = true; }
                    if (ok == true)
                    {
                        // countnt - prevcountnt reaches aiar on the aiar-th qualifying SNP after
                        // the break. For example, with aiar 200 and a break at index 1000, the run
                        // is reported from index 1200 onward.
                        if ((countnt - prevcountnt) > (aiar - 1))
                        {
                            rohs++;
                            // The start line is printed once per run and names the first SNP after
                            // the break (prevcountnt + 1). At this point rohs gains aiar plus one,
                            // then one more for each later qualifying SNP in the run.
                            if (hit == false)
                            {
                                rohs += aiar;
                                tbStart.Text += System.Environment.NewLine + "Chr " + curra.listCHR[(int)prevcountnt + 1].ToString().PadLeft(2);
                                tbStart.Text += ", start: " + curra.listPOS[(int)prevcountnt + 1].ToString().PadLeft(9);
                                Application.DoEvents();
                            }
                            hit = true;
                        }
                    }
                    else // not ok
                    {
                        if (hit == true)
                        {
                            // Size in megabases, measured from the break SNP's position to the
                            // last SNP of the run; the length column is countnt - prevcountnt.
                            float sizem = ((float)Convert.ToInt64(curra.listPOS[(int)(countnt - 1)]) - (float)Convert.ToInt64(curra.listPOS[(int)prevcountnt])) / 1000000;
                            string sizem2 = (Math.Round(sizem, 2)).ToString().PadLeft(6);
                            string pos = curra.listPOS[(int)(countnt - 1)].ToString().PadLeft(9);
                            string rohsize = ((countnt-prevcountnt)).ToString().PadLeft(8);
                            tbStart.Text += ", end: "+pos;
                            tbStart.Text += ", length: "+rohsize;
                            tbStart.Text += ", size: " + sizem2 + " MB";
                            totrohsize += sizem;
                            
                            Application.DoEvents();
                        }
                        // Every non-qualifying SNP becomes the new break point, whether or not a
                        // run was open.
                        prevcountnt = countnt;
                        hit = false;
                    }
                    prevstr = curra.listCHR[(int)countnt];
                    countnt++; 
                }
                // A run still open at the last SNP gets no end line and is not added to the total
                // size.
                tbStart.Text += System.Environment.NewLine;
                tbStart.Text += System.Environment.NewLine + "Total size: " + totrohsize + " MB";
                tbStart.Text += System.Environment.NewLine;
                tbStart.Text += System.Environment.NewLine + "Total # of SNP: " + curra.listRSID.Count;
                if (HoHe)
                {
                    tbStart.Text += System.Environment.NewLine + "Total # of Homozygous SNP: " + countnts;
                    tbStart.Text += System.Environment.NewLine + "Total # of Homozygous SNP (atleast " + aiar + " in row): " + rohs;
                }
                else
                {
                    tbStart.Text += System.Environment.NewLine + "Total # of Heterozygous SNP: " + countnts;
                    tbStart.Text += System.Environment.NewLine + "Total # of Heterozygous SNP (atleast " + aiar + " in row): " + rohs;
                }
            }
        }
        /// <summary>
        /// Case-insensitive test of whether the string has at least six characters and ends in
        /// "saurus".
        /// </summary>
        private static bool EndsWithSaurus(string s)
        {
            if (s.Length > 5)
            {
                if (s.Substring(s.Length - 6).ToLower() == "saurus")
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Writes the sample back in the same quoted four-column layout that button1_Click reads,
        /// with a header line first. Each row is preceded by a newline, and a final newline ends
        /// the file. On success, the sample's name becomes the full saved path, which the list box
        /// shows the next time rebuildadnalb runs.
        /// </summary>
        private void saveCSV(autosomal autos)
        {
            //Save function
            saveCSVDialog2.FileName = autos.filename;
            if (saveCSVDialog2.ShowDialog() == DialogResult.OK) // Test result.
            {
                try
                {
                    StreamWriter sr = new StreamWriter(File.Create(saveCSVDialog2.FileName.ToString()));
                    int ci = 0;
                    sr.Write("RSID,CHROMOSOME,POSITION,RESULT");
                    foreach (string sss in autos.listSNP)
                    {
                        sr.WriteLine();
                        sr.Write("\"" + autos.listRSID[ci] + "\",");
                        sr.Write("\"" + autos.listCHR[ci] + "\",");
                        sr.Write("\"" + autos.listPOS[ci] + "\",");
                        sr.Write("\"" + autos.listSNP[ci] + "\"");
                        ci++;
                    }
                    sr.WriteLine();
                    sr.Close();
                    autos.filename = saveCSVDialog2.FileName.ToString();
                }
                catch (IOException iex)
                {
                    log(iex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Only the selected, active sample can be saved; with no selection nothing happens.
        /// </summary>
        private void btnSaveCSV_Click(object sender, EventArgs e)
        {
            activateinterface(false);
            autosomal curra = getSelAutosomal();
            if (curra != null)
            {
                saveCSV(curra);
            }
            activateinterface(true);
        }
        /// <summary>
        /// Walks two samples side by side and marks in listCmpInactive every row not present in
        /// both. It returns the number of removal steps, where a step that drops a row from each
        /// list counts once. Both lists must be sorted by chromosome and then position in the same
        /// way. With chr other than "0", the walk starts at the first row of that chromosome in
        /// each list and stops when either list leaves it. With "0" it covers all chromosomes, and
        /// a row on a chromosome the other list lacks is dropped from whichever list is on the
        /// lower chromosome number.
        /// </summary>
        private ulong RemoveAutosomalNotShared2(autosomal a1, autosomal a2, string chr)
        {
            ulong cSNPremoved=0;
            ulong cSamePos = 0;
            bool IsOk = false;
            int cs1 = 0, cs2 = 0;
            if (chr != "0")
            {
               // Each cursor advances on its own until both point at the requested chromosome, so
               // both lists must contain it.
               while (IsOk == false)
               {
                    if (a1.listCHR[cs1] != chr) cs1++;
                    if (a2.listCHR[cs2] != chr) cs2++;
                    if ((a1.listCHR[cs1] == chr) && (a2.listCHR[cs2] == chr)) { IsOk = true; }
               }
            }

            IsOk = false; //set to false so we can loop again
            while (IsOk == false)
            {
                bool lok = false;
                bool ok2 = false;
                bool ok3 = false;
                Int64 posdiff = 0;

                if (a1.listRSID[cs1] == a2.listRSID[cs2]) { lok = true; }
                if (a1.listCHR[cs1] == a2.listCHR[cs2]) { ok2 = true; }
                // ok3 holds when both genotypes are two characters with no '-', meaning both
                // samples have a real call.
                if ((a1.listSNP[cs1].Length == 2) && (a2.listSNP[cs2].Length == 2) && (a1.listSNP[cs1][0] != '-') && (a1.listSNP[cs1][1] != '-') && (a2.listSNP[cs2][0] != '-') && (a2.listSNP[cs2][1] != '-')) { ok3 = true; }
                posdiff = Convert.ToInt64(a1.listPOS[cs1])-Convert.ToInt64(a2.listPOS[cs2]);
                if ((lok == false) && (ok2 == false))
                {
                    if (chr == "0")
                    {
                        long chr1, chr2;
                        // Non-numeric chromosome names such as "X" sort after all numbers here, so
                        // numbered chromosomes are dropped first.
                        if (!Int64.TryParse(a1.listCHR[cs1], out chr1)) chr1 = Int64.MaxValue;
                        if (!Int64.TryParse(a2.listCHR[cs2], out chr2)) chr2 = Int64.MaxValue;
                        if (chr1 > chr2)
                        {
                            a2.listCmpInactive[cs2] = true; cSNPremoved++; cs2++;
                            // Each time a cursor moves, the row it lands on has its flag cleared,
                            // so flags left from an earlier comparison are reset as the walk
                            // reaches them; rows the walk never reaches keep their old flags.
                            if (cs2 < a2.listPOS.Count) a2.listCmpInactive[cs2] = false;
                        }
                        else
                        {
                            a1.listCmpInactive[cs1] = true; cSNPremoved++; cs1++;
                            if (cs1 < a1.listPOS.Count) a1.listCmpInactive[cs1] = false;
                        }
                    }
                    else IsOk = true; //Set to true to exit loop if all not shared SNP have been removed
                }
                // The same RSID on different chromosomes ends the walk.
                if ((lok == true) && (ok2 == false)) { IsOk = true; } //Set to true to exit loop if all not shared SNP have been removed
                if (lok == false)
                {
                    // Different RSIDs at the same position on the same chromosome drop both rows.
                    // Otherwise the row with the smaller position is dropped and only its cursor
                    // moves; for example, positions 5000 and 4800 drop the second sample's row.
                    if ((ok2 == true) && (posdiff == 0))
                    {
                        a1.listCmpInactive[cs1] = true; a2.listCmpInactive[cs2] = true; cSNPremoved++;
                        cs1++; cs2++;
                        if (cs2 < a2.listPOS.Count) a2.listCmpInactive[cs2] = false;
                        if (cs1 < a1.listPOS.Count) a1.listCmpInactive[cs1] = false;
                    }
                }
                if (lok == false)
                {
                    if ((ok2 == true) && (posdiff > 0))
                    {
                        a2.listCmpInactive[cs2] = true; cSNPremoved++; cs2++;
                        if (cs2 < a2.listPOS.Count) a2.listCmpInactive[cs2] = false;
                    }
                }
                if (lok == false)
                {
                    if ((ok2 == true) && (posdiff < 0))
                    {
                        a1.listCmpInactive[cs1] = true; cSNPremoved++; cs1++;
                        if (cs1 < a1.listPOS.Count) a1.listCmpInactive[cs1] = false;
                    }
                }

                // Same RSID and chromosome: the shared row is kept only when both samples have a
                // real call; otherwise both rows are flagged.
                if (lok == true)
                {
                    if (ok2 == true)
                    {
                        if (ok3 == false)
                        {
                            a1.listCmpInactive[cs1] = true; a2.listCmpInactive[cs2] = true; cSNPremoved++;
                        }
                        else
                        {
                            cSamePos++;
                        }
                        cs1++; cs2++;
                        if (cs2 < a2.listPOS.Count) a2.listCmpInactive[cs2] = false;
                        if (cs1 < a1.listPOS.Count) a1.listCmpInactive[cs1] = false;
                    }
                }
                // Stops when either list is exhausted; rows left in the other list are not
                // flagged.
                if ((cs1 >= a1.listPOS.Count) || (cs2 >= a2.listPOS.Count)) { IsOk = true; }
            }
            log("cSamePos: " + cSamePos);
            return cSNPremoved;
        }
        //------------------------------------------------------------------------------------------//
        private ulong RemoveAutosomalNotShared(autosomal a1, autosomal a2, string chr)
        {
            // Position-offset variant of the shared-SNP walk. It keeps a running offset posdiff
            // between the two samples' positions, refreshed whenever the RSIDs agree, and treats
            // rows as the same SNP when position1 - posdiff equals position2. Matched rows stay
            // active only when the first two genotype characters of both are not '-', and
            // unmatched rows on the lagging side are flagged and skipped. It stops at the end of
            // either list or, for a single chromosome, when either cursor leaves that chromosome.
            ulong cSNPremoved = 0;
            ulong cSamePos = 0;
            bool IsOk = false;
            int cs1 = 0, cs2 = 0;
            Int64 posdiff = 0;
            if (chr != "0")
            {
                while (IsOk == false)
                {
                    if (a1.listCHR[cs1] != chr) cs1++;
                    if (a2.listCHR[cs2] != chr) cs2++;
                    if ((a1.listCHR[cs1] == chr) && (a2.listCHR[cs2] == chr)) { IsOk = true; }
                }
            }
            // The initial offset comes from the first row of the chromosome in each list. For
            // example, positions 10500 and 10000 give 500, so a later row at 20500 matches one at
            // 20000.
            posdiff = Convert.ToInt64(a1.listPOS[cs1]) - Convert.ToInt64(a2.listPOS[cs2]);
            log("Found start pos row number. Chr: " + chr + ", r1: " + cs1 + ", r2: " + cs2 + ", posdiff: " + posdiff);
            tabPage2.Update();
            Application.DoEvents();
            IsOk = false; //set to false so we can loop again
            while (IsOk == false)
            {
                if (Convert.ToInt64(a1.listPOS[cs1])-posdiff == Convert.ToInt64(a2.listPOS[cs2]))
                {
                    a1.listCmpInactive[cs1] = true; a2.listCmpInactive[cs2] = true;
                    if ((a1.listSNP[cs1][0] != '-') && (a1.listSNP[cs1][1] != '-') && (a2.listSNP[cs2][0] != '-') && (a2.listSNP[cs2][1] != '-')) { a1.listCmpInactive[cs1] = false; a2.listCmpInactive[cs2] = false; }
                    cs1++; cs2++;
                    cSamePos++;
                }
                if ((cs1 < a1.listPOS.Count) && (cs2 < a2.listPOS.Count))
                {
                    if (a1.listRSID[cs1] == a2.listRSID[cs2]) posdiff = Convert.ToInt64(a1.listPOS[cs1]) - Convert.ToInt64(a2.listPOS[cs2]);
                }
                if ((cs1 < a1.listPOS.Count) && (cs2 < a2.listPOS.Count))
                {
                    // Only one side moves per check, and the second check runs on the updated
                    // cursors, so at most one row from each list is flagged per pass.
                    if (Convert.ToInt64(a1.listPOS[cs1])-posdiff > Convert.ToInt64(a2.listPOS[cs2])) { a2.listCmpInactive[cs2] = true; cs2++; cSNPremoved++; }
                    if ((cs1 < a1.listPOS.Count) && (cs2 < a2.listPOS.Count) && (Convert.ToInt64(a1.listPOS[cs1]) - posdiff < Convert.ToInt64(a2.listPOS[cs2]))) { a1.listCmpInactive[cs1] = true; cs1++; cSNPremoved++; }
                }
                if ((cs1 >= a1.listPOS.Count) || (cs2 >= a2.listPOS.Count)) { IsOk = true; }
                else if (chr != "0") { if ((a1.listCHR[cs1]!=chr) || (a2.listCHR[cs2]!=chr)) IsOk = true; }
            }
            log("cSamePos: " + cSamePos);
            return cSNPremoved;
        }
        
        /// <summary>
        /// Convert.ToInt32 parses the chosen threshold text; edChrButtons preselects 200 when it
        /// enables this button.
        /// </summary>
        private void btnROHo_Click(object sender, EventArgs e)
        {
            autosomal curra = getSelAutosomal();
            if (curra != null)
            {
                ROHo(curra, Convert.ToInt32(cbROHoLimit.SelectedItem), true);
            }
        }
        /// <summary>
        /// Unticks compare so a comparison set up for the previous sample is not reused. The view
        /// buttons are enabled, and the compare list rebuilt, only when the selection maps to an
        /// active slot.
        /// </summary>
        private void lbAutosomal_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbCompare.Checked = false;
            if (getSelAutosomal() != null)
            {
                edChrButtons(true); //Enable buttons
                rebuildComparewith(lbAutosomal.SelectedIndex);
            }
            else
            {
                edChrButtons(false); //Disable buttons
            }
        }

        /// <summary>
        /// Switches all 44 chromosome buttons, both ROH buttons and their threshold lists together,
        /// and resets the thresholds to 200 homozygous and 15 heterozygous SNPs on every call. The
        /// child button needs two parents, so it is only changed when more than one sample is
        /// listed.
        /// </summary>
        void edChrButtons(bool b_ed)
        {
            btnChr1.Enabled = b_ed;
            btnChr2.Enabled = b_ed;
            btnChr3.Enabled = b_ed;
            btnChr4.Enabled = b_ed;
            btnChr5.Enabled = b_ed;
            btnChr6.Enabled = b_ed;
            btnChr7.Enabled = b_ed;
            btnChr8.Enabled = b_ed;
            btnChr9.Enabled = b_ed;
            btnChr10.Enabled = b_ed;
            btnChr11.Enabled = b_ed;
            btnChr12.Enabled = b_ed;
            btnChr13.Enabled = b_ed;
            btnChr14.Enabled = b_ed;
            btnChr15.Enabled = b_ed;
            btnChr16.Enabled = b_ed;
            btnChr17.Enabled = b_ed;
            btnChr18.Enabled = b_ed;
            btnChr19.Enabled = b_ed;
            btnChr20.Enabled = b_ed;
            btnChr21.Enabled = b_ed;
            btnChr22.Enabled = b_ed;
            btnChrB1.Enabled = b_ed;
            btnChrB2.Enabled = b_ed;
            btnChrB3.Enabled = b_ed;
            btnChrB4.Enabled = b_ed;
            btnChrB5.Enabled = b_ed;
            btnChrB6.Enabled = b_ed;
            btnChrB7.Enabled = b_ed;
            btnChrB8.Enabled = b_ed;
            btnChrB9.Enabled = b_ed;
            btnChrB10.Enabled = b_ed;
            btnChrB11.Enabled = b_ed;
            btnChrB12.Enabled = b_ed;
            btnChrB13.Enabled = b_ed;
            btnChrB14.Enabled = b_ed;
            btnChrB15.Enabled = b_ed;
            btnChrB16.Enabled = b_ed;
            btnChrB17.Enabled = b_ed;
            btnChrB18.Enabled = b_ed;
            btnChrB19.Enabled = b_ed;
            btnChrB20.Enabled = b_ed;
            btnChrB21.Enabled = b_ed;
            btnChrB22.Enabled = b_ed;

            btnROHo.Enabled = b_ed;
            btnROHe.Enabled = b_ed;
            cbROHoLimit.SelectedItem = "200";
            cbROHeLimit.SelectedItem = "15";
            cbROHoLimit.Enabled = b_ed;
            cbROHeLimit.Enabled = b_ed;
            if (lbAutosomal.Items.Count > 1)
            {
                btnGenChild.Enabled = b_ed;
            }
        }

        /// <summary>
        /// Logs the sender and disposes any side-panel control whose ToString text (type name and
        /// Text) equals the sender's. If the sender matches a control in the compare panel, it
        /// re-enables the view buttons.
        /// </summary>
        private void ButtonClickHandler(object sender, EventArgs e)
        {
            log("Test: "+sender.ToString());
            foreach (Control ctrl in panel1.Controls)
            {
                if (ctrl.ToString() == sender.ToString())
                {
                    ctrl.Dispose();
                }
            }
            foreach (Control ctrl in panel2.Controls)
            {
                if (ctrl.ToString() == sender.ToString())
                {
                    edChrButtons(true);
                }
            }
        }

        /// <summary>
        /// Heterozygous counterpart of btnROHo_Click, with 15 as the preselected run length.
        /// </summary>
        private void btnROHe_Click(object sender, EventArgs e)
        {
            autosomal curra = getSelAutosomal();
            if (curra != null)
            {
                ROHo(curra, Convert.ToInt32(cbROHeLimit.SelectedItem), false);
            }
        }

        /// <summary>
        /// IndexFromPoint returns -1 away from the items, which leaves the tooltip as it is. New
        /// text is set only when the hovered item changes, so moving within one item does not
        /// restart the tooltip. The tooltip shows full names that the narrow list box may cut off.
        /// </summary>
        private void lbAutosomal_MouseMove(object sender, MouseEventArgs e)
        {
            int point = lbAutosomal.IndexFromPoint(e.Location);
            if (hoveredIndex != point)
            {
                hoveredIndex = point;
                if (hoveredIndex > -1)
                {
                    tt.Active = false;
                    tt.InitialDelay = 20;
                    tt.SetToolTip(lbAutosomal, lbAutosomal.Items[hoveredIndex].ToString());
                    tt.Active = true;
                }
            }
        }

        /// <summary>
        /// The two overloads differ only in the event argument type; both set the child-button hint
        /// and show it at once.
        /// </summary>
        private void btnGenChild_MouseMove(object sender, MouseEventArgs e)
        {
            tt.Active = false;
            tt.InitialDelay = 20;
            tt.SetToolTip(btnGenChild, "Generate a virtual child based on the selected autosomal file and randomize ~50% of the SNPs.");
            tt.Active = true;
            tt.Show("Generate a virtual child based on the selected autosomal file and randomize ~50% of the SNPs.", btnGenChild);
        }

        private void btnGenChild_MouseMove(object sender, EventArgs e)
        {
            tt.Active = false;
            tt.InitialDelay = 20;
            tt.SetToolTip(btnGenChild, "Generate a virtual child based on the selected autosomal file and randomize ~50% of the SNPs.");
            tt.Active = true;
            tt.Show("Generate a virtual child based on the selected autosomal file and randomize ~50% of the SNPs.", btnGenChild);
        }

        private void btnGenChild_MouseHover(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The compare checkbox is usable only while a comparison sample is chosen.
        /// </summary>
        private void cmbCompareList_SelectedIndexChanged(object sender, EventArgs e)
        {
            log("Selected index : " + cmbCompareList.SelectedIndex.ToString());
            if (cmbCompareList.SelectedIndex != -1) cbCompare.Enabled = true; else cbCompare.Enabled = false;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Application.Exit closes all forms and ends the message loop.
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void cbCompare_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnGenRNDChild_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing a threshold enables its button; edChrButtons also triggers this handler when it
        /// preselects a different value.
        /// </summary>
        private void cbROHoLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnROHo.Enabled = true;
        }

        private void cbROHeLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnROHe.Enabled = true;
        }
    }
}
