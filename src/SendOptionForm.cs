/*
 * Runs a group send from the worksheet. The column boxes load from the shared Functions.ColNumbers
 * and ColResult, and OK writes them back there. It then checks the stored credentials and portal
 * address, reads the sheet's data and offsets, and sends row by row. Each outcome is collected in
 * Functions.DataForCreateResult.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Valratec
{
    public partial class SendOptionForm : Form
    {
        public SendOptionForm()
        {
            InitializeComponent();
            txtNumbers.Text = Functions.ColNumbers;
            txtResult.Text = Functions.ColResult;
        }

        // Every data row gets its own text, sent to its number; the code, or the portal's message on an
        // error, goes to the row's results cell. A row with an empty cell that the text names is not sent.
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The columns are saved before validation, so they persist even when a missing setting
            // below ends the click.
            Functions.ColNumbers = txtNumbers.Text;
            Functions.ColResult = txtResult.Text;
            string[] userPass = Functions.GetUserPass();
            if (string.IsNullOrEmpty(userPass[0]) || string.IsNullOrEmpty(userPass[1]))
            {
                MessageBox.Show("لطفا نام کاربری و رمز عبور خود را در قسمت تنظیمات تنظیم نمائید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            if (Functions.GetUrl() == null)
            {
                MessageBox.Show("در قسمت پیکربندی آدرس پرتال را وارد نمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            try
            {
                // PSpaces is reset before GetSpaces, the same order AddCustomerForm uses.
                // spaces[1] is then added to each data row to reach its sheet row; for example,
                // with spaces[1] = 2, data row 1 is written to sheet row 3.
                Functions.PSpaces = null;
                int[] spaces = Functions.GetSpaces();
                object[,] data = Functions.GetDataFromExcel();
                // The numbers column is made relative to the data array by subtracting spaces[0].
                // The result column stays absolute because ReturnAutoResponse is given sheet
                // coordinates.
                int colNumbers = Functions.GetNumRowNumbers(Functions.ColNumbers) - spaces[0];
                int colResult = Functions.ExcelColumnNameToNumber(Functions.ColResult);
                Functions.DataForCreateResult = new DataTable();
                Functions.DataForCreateResult.Columns.Add("Number");
                Functions.DataForCreateResult.Columns.Add("Text");
                Functions.DataForCreateResult.Columns.Add("Code");
                for (int row = 1; row <= data.GetLength(0); row++)
                {
                    if (Functions.CheckNull(spaces[0], txtText.Text, data, row, data.GetLength(1)))
                    {
                        Functions.ReturnAutoResponse("خانه خالی دارد، ارسال نشد", row + spaces[1], colResult);
                        continue;
                    }
                    string text = Functions.TextFinalCreator(txtText.Text, row, data);
                    // A null text ends the whole click at once: later rows are not sent, the form
                    // stays open and no completion message appears.
                    if (text == null) return;
                    string number = Functions.NumberToSend(row, data, colNumbers);
                    ResultMKTTS result = Functions.SendTTS(userPass[0], userPass[1], text, number, false);
                    Functions.ReturnAutoResponse(result.result < 0 ? result.message : result.result.ToString(), row + spaces[1], colResult);
                    // Every sent row is recorded, failures included, with the numeric result and
                    // not the message.
                    Functions.DataForCreateResult.Rows.Add(number, text, result.result);
                }
                Close();
                MessageBox.Show("عملیات ارسال به پایان رسید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
            catch (Exception)
            {
                // Any exception while reading or sending ends up here. Results already written
                // stay in the sheet and the form stays open.
                MessageBox.Show("عملیات ارسال با مشکل مواجه شده است . لحظاتی بعد مجددا تلاش نمائید");
            }
        }
    }
}
