using System.Linq;
using Microsoft.Win32;
using Valratec;
using Xunit;

public class ReportTests
{
    // Numbers whose last digits give ANSWERED, NO ANSWER, BUSY, CONGESTION and FAILED.
    const string Book = "Ali,9121234565\nSara,9121234561\nReza,9121234562\nNima,9121234563\nMina,9121234564\n";

    static Session AfterGroupSend()
    {
        var session = new Session(Book);
        session.Click("btnSend", Session.Fill("txtText", "#A#", "txtNumbers", "B", "txtResult", "C"));
        session.Messages.Clear();
        return session;
    }

    [Fact]
    public void ReportAfterAGroupSendGivesEachCallsStatusInColour()
    {
        var session = AfterGroupSend();
        session.Click("btnReport");
        Assert.EndsWith("sheet Sheet2\n9121234565,Ali,1,پاسخ داده است [LightGreen]\n9121234561,Sara,2,عدم پاسخ [LightPink]\n9121234562,Reza,3,مشغول [LightBlue]\n9121234563,Nima,4,عدم دسترسی [LightYellow]\n9121234564,Mina,5,نامشخص [LightGray]\n", session.Sheets);
    }

    [Fact]
    public void ReportFromAColumnOfCodes()
    {
        var session = AfterGroupSend();
        Functions.DataForCreateResult = null;
        session.Click("btnReport", Session.Fill("txtColumn", "Z"));
        session.Click("btnReport", Session.Fill("txtColumn", "C"));
        Assert.Equal("آدرس ستون کدهای اصوات را اشتباه وارد کرده اید . کدی در این آدرس وجود نداشت.", session.Messages[0]);
        Assert.EndsWith("sheet Sheet2\n1,پاسخ داده است [LightGreen]\n2,عدم پاسخ [LightPink]\n3,مشغول [LightBlue]\n4,عدم دسترسی [LightYellow]\n5,نامشخص [LightGray]\n", session.Sheets);
    }

    [Fact]
    public void AReportThatStopsEarlyClosesItsProgressForm()
    {
        var session = AfterGroupSend();
        Registry.SetValue(Session.Key, "ValratecPW", "");
        session.Click("btnReport");
        Registry.SetValue(Session.Key, "ValratecPW", "secret");
        Functions.DataForCreateResult = null;
        Registry.CurrentUser.OpenSubKey("RegistrySetValueExample", true).DeleteValue("ValratecURL");
        session.Click("btnReport", Session.Fill("txtColumn", "C"));
        Registry.SetValue(Session.Key, "ValratecURL", "http://127.0.0.1:1");
        session.Click("btnReport", Session.Fill("txtColumn", "C"));
        Assert.Equal(new[] { "لطفا نام کاربری و رمز عبور خود را در قسمت تنظیمات تنظیم نمائید.", "تا پایان ارسال و دریافت پیغام موفقیت در ارسال از دستکاری داده ها خودداری نمائید.", "در قسمت پیکربندی آدرس پرتال را وارد نمائید", "تا پایان ارسال و دریافت پیغام موفقیت در ارسال از دستکاری داده ها خودداری نمائید." }, session.Messages.Take(4));
        Assert.Equal(5, session.Messages.Count);
    }
}
