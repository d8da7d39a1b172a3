/*
 * A progress dialog with no control box. RowCount reads and sets the bar's maximum, and each
 * NextStep call moves the bar forward by its Step of 1.
 */
using System.Windows.Forms;

namespace Valratec
{
    public partial class ProgressOfReportForm : Form
    {
        public ProgressOfReportForm()
        {
            InitializeComponent();
        }

        public int RowCount
        {
            get { return progressBar.Maximum; }
            set { progressBar.Maximum = value; }
        }

        public void NextStep()
        {
            progressBar.PerformStep();
        }
    }
}
