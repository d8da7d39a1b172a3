/*
 * Edits three string settings stored under HKEY_CURRENT_USER\RegistrySetValueExample: the
 * constructor copies them into the text boxes, and the OK handler writes the boxes back and then
 * closes the form.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Valratec
{
    public partial class SingleSendForm : Form
    {
        public SingleSendForm()
        {
            InitializeComponent();
            // GetValue yields null when the key or value is absent, and Convert.ToString turns
            // null into an empty string, so a first run shows empty boxes.
            txtText.Text = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecTxtDef", null));
            txtNumbers.Text = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumNumbersSingleSend", null));
            txtResult.Text = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumResultSingleSend", null));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Registry.SetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecTxtDef", txtText.Text);
            Registry.SetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumNumbersSingleSend", txtNumbers.Text);
            Registry.SetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumResultSingleSend", txtResult.Text);
            Close();
        }
    }
}
