/*
 * Keeps the case-sending settings as three string values under one key of the current user's
 * registry hive. The constructor loads them into the text boxes, and the OK button writes the
 * boxes back and closes the form.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Valratec
{
    public partial class CaseSendingForm : Form
    {
        public CaseSendingForm()
        {
            InitializeComponent();
            // If the value is missing, GetValue returns the null default and Convert.ToString
            // turns it into an empty string, so the box starts blank.
            txtVoiceId.Text = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecVoiceId", null));
            txtNumbers.Text = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumNumbersCaseSend", null));
            txtResult.Text = Convert.ToString(Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumResultCaseSend", null));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each box's text is stored as a string, even when it is empty.
            Registry.SetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecVoiceId", txtVoiceId.Text);
            Registry.SetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumNumbersCaseSend", txtNumbers.Text);
            Registry.SetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumResultCaseSend", txtResult.Text);
            Close();
        }
    }
}
