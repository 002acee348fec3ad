/*
 * Dialog that copies the caller's combo-box items into its own drop-down list and preselects the
 * first; OK stores the chosen index in iSel and clears fCancel, while Cancel or closing leaves
 * fCancel true and iSel -1.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form2 : Form
    {
        public bool fCancel = true;
        public int iSel = -1;

        public Form2(ComboBox cmbList)
        {
            InitializeComponent();
            foreach (object item in cmbList.Items)
            {
                cbOtherParent.Items.Add(item);
            }
            if (cbOtherParent.Items.Count > 0) cbOtherParent.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            iSel = cbOtherParent.SelectedIndex;
            fCancel = false;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
