/*
 * Reads a column name and, on OK, closes the dialog and passes that text to
 * Functions.CreateReport.
 */
using System;
using System.Windows.Forms;

namespace Valratec
{
    public partial class ReportOptionForm : Form
    {
        public ReportOptionForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
            Functions.CreateReport(txtColumn.Text);
        }
    }
}
