/*
 * Checks the report that follows a group send. AfterGroupSend sends the template "#B#" to each row
 * of a five-row book and writes the codes into column D; the tests then click btnReport and
 * compare the sheet dump or the message box texts. State lives in the registry key and in
 * Functions.DataForCreateResult, so tests set both explicitly before each report.
 */
using System.Linq;
using Microsoft.Win32;
using Valratec;
using Xunit;

public class ReportTests
{
    // From B2, numbers whose last digits give ANSWERED, NO ANSWER, BUSY, CONGESTION and FAILED.
    const string Book = ",,\n,Ali,9121234565\n,Sara,9121234561\n,Reza,9121234562\n,Nima,9121234563\n,Mina,9121234564\n";
    /// <summary>
    /// Rows a report is expected to write, one per code 1 to 5, with the status text and colour it
    /// shows for that code.
    /// </summary>
    const string Statuses = "1,پاسخ داده است [LightGreen]\n2,عدم پاسخ [LightPink]\n3,مشغول [LightBlue]\n4,عدم دسترسی [LightYellow]\n5,نامشخص [LightGray]\n";

    static Session AfterGroupSend()
    {
        var session = new Session(Book);
        session.Click("btnSend", Session.Fill("txtText", "#B#", "txtNumbers", "C", "txtResult", "D"));
        // Cleared so that message indices in each test count only what the report shows.
        session.Messages.Clear();
        return session;
    }

    [Fact]
    public void ReportAfterAGroupSendGivesEachCallsStatusInColour()
    {
        var session = AfterGroupSend();
        session.TurnBackWhenASheetIsAdded();
        session.Click("btnReport");
        Assert.EndsWith("sheet Sheet2\n9121234565,Ali,1,پاسخ داده است [LightGreen]\n9121234561,Sara,2,عدم پاسخ [LightPink]\n9121234562,Reza,3,مشغول [LightBlue]\n9121234563,Nima,4,عدم دسترسی [LightYellow]\n9121234564,Mina,5,نامشخص [LightGray]\n", session.Sheets);
    }

    [Fact]
    public void ReportFromAColumnOfCodes()
    {
        var session = AfterGroupSend();
        // With the stored send data cleared, the report reads codes from a column the user names.
        Functions.DataForCreateResult = null;
        session.Click("btnReport", Session.Fill("txtColumn", "Z"));
        session.Click("btnReport", Session.Fill("txtColumn", "D"));
        // Again from the codes on the report sheet, whose data starts at A1, as the user turns back to it.
        session.TurnBackWhenASheetIsAdded();
        session.Click("btnReport", Session.Fill("txtColumn", "A"));
        // The first message is expected to come from column Z, which holds no codes and produces
        // no sheet.
        Assert.Equal("آدرس ستون کدهای اصوات را اشتباه وارد کرده اید . کدی در این آدرس وجود نداشت.", session.Messages[0]);
        Assert.EndsWith("sheet Sheet2\n" + Statuses + "sheet Sheet3\n" + Statuses, session.Sheets);
    }

    [Fact]
    public void AReportThatStopsEarlyClosesItsProgressForm()
    {
        var session = AfterGroupSend();
        // An empty password should stop the first report at its first message.
        Registry.SetValue(Session.Key, "ValratecPW", "");
        session.Click("btnReport");
        Registry.SetValue(Session.Key, "ValratecPW", "secret");
        Functions.DataForCreateResult = null;
        // With the portal address value deleted, the second report stops after its warning, giving
        // messages 1 and 2.
        Registry.CurrentUser.OpenSubKey("RegistrySetValueExample", true).DeleteValue("ValratecURL");
        session.Click("btnReport", Session.Fill("txtColumn", "D"));
        Registry.SetValue(Session.Key, "ValratecURL", "http://127.0.0.1:1");
        session.Click("btnReport", Session.Fill("txtColumn", "D"));
        Assert.Equal(new[] { "لطفا نام کاربری و رمز عبور خود را در قسمت تنظیمات تنظیم نمائید.", "تا پایان ارسال و دریافت پیغام موفقیت در ارسال از دستکاری داده ها خودداری نمائید.", "در قسمت پیکربندی آدرس پرتال را وارد نمائید", "تا پایان ارسال و دریافت پیغام موفقیت در ارسال از دستکاری داده ها خودداری نمائید." }, session.Messages.Take(4));
        // A fifth message is expected from the last report, and no "progress form left open"
        // entry, which Session adds after 50 ticks of 20 ms (about one second) with only the
        // progress form open.
        Assert.Equal(5, session.Messages.Count);
    }
}
