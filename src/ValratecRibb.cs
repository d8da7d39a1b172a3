/*
 * Handles the clicks of the Excel ribbon's buttons. The sending, report, credit and account
 * handlers read the stored credentials and portal URL through Functions, plus column and voice
 * settings from the HKEY_CURRENT_USER registry key. They then call the web service at the portal
 * URL plus "/webservice3.asmx", or post to the portal's login path. The report handler walks the
 * rows of Functions.DataForCreateResult, asks the service for each code's call status and writes a
 * colour-coded line per row on a new worksheet while a progress form advances. The single and case
 * sends take the active cell's row, find the number in the configured column of the sheet data and
 * write the outcome back through Functions.ReturnResponse. The remaining buttons open settings or
 * option forms.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;
using Valratec.ValratecWS;


using System.Web.Services.Protocols;
using System.Net;
using System.Data;
using Microsoft.Win32;
using System.Text;
using Newtonsoft.Json;

namespace Valratec
{
    public partial class ValratecRibb
    {
        /// <summary>
        /// Left empty, so nothing here changes which groups show: the groups the designer marks
        /// invisible stay hidden as far as this handler goes.
        /// </summary>
        private void ValratecRibb_Load(object sender, RibbonUIEventArgs e)
        {

        }

        /// <summary>
        /// Show is modeless, so this handler returns at once and Excel stays usable while the send
        /// options form is open.
        /// </summary>
        private void btnSend_Click(object sender, RibbonControlEventArgs e)
        {
            SendOptionForm frm = new SendOptionForm();
            frm.Show();
        }

        /// <summary>
        /// Two-stage handler: with no prepared data it only opens the options form, and with data
        /// it runs the status report for every row.
        /// </summary>
        private void btnReport_Click(object sender, RibbonControlEventArgs e)
        {
            // A null DataForCreateResult means there are no rows to report on yet, so the options
            // form opens modally and the click ends there; the report itself runs only on a click
            // made while the data is set.
            if (Functions.DataForCreateResult == null)
            {
                ReportOptionForm reportForm = new ReportOptionForm();
                reportForm.ShowDialog();
                return;
            }

            Globals.ThisAddIn.Application.SendKeys("{ENTER}");
            // In the report loop, the progress step and DoEvents run for every row, so the bar reaches
            // RowCount before the form is closed.
            string[] userPass = Functions.GetUserPass();
            string Username = userPass[0];
            string Password = userPass[1];
            string Url = Functions.GetUrl();
            ProgressOfReportForm progressForm = new ProgressOfReportForm();
            // RowCount is set before Show, so the bar's range is the same row count the loop below
            // will visit.
            progressForm.RowCount = Functions.DataForCreateResult.Rows.Count;
            progressForm.Show();
            // DoEvents lets the newly shown progress form paint before the blocking message box
            // and the service calls that follow.
            System.Windows.Forms.Application.DoEvents();
            // The progress form is already shown at this point, so an early return here, at the URL
            // check or from the catch closes it first.
            if (string.IsNullOrEmpty(Username) || string.IsNullOrEmpty(Password))
            {
                progressForm.Close();
                MessageBox.Show("لطفا نام کاربری و رمز عبور خود را در قسمت تنظیمات تنظیم نمائید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            // This warning is modal, so the loop does not start until the user dismisses it, with
            // the progress form already open behind it.
            MessageBox.Show("تا پایان ارسال و دریافت پیغام موفقیت در ارسال از دستکاری داده ها خودداری نمائید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            try
            {
                ValratecWS.WebService3 AvaxWS = new ValratecWS.WebService3();
                // Only a null URL is caught here, and it returns before any worksheet is added, so
                // a failed check leaves the workbook unchanged.
                if (Url == null)
                {
                    progressForm.Close();
                    MessageBox.Show("در قسمت پیکربندی آدرس پرتال را وارد نمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                AvaxWS.Url = Url + "/webservice3.asmx";
                // Worksheets.Add makes the new sheet active, and the writes below go to that sheet
                // itself, even if the user turns to another sheet while the loop runs.
                Worksheet reportSheet = (Worksheet)Globals.ThisAddIn.Application.Worksheets.Add();
                // Columns 1 to 3 copy the first three fields of each data row, and column 4 gets
                // the status text and colour.
                int startColResult = 4;
                System.Data.DataTable result = Functions.DataForCreateResult;
                int rowCount = Functions.DataForCreateResult.Rows.Count;
                // The same ammount variable is passed by ref to every GetQuickSend call, so
                // whatever the service writes into it carries over into the next row's call.
                decimal ammount = 0;
                // i is 1-based because Excel cells are, while DataTable rows are 0-based, hence i
                // - 1: the first data row (index 0) is written to sheet row 1.
                for (int i = 1; i <= rowCount; i++)
                {
                    // The code is the third field. Convert.ToInt32 throws on a non-numeric code,
                    // which jumps to the catch and leaves the rows written so far on the new
                    // sheet.
                    string code = result.Rows[i - 1][2].ToString();
                    ValratecWS.CDRDetails cDRDetails = AvaxWS.GetQuickSend(Username, Password, Convert.ToInt32(code), ref ammount);
                    ((Range)reportSheet.Cells[i, 1]).Value2 = result.Rows[i - 1][0].ToString();
                    ((Range)reportSheet.Cells[i, 2]).Value2 = result.Rows[i - 1][1].ToString();
                    ((Range)reportSheet.Cells[i, 3]).Value2 = result.Rows[i - 1][2].ToString();
                    Range resultCell = (Range)reportSheet.Cells[i, startColResult];
                    // A null reply is marked red with an invalid-credentials-or-code text, and the
                    // loop goes on to the next row instead of stopping.
                    if (cDRDetails == null)
                    {
                        resultCell.Value2 = "نام کاربری، رمز عبور و یا کد نامعتبر است";
                        resultCell.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red);
                    }
                    else
                    {
                        // Status strings are matched exactly and case-sensitively. Any other
                        // value, a null status included, falls to the default grey label.
                        switch (cDRDetails.status)
                        {
                            case "ANSWERED":
                                resultCell.Value2 = "پاسخ داده است";
                                resultCell.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightGreen);
                                break;
                            case "NO ANSWER":
                                resultCell.Value2 = "عدم پاسخ";
                                resultCell.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightPink);
                                break;
                            case "BUSY":
                                resultCell.Value2 = "مشغول";
                                resultCell.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightBlue);
                                break;
                            case "CONGESTION":
                                resultCell.Value2 = "عدم دسترسی";
                                resultCell.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightYellow);
                                break;
                            default:
                                resultCell.Value2 = "نامشخص";
                                resultCell.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightGray);
                                break;
                        }
                    }
                    progressForm.NextStep();
                    System.Windows.Forms.Application.DoEvents();
                }

                // The finishing message is shown before AutoFit, so the columns are resized only
                // after the user dismisses it.
                progressForm.Close();
                MessageBox.Show("عملیات ارسال به پایان رسید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                reportSheet.Columns.AutoFit();
            }
            catch (System.Exception)
            {
                progressForm.Close();
                MessageBox.Show("مجددا تلاش کنید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        private void BtnIncCredit_Click(object sender, RibbonControlEventArgs e)
        {
            // When GetUserPass returns null the whole handler does nothing, with no message.
            var userPass = Functions.GetUserPass();
            string Url = Functions.GetUrl();
            if (userPass != null)
            {
                if (Url == null)
                {
                    MessageBox.Show("در قسمت پیکربندی آدرس پرتال را وارد نمائید", "خطا", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    return;
                }

                try
                {
                    using (WebClient client = new WebClient())
                    {
                        var data = new System.Collections.Specialized.NameValueCollection();
                        data["username"] = userPass[0];
                        data["password"] = userPass[1];

                        // UploadValues posts username and password as form fields to the portal's
                        // ajax login path and returns the raw response body as bytes.
                        var response = client.UploadValues(Url + "/account/ajaxlogin/", data);
                        // The body is decoded with Encoding.Default, the system ANSI code page on
                        // .NET Framework, and parsed as ResultLogin. A reply that is not JSON
                        // throws into the catch below.
                        var login = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultLogin>(Encoding.Default.GetString(response));
                        // A false result ends the click silently. Only a successful login starts a
                        // process.
                        if (login.result)
                            new System.Diagnostics.Process()
                            {
                                // With UseShellExecute the URL in FileName opens in the default
                                // browser, carrying the token from the login reply as the token
                                // query parameter.
                                StartInfo = {UseShellExecute = true, FileName = Url + "/account/tokenlogin/?token=" + login.token}
                            }.Start();
                    }
                }
                catch (System.Exception)
                {
                    MessageBox.Show("مجددا تلاش کنید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
        }
        /// <summary>
        /// Shows the account credit in a message box, or a message for missing settings, bad
        /// credentials or a failed call.
        /// </summary>
        private void btnBalance_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // Both lookups sit inside the try, so any failure in them, such as indexing a null
                // array, shows the credit error message.
                string[] userPass = Functions.GetUserPass();
                string Url = Functions.GetUrl();

                string Username = userPass[0];
                string Password = userPass[1];

                // The non-short-circuit & evaluates both operands, which is harmless here since
                // both are plain null checks. The check inside then repeats them to also reject
                // empty strings.
                if (Username != null & Password != null)
                {
                    if (userPass[0] == "" || userPass[0] == null || userPass[1] == "" || userPass[1] == null)
                    {
                        MessageBox.Show("نام کاربری و رمز عبور خود را در قسمت تنظیمات وارد نمائید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                    ValratecWS.WebService3 AvaxWS = new ValratecWS.WebService3();
                    if (Url == null)
                    {
                        MessageBox.Show("در قسمت پیکربندی آدرس پرتال را وارد نمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }

                    AvaxWS.Url = Url + "/webservice3.asmx";
                    // Decimal.Round rounds to whole units using banker's rounding, so 1234.5
                    // becomes 1234 and 1235.5 becomes 1236. A rounded value of -1 is taken as
                    // wrong username or password.
                    Decimal credit = Decimal.Round(AvaxWS.GetCredit(Username, Password));
                    if (credit == -1)
                    {
                        MessageBox.Show("نام کاربری یا کلمه عبور اشتباه است! برای اصلاح به قسمت تنظیمات مراجعه نمائید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                    else
                    {

                        // The rounded credit is shown with the rial label appended, so a credit of
                        // 1234 reads as 1234 followed by that label.
                        MessageBox.Show(credit + " ریال", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
                else
                    MessageBox.Show("نام کاربری و رمز عبور خود را در قسمت تنظیمات وارد نمائید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
            catch (System.Exception)
            {
                MessageBox.Show("دریافت اعتبار با مشکل روبرو شده است.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }

        private void btnSetting_Click(object sender, RibbonControlEventArgs e)
        {

            // ShowDialog is modal, so the click returns only after the settings form closes.
            SettingForm frm = new SettingForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Sends a text message to the number on the active cell's row, using the text and columns
        /// saved from the single-send settings.
        /// </summary>
        private void btnSingleSend_Click(object sender, RibbonControlEventArgs e)
        {

            Functions.PSpaces = null;
            int[] Spaces = Functions.GetSpaces();
            // Spaces[0] and Spaces[1] are the first column and first row of the data. Subtracting
            // them turns sheet positions into indexes into datas: with data from row 2 and the
            // active cell on row 5, the row index is 3.
            int firstCol = Spaces[0];
            int firstRow = Spaces[1];
            string Url = Functions.GetUrl();
            string Username = null;
            string Password = null;
            // The row to send is the active cell's row, so the user selects any cell on that row
            // before clicking; the active cell's column is not used.
            Range activeRange = Globals.ThisAddIn.Application.ActiveCell;
            int row = activeRange.Row;
            // These reads sit outside the try, so a failure while reading the spaces or the sheet
            // data is not handled by this method's catch blocks.
            object[,] datas = Functions.GetDataFromExcel();

            ValratecWS.WebService3 AvaxWS = new ValratecWS.WebService3();
            if (Url == null)
            {
                MessageBox.Show("در قسمت پیکربندی آدرس پرتال را وارد نمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            AvaxWS.Url = Url + "/webservice3.asmx";
            var userPass = Functions.GetUserPass();
            // Only a null array is rejected here. Empty username or password strings still go on
            // to the send.
            if (userPass != null)
            {
                Username = userPass[0];
                Password = userPass[1];
            }
            else
            {

                MessageBox.Show("در قسمت پیکربندی نام کاربری و رمز عبور را وارد نمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            string text = null;

            int numberColumn = 0;

            string colChar = null;
            // When the text is missing, the message is shown and nothing is sent.
            if (Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecTxtDef", null) != null)
            {
                // The stored text goes, with the active row's index and the sheet data, to
                // TextFinalCreator, which builds the message that is sent.
                text = Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecTxtDef", null).ToString();
            }
            else
            {
                MessageBox.Show("در قسمت تنظیمات ارسال تکی متن اصلی را وارد نمائید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            try
            {
                // If either column setting is missing, numberColumn stays 0. The index then becomes
                // negative, and the datas lookup throws into the catch below, as in the case send.
                if (Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumNumbersSingleSend", null) != null && Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumResultSingleSend", null) != null)
                {
                    // The number column is converted from its stored name to a number for indexing
                    // datas, while the result column stays as the stored string that
                    // ReturnResponse receives.
                    numberColumn = Functions.ExcelColumnNameToNumber(Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumNumbersSingleSend", null).ToString());
                    colChar = Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumResultSingleSend", null).ToString();
                }

                // A null from TextFinalCreator ends the click with no send and no message from
                // this method.
                string TxtFinal = Functions.TextFinalCreator(text, row - firstRow, datas);
                if (TxtFinal == null) return;
                // Both indexes are shifted by the data origin: a number column of 3 with a first
                // column of 1 gives column index 2. The ToString call throws on an empty cell that
                // holds null, and that lands in the general catch.
                string number = datas[row - firstRow, numberColumn - firstCol].ToString();
                // vote is passed as false, so this is a plain send.
                Send(row, colChar, Username, Password, TxtFinal, number, false);
            }
            catch (IndexOutOfRangeException)
            {
                MessageBox.Show("تنظیمات به درستی انجام نشده است. ادرس ها را بررسی نمائید");
            }
            catch (System.Exception)
            {
                MessageBox.Show("عملیات ارسال با مشکل مواجه شده است . لحظاتی بعد مجددا تلاش نمائید");
            }
        }

        /// <summary>
        /// Sends through Functions.SendTTS and writes the outcome in column colCharResult of row
        /// numRow. A negative result writes the service's message, and zero or more writes the
        /// number itself: -3 writes its message text, while 42 writes "42".
        /// </summary>
        private void Send(int numRow, string colCharResult, string userName, string password, string txtFinal, string number, bool vote = false)
        {
            ResultMKTTS result = Functions.SendTTS(userName, password, txtFinal, number, vote);
            Functions.ReturnResponse(result.result < 0 ? result.message : result.result.ToString(), numRow, colCharResult);
        }

        private void btnSingleSetting_Click(object sender, RibbonControlEventArgs e)
        {
            // Modal, so the single-send settings must be closed before Excel takes input again.
            SingleSendForm frm = new SingleSendForm();
            frm.ShowDialog();
        }

        private void btnCaseSetting_Click(object sender, RibbonControlEventArgs e)
        {
            // Modal, like the other settings forms.
            CaseSendingForm frm = new CaseSendingForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Sends a voice message, chosen by the stored voice id, to the number on the active cell's
        /// row and records the service's return code in the result column.
        /// </summary>
        private void btnCaseSend_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // Unlike the single send, these reads are inside the try, so failures while
                // reading the spaces or sheet data are handled by the catch blocks below.
                Functions.PSpaces = null;
                int[] Spaces = Functions.GetSpaces();
                int firstCol = Spaces[0];
                int firstRow = Spaces[1];
                string Url = Functions.GetUrl();
                string Username = null;
                string Password = null;
                Range activeRange = Globals.ThisAddIn.Application.ActiveCell;
                int row = activeRange.Row;
                object[,] datas = Functions.GetDataFromExcel();

                ValratecWS.WebService3 AvaxWS = new ValratecWS.WebService3();
                if (Url == null)
                {
                    MessageBox.Show("در قسمت پیکربندی آدرس پرتال را وارد نمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                AvaxWS.Url = Url + "/webservice3.asmx";
                var userPass = Functions.GetUserPass();
                if (userPass != null)
                {
                    Username = userPass[0];
                    Password = userPass[1];
                }
                else
                {

                    MessageBox.Show("در قسمت پیکربندی نام کاربری و رمز عبور را وارد نمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                int voiceId = 0;

                int numberColumn = 0;

                string colChar = null;
                // A missing voice id shows a message, and nothing is sent.
                if (Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecVoiceId", null) != null)
                {
                    // Convert.ToInt32 throws a FormatException on non-numeric stored text, and
                    // that is handled by the general catch.
                    voiceId = Convert.ToInt32(Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecVoiceId", null).ToString());
                }
                else
                {
                    MessageBox.Show("در قسمت تنظیمات ارسال تکی متن اصلی را وارد نمائید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                if (Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumNumbersCaseSend", null) != null && Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumResultCaseSend", null) != null)
                {
                    numberColumn = Functions.ExcelColumnNameToNumber(Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumNumbersCaseSend", null).ToString());
                    colChar = Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecColNumResultCaseSend", null).ToString();
                }

                // The same origin shift as in the single send picks the phone number from the
                // active row and the configured column.
                string number = datas[row - firstRow, numberColumn - firstCol].ToString();
                int returnValue = AvaxWS.QuickSend(Username, Password, voiceId, number, true, 1);
                // Only -1, -2, -3 and -6 get a text. Any other value, other negative codes
                // included, is written as its number.
                switch (returnValue)
                {
                    case -1:
                        Functions.ReturnResponse("نام کاربری یا رمز عبور اشتباه است", row, colChar);
                        break;
                    case -2:
                        Functions.ReturnResponse("شماره وارد نشده است", row, colChar);
                        break;
                    case -3:
                        Functions.ReturnResponse("کمبود اعتبار", row, colChar);
                        break;
                    case -6:
                        Functions.ReturnResponse("خارج از محدوده زمانی ارسال", row, colChar);
                        break;
                    default:
                        Functions.ReturnResponse(returnValue.ToString(), row, colChar);
                        break;


                }
                // The workbook is saved after each case send, so the written result is stored
                // along with the rest of the workbook's changes.
                Globals.ThisAddIn.Application.ActiveWorkbook.Save();
            }
            catch (IndexOutOfRangeException)
            {
                MessageBox.Show("تنظیمات به درستی انجام نشده است. ادرس ها را بررسی نمائید");
            }
            catch (System.Exception)
            {
                MessageBox.Show("عملیات ارسال با مشکل مواجه شده است . لحظاتی بعد مجددا تلاش نمائید");
            }


        }

        private void btnAddCustomer_Click(object sender, RibbonControlEventArgs e)
        {
            // Modal, so the click returns only after the customer form is closed.
            AddCustomerForm customerForm = new AddCustomerForm();
            customerForm.ShowDialog();
        }
    }
}
