/*
 * Holds eight square grids of floats, a plain and an hz grid for each of A, C, G and T, all built
 * with the same side length and zeroed on construction. Reset zeroes them again, and NormalizeAll
 * runs normalizefloatdata on every grid and joins the results into one line of text in a fixed
 * order.
 */
namespace WindowsFormsApplication1
{
    class clsACGThz
    {
        public clsFloatdata floatdataA;
        public clsFloatdata floatdataC;
        public clsFloatdata floatdataG;
        public clsFloatdata floatdataT;
        public clsFloatdata floatdataAhz; //Frequency energy
        public clsFloatdata floatdataChz;
        public clsFloatdata floatdataGhz;
        public clsFloatdata floatdataThz;
        /// <summary>
        /// Side length shared by all eight grids; Reset assumes each fd array holds at least
        /// irectSize squared entries.
        /// </summary>
        public int irectSize;


        public clsACGThz(int rectsize)
        {

            irectSize = rectsize;
            floatdataA = new clsFloatdata(rectsize);
            floatdataC = new clsFloatdata(rectsize);
            floatdataG = new clsFloatdata(rectsize);
            floatdataT = new clsFloatdata(rectsize);
            floatdataAhz = new clsFloatdata(rectsize);
            floatdataChz = new clsFloatdata(rectsize);
            floatdataGhz = new clsFloatdata(rectsize);
            floatdataThz = new clsFloatdata(rectsize);

            Reset();
        }

        public void Reset()
        {
            // Clears irectSize*irectSize cells in every grid, for example 64 cells when the side
            // is 8.
            for (int i = 0; i < irectSize * irectSize; i++)
            {
                floatdataA.fd[i] = 0;
                floatdataC.fd[i] = 0;
                floatdataG.fd[i] = 0;
                floatdataT.fd[i] = 0;
                floatdataAhz.fd[i] = 0;
                floatdataChz.fd[i] = 0;
                floatdataGhz.fd[i] = 0;
                floatdataThz.fd[i] = 0;
            }
        }

        public string NormalizeAll(float limit)
        {
            string str = "NormalizeAll, range: ";

            // The text lists A, C, G and T, then the four hz grids, each followed by a space.
            str += floatdataA.normalizefloatdata(0, limit, false) + " ";
            str += floatdataC.normalizefloatdata(0, limit, false) + " ";
            str += floatdataG.normalizefloatdata(0, limit, false) + " ";
            str += floatdataT.normalizefloatdata(0, limit, false) + " ";
            str += floatdataAhz.normalizefloatdata(0, limit, false) + " ";
            str += floatdataChz.normalizefloatdata(0, limit, false) + " ";
            str += floatdataGhz.normalizefloatdata(0, limit, false) + " ";
            str += floatdataThz.normalizefloatdata(0, limit, false) + " ";

            return str;
        }
    }
}
