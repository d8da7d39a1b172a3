using System;
using System.Windows.Forms;

namespace Valratec
{
    public partial class AddCustomerForm : Form
    {
        public AddCustomerForm()
        {
            InitializeComponent();
        }

        // The customer goes into the first empty row under the sheet's data: the name in the data's
        // first column and the number in the next.
        private void btnOK_Click(object sender, EventArgs e)
        {
            Functions.PSpaces = null;
            int[] spaces = Functions.GetSpaces();
            int row = spaces[1] + Functions.GetDataFromExcel().GetLength(0) + 1;
            Functions.ReturnAutoResponse(txtName.Text, row, spaces[0] + 1);
            Functions.ReturnAutoResponse(txtNumber.Text, row, spaces[0] + 2);
            Close();
        }
    }
}
