/*
 * Edits the portal address and the credentials. On OK, the address goes straight to a registry
 * value, while the user name and password go through Functions.SetUserPass; then the form closes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Valratec
{
    public partial class SettingForm : Form
    {
        public SettingForm()
        {
            InitializeComponent();
            string[] userPass = Functions.GetUserPass();
            txtUrl.Text = Functions.GetUrl();
            txtUserName.Text = userPass[0];
            txtPassword.Text = userPass[1];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Registry.SetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecURL", txtUrl.Text);
            Functions.SetUserPass(txtUserName.Text, txtPassword.Text);
            Close();
        }
    }
}
