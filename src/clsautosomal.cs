/*
 * Keeps a name, a file name and an active flag, plus five lists of SNP columns that ClearSNP
 * empties together, leaving each list with zero entries.
 */
using System.Collections.Generic;

namespace WindowsFormsApplication1
{
    class autosomal
    {
        public string name;
        public string filename;
        public bool active;

        public List<string> listRSID = new List<string>();
        public List<string> listCHR = new List<string>();
        public List<string> listPOS = new List<string>();
        public List<string> listSNP = new List<string>();
        public List<bool> listCmpInactive = new List<bool>();

        public void ClearSNP()
        {
            listRSID.Clear();
            listCHR.Clear();
            listPOS.Clear();
            listSNP.Clear();
            listCmpInactive.Clear();
        }
    }
}
