/*
 * Reads the active Excel sheet's used range and fills text templates whose #X# placeholders name
 * sheet columns. It writes answers back to cells, keeps the portal login and address in the
 * current user's registry, and calls the portal both by form post and through the webservice3.asmx
 * proxy. ExcelColumnNameToNumber turns column letters into numbers. GetSpaces caches where the
 * used range starts, so absolute sheet columns can be turned into indexes of the one-based array
 * from GetDataFromExcel. CreateReport chains these steps: it reads a column of codes, checks the
 * stored credentials and URL, asks the web service for each code's status and writes a colored
 * report onto a new worksheet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using System.IO;
using Microsoft.Win32;
using Microsoft.Office.Tools.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Net;
using System.Text;
using System.Security.Cryptography;



namespace Valratec
{
    public class Functions
    {
        public static IEnumerable<Stream> ListSource { set; get; }

        public static byte[] SoundFile { set; get; }

        /// <summary>
        /// Cached zero-based offsets of the used range's top-left cell: [0] is columns before it,
        /// [1] is rows above it. It stays set until something assigns null.
        /// </summary>
        public static int[] PSpaces { set; get; }

        /// <summary>
        /// Single-column table of codes filled by CreateDataForCreateResultManual; it is null when
        /// that read failed.
        /// </summary>
        public static DataTable DataForCreateResultManual { set; get; }

        public static DataTable DataForCreateResult { set; get; }

        public static int[] FirstResult { set; get; }

        public static string ColResult { set; get; }

        public static string ColNumbers { set; get; }

        /// <summary>
        /// Reads letters as base 26 with no zero digit, so A=1, Z=26, AA=27 and AB = 1*26+2 = 28.
        /// Lowercase is uppercased first, and null or empty input throws.
        /// </summary>
        public static int ExcelColumnNameToNumber(string columnName)
        {
            if (string.IsNullOrEmpty(columnName)) throw new ArgumentNullException("columnName");

            columnName = columnName.ToUpperInvariant();

            int sum = 0;

            for (int i = 0; i < columnName.Length; i++)
            {
                sum *= 26;
                sum += (columnName[i] - 'A' + 1);
            }

            return sum;
        }

        /// <summary>
        /// Computes the offsets only on the first call after PSpaces is null, then returns the
        /// cached array. For a used range starting at $C$5, the address splits on "$" into "C" and
        /// "5", which gives [2, 4].
        /// </summary>
        public static int[] GetSpaces()
        {
            int[] spaces = new int[2];
            if (PSpaces == null)
            {
                Excel.Application excel = Globals.ThisAddIn.Application;
                Excel.Range usedRange = excel.ActiveSheet.UsedRange;
                string[] address = ((string)usedRange.Cells[1, 1].address).Split(new string[] { "$" }, StringSplitOptions.RemoveEmptyEntries);
                spaces[0] = ExcelColumnNameToNumber(address[0]) - 1;
                spaces[1] = Convert.ToInt32(address[1]) - 1;
                PSpaces = spaces;
                return spaces;
            }
            else
            {
                spaces = PSpaces;
                return spaces;
            }
        }

        /// <summary>
        /// Replaces each #X# or #XY# placeholder with that column's value in the given row of data.
        /// The sheet column is shifted by the cached offset to index the one-based array: with the
        /// range starting at C (offset 2), #D# reads data[row, 4-2] = data[row, 2]. Any failure,
        /// such as an empty cell or a column outside the range, shows a message and returns null
        /// instead of partly filled text.
        /// </summary>
        public static string TextFinalCreator(string text, int row, object[,] data)
        {
            int[] spaces = GetSpaces();
            int spaceCol = spaces[0];
            string finalText = text;
            MatchCollection matches = Regex.Matches(text, @"#[a-zA-Z]{1,2}#");
            foreach (var match in matches)
            {
                try
                {
                    string placeholder = match.ToString();
                    int numCol = ExcelColumnNameToNumber(placeholder.Substring(1, placeholder.Length - 2)) - spaceCol;
                    // Replace swaps every occurrence, so a placeholder that is matched again later
                    // finds nothing left to change.
                    finalText = finalText.Replace(placeholder, data[row, numCol].ToString());
                }
                catch (Exception)
                {
                    MessageBox.Show("پارامترها را به درستی انتخاب نکرده اید");
                    return null;

                }

            }

            return finalText;
        }

        /// <summary>
        /// No offset is applied here, so numCol must already be an index into data rather than a
        /// sheet column number.
        /// </summary>
        public static string NumberToSend(int row, object[,] data, int numCol)
        {
            return data[row, numCol].ToString();
        }

        /// <summary>
        /// Selects A1 before reading, then returns the used range as Excel's one-based
        /// two-dimensional array. Any exception, including a used range whose Value2 is not an
        /// array, gives null.
        /// </summary>
        public static object[,] GetDataFromExcel()
        {
            try
            {
                Excel.Application excel = Globals.ThisAddIn.Application;
                excel.Cells[1, 1].select();
                Excel.Range usedRange = excel.ActiveSheet.UsedRange;
                object[,] values = (object[,])usedRange.Value2;
                return values;
            }
            catch (Exception)
            {

                return null;
            }
        }

        public static int GetNumRowNumbers(string txt)
        {
            return ExcelColumnNameToNumber(txt);

        }

        /// <summary>
        /// Writes to the active sheet at an absolute row and the column named by letters, with no
        /// used-range offset.
        /// </summary>
        public static void ReturnResponse(string res, int RowNum, string txtCmbRes)
        {
            
            int numRes = ExcelColumnNameToNumber(txtCmbRes);
            Globals.ThisAddIn.Application.Cells[RowNum, numRes].value2 = res;
        }

        public static void ReturnAutoResponse(string res, int RowNum, int numRes)
        {
            Globals.ThisAddIn.Application.Cells[RowNum, numRes].value2 = res;
        }

        /// <summary>
        /// Returns true when a column referenced by a placeholder in text is empty in the given
        /// data row. Placeholder columns are absolute sheet numbers, so colS is subtracted to
        /// compare them with data indexes 1..ColCount. With colS 2, #D# (4) matches data column 2.
        /// </summary>
        public static bool CheckNull(int colS, string text, object[,] data, int Row, int ColCount)
        {
            MatchCollection matches = Regex.Matches(text, @"#[a-zA-Z]{1,2}#");
            int[] cols = new int[matches.Count];
            int index = 0;
            foreach (var match in matches)
            {

                string column = match.ToString();
                column = column.Substring(1, column.Length - 2);
                cols[index] = ExcelColumnNameToNumber(column);
                index++;
            }

            for (int i = 1; i <= ColCount; i++)
            {
                if (data[Row, i] == null)
                {
                    foreach (var col in cols)
                    {
                        if (col - colS == i) { return true; }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Stores nothing and returns false if either value is null. Otherwise it writes both
        /// values under the same key that GetUserPass and GetUrl read.
        /// </summary>
        public static bool SetUserPass(string UserName, string Password)
        {
            if (UserName != null && Password != null)
            {
                // The password is kept encrypted for this Windows user, not as plain text.
                Registry.SetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecUN", UserName);
                Registry.SetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecPW", ProtectedData.Protect(Encoding.UTF8.GetBytes(Password), null, DataProtectionScope.CurrentUser));
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Always returns a two-element array. Both entries are null unless the user name and the
        /// password values are both present.
        /// </summary>
        public static string[] GetUserPass()
        {
            string[] s = new string[2];
            string UserName = null;
            string Password = null;
            if (Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecUN", null) != null && Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecPW", null) != null)
            {
                UserName = Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecUN", null).ToString();
                object storedPassword = Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecPW", null);
                // A password saved before it was kept encrypted is still read as plain text.
                Password = storedPassword is byte[] ? Encoding.UTF8.GetString(ProtectedData.Unprotect((byte[])storedPassword, null, DataProtectionScope.CurrentUser)) : storedPassword.ToString();
                s[0] = UserName;
                s[1] = Password;
                return s;
            }
            else
            {
                return s;
            }
        }

        // The portal reads the text out to the number. Its answer: the send's code, or a negative error
        // with its message.
        public static ResultMKTTS SendTTS(string userName, string password, string text, string number, bool vote)
        {
            // UploadValues posts the fields as a form. The vote flag is sent as bool.ToString()
            // text, "True" or "False". The reply bytes are decoded as UTF-8 and parsed as JSON.
            using (WebClient client = new WebClient())
            {
                var data = new System.Collections.Specialized.NameValueCollection();
                data["username"] = userName;
                data["password"] = password;
                data["text"] = text;
                data["number"] = number;
                data["vote"] = vote.ToString();
                var response = client.UploadValues(GetUrl() + "/tts/send/", data);
                return JsonConvert.DeserializeObject<ResultMKTTS>(Encoding.UTF8.GetString(response));
            }
        }

        /// <summary>
        /// Returns the stored portal base address, or null when none is stored. Callers append
        /// their own paths to it.
        /// </summary>
        public static string GetUrl()
        {
            
            string s = null;
            
            
            if (Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecURL", null) != null)
            {
                s = Registry.GetValue(@"HKEY_CURRENT_USER\RegistrySetValueExample", "ValratecURL", null).ToString();
                return s;
            }
            else
            {
                return s;
            }
        }
        /// <summary>
        /// Fills DataForCreateResultManual with each non-empty cell of the named column, in sheet
        /// order. Empty cells are skipped rather than kept as rows. Any failure sets the table to
        /// null: no sheet data, a column outside the range, or a value the int column cannot take.
        /// </summary>
        public static void CreateDataForCreateResultManual(string CharColCode)
        {
            try
            {

                int NumColCode = Functions.ExcelColumnNameToNumber(CharColCode);
                object[,] data = GetDataFromExcel();
                // Clearing the cache forces the offsets to be recomputed for the sheet being read
                // now.
                PSpaces = null;
                int[] spaces = GetSpaces(); // define row and colomn of where starting point
                int spaceColumn = spaces[0];
                int rows = data.GetLength(0); //get rows count of loading data
                DataForCreateResultManual = new DataTable();
                DataForCreateResultManual.Columns.Add("IdVoice", typeof(int));
                for (int i = 1; i <= rows; i++)
                {
                    // Codes in column E with the range starting at B (offset 1) are read from data
                    // index 5-1 = 4.
                    if (data[i, NumColCode - spaceColumn] != null)
                    {
                        DataForCreateResultManual.Rows.Add(data[i, NumColCode - spaceColumn]);
                    }

                }
            }
            catch (Exception)
            {
                DataForCreateResultManual = null;
                return;
            }


        }
        /// <summary>
        /// Runs the whole report, stopping with a message at the first failed check: unreadable
        /// codes, then missing credentials, then a missing portal URL. The URL check runs after the
        /// progress form is shown, so it closes that form first.
        /// </summary>
        public static void CreateReport(string charColCodes)
        {
            Functions.CreateDataForCreateResultManual(charColCodes);
            if (Functions.DataForCreateResultManual == null)
            {
                MessageBox.Show("آدرس ستون کدهای اصوات را اشتباه وارد کرده اید . کدی در این آدرس وجود نداشت.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            Globals.ThisAddIn.Application.SendKeys("{ENTER}");
            string[] userPass = Functions.GetUserPass();
            string un = userPass[0];
            string pw = userPass[1];
            string url = Functions.GetUrl();
            if (un == null || (un == "" || pw == null || pw == ""))
            {
                MessageBox.Show("لطفا نام کاربری و رمز عبور خود را در قسمت تنظیمات تنظیم نمائید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            MessageBox.Show("تا پایان ارسال و دریافت پیغام موفقیت در ارسال از دستکاری داده ها خودداری نمائید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            ProgressOfReportForm frm = new ProgressOfReportForm();
            frm.RowCount = Functions.DataForCreateResultManual.Rows.Count;
            frm.Show();
            System.Windows.Forms.Application.DoEvents();

            try
            {
                ValratecWS.WebService3 ws = new ValratecWS.WebService3();
                if (url == null)
                {
                    frm.Close();
                    MessageBox.Show("در قسمت پیکربندی آدرس پرتال را وارد نمائید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                
                ws.Url = url + "/webservice3.asmx";
                // Worksheets.Add creates the sheet that receives the report. It is added only
                // after the URL check, so an early return leaves the workbook unchanged.
                Excel.Worksheet sheet = (Excel.Worksheet)Globals.ThisAddIn.Application.Worksheets.Add();
                // Column 1 of the report holds the code and column NumS holds the status text.
                int NumS = 2;
                var data = Functions.DataForCreateResultManual;
                int rowCount = Functions.DataForCreateResultManual.Rows.Count;
                // Passed by ref to every GetQuickSend call, so the service can write back into it.
                decimal amount = new decimal();

                for (int i = 1; i <= rowCount; i++)
                {
                    string id = data.Rows[i - 1]["IdVoice"].ToString();
                    // The id comes from the int column of the table, so Int32.Parse receives a
                    // number's text.
                    ValratecWS.CDRDetails result = ws.GetQuickSend(un, pw, Int32.Parse(id), ref amount);
                    
                    sheet.Cells[i, 1].Value2 = id;
                    // A null answer is reported as a bad user name, password or code and colored
                    // red.
                    if (result == null)
                    {
                        sheet.Cells[i, NumS].Value2 = "نام کاربری، رمز عبور و یا کد نامعتبر است";
                        sheet.Cells[i, NumS].Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Red);
                    }
                    else
                    {
                        // ANSWERED is light green, NO ANSWER light pink, BUSY light blue and
                        // CONGESTION light yellow. Any other status is light gray.
                        switch (result.status)
                        {
                            case "ANSWERED":
                                sheet.Cells[i, NumS].Value2 = "پاسخ داده است";
                                sheet.Cells[i, NumS].Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightGreen);
                                break;
                            case "NO ANSWER":
                                sheet.Cells[i, NumS].Value2 = "عدم پاسخ";
                                sheet.Cells[i, NumS].Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightPink);
                                break;
                            case "BUSY":
                                sheet.Cells[i, NumS].Value2 = "مشغول";
                                sheet.Cells[i, NumS].Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightBlue);
                                break;
                            case "CONGESTION":
                                sheet.Cells[i, NumS].Value2 = "عدم دسترسی";
                                sheet.Cells[i, NumS].Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightYellow);
                                break;
                            default:
                                sheet.Cells[i, NumS].Value2 = "نامشخص";
                                sheet.Cells[i, NumS].Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.LightGray);
                                break;
                        }
                    }
                    frm.NextStep();
                    // DoEvents lets the progress form repaint between calls, because the loop runs
                    // on the UI thread.
                    System.Windows.Forms.Application.DoEvents();
                    
                }
                frm.Close();
                MessageBox.Show("عملیات ارسال به پایان رسید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                sheet.Columns.AutoFit();
            }
            catch (Exception ex)
            {
                // Any exception in the loop stops the remaining codes, keeps the rows already
                // written, closes the progress form and shows the exception text.
                frm.Close();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
