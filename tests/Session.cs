using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using Valratec;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// The add-in loaded by the Excel stand-in on a sheet made from CSV text, with a fresh portal stand-in
// and the portal's settings saved. A click answers the forms that the button opens, in turn, keeps the
// text of each message box and closes it.
sealed class Session
{
    public const string Key = @"HKEY_CURRENT_USER\RegistrySetValueExample";
    public readonly Portal.Portal Portal;
    public readonly Host Host;
    public readonly string Url, Book = Path.GetTempFileName();
    public readonly List<string> Messages = new List<string>();
    readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();

    public Session(string csv, string account = "demo:secret:50000")
    {
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        Portal = new Portal.Portal(port, new[] { account });
        Url = "http://127.0.0.1:" + port;
        Registry.CurrentUser.DeleteSubKeyTree("RegistrySetValueExample", false);
        Registry.SetValue(Key, "ValratecURL", Url);
        Functions.SetUserPass("demo", "secret");
        Functions.DataForCreateResult = null;
        File.WriteAllText(Book, csv);
        Host = new Host(typeof(Functions).Assembly.Location, Book);
    }

    public string Sheets => Host.Sheets();

    public void Click(string button, params Action<Form>[] forms)
    {
        foreach (Action<Form> form in forms) answers.Enqueue(form);
        var seen = new HashSet<Form>();
        int progressAlone = 0;
        using (var timer = new Timer { Interval = 20 })
        {
            timer.Tick += (sender, e) =>
            {
                var open = Application.OpenForms.Cast<Form>().ToList();
                progressAlone = open.Count == 1 && open[0] is ProgressOfReportForm ? progressAlone + 1 : 0;
                if (progressAlone == 50)
                {
                    Messages.Add("progress form left open");
                    open[0].Close();
                }
                foreach (Form form in open.Where(f => !(f is ProgressOfReportForm) && seen.Add(f)))
                    form.BeginInvoke(Answer(form));
            };
            timer.Start();
            Host.Click(button);
        }
        Xunit.Assert.Empty(answers);
    }

    Action Answer(Form form)
    {
        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
        if (text != null) return () => { Messages.Add((string)text.GetValue(form)); form.Close(); };
        Action<Form> answer = answers.Dequeue();
        return () => answer(form);
    }

    // A user who turns back to the active sheet as soon as the add-in adds another.
    public void TurnBackWhenASheetIsAdded()
    {
        Excel.Worksheet sheet = Host.Application.ActiveSheet;
        new System.Threading.Thread(() =>
        {
            if (System.Threading.SpinWait.SpinUntil(() => Host.Application.ActiveSheet != sheet, 10000)) ((Excel.Range)sheet.Cells[1, 1]).Select();
        }) { IsBackground = true }.Start();
    }

    // Types the values into the named fields and presses Enter.
    public static Action<Form> Fill(params string[] fieldsAndValues) => form =>
    {
        for (int i = 0; i < fieldsAndValues.Length; i += 2)
            form.Controls[fieldsAndValues[i]].Text = fieldsAndValues[i + 1];
        ((Button)form.AcceptButton).PerformClick();
    };

    // What the form shows in its fields, in tab order; then it is closed.
    public static Action<Form> Read(List<string> shown) => form =>
    {
        shown.AddRange(form.Controls.OfType<TextBox>().OrderBy(t => t.TabIndex).Select(t => t.Text));
        form.Close();
    };
}
