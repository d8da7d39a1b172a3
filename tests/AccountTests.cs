/*
 * Checks the add-in through a Session built on a small CSV book: the ribbon it shows, the settings
 * it saves, the balance messages and the sign-in for adding credit. All tests share the
 * RegistrySetValueExample key, so some delete it or overwrite its values to reach a case.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using Xunit;

public class AccountTests
{
    /// <summary>
    /// Row 1 is blank. Row 2 holds B2 = Ali and C2 = 9121234565, which the host's workbook reads as
    /// a double, not as text.
    /// </summary>
    const string Book = ",,\n,Ali,9121234565\n";

    [Fact]
    public void StartShowsTheTabWithItsGroupsAndButtons()
    {
        string ribbon = new Session(Book).Host.Ribbon();
        Assert.StartsWith("tab raltano\n", ribbon.Replace("\r", ""));
        Assert.Contains("group SingleSendGroup: ارسال تکی آواخوان (hidden)", ribbon);
        Assert.Contains("group ValratecCreditGroup: گزارش و مالی\n", ribbon.Replace("\r", ""));
        Assert.Equal(6, ribbon.Split('\n').Count(l => l.StartsWith("  group")));
        Assert.Equal(3, ribbon.Split('\n').Count(l => l.EndsWith("(hidden)")));
        Assert.Equal(10, ribbon.Split('\n').Count(l => l.StartsWith("    button")));
        Assert.DoesNotContain("(no image)", ribbon);
    }

    [Fact]
    public void SettingsAreSavedAndShownAgain()
    {
        var session = new Session(Book);
        // Deleting the key first (false means no error if it is absent) ensures the second click
        // shows only what the first one saved.
        Registry.CurrentUser.DeleteSubKeyTree("RegistrySetValueExample", false);
        var shown = new List<string>();
        session.Click("btnSetting", Session.Fill("txtUrl", session.Url, "txtUserName", "demo", "txtPassword", "secret"));
        session.Click("btnSetting", Session.Read(shown));
        Assert.Equal(new[] { session.Url, "demo", "secret" }, shown);
        // The password is kept as a byte array, not as the typed text, yet the form shows it again
        // as typed.
        Assert.IsType<byte[]>(Registry.GetValue(Session.Key, "ValratecPW", null));
    }

    [Fact]
    public void BalanceShowsTheCreditOrWhatIsWrong()
    {
        var session = new Session(Book);
        session.Click("btnBalance");
        Registry.SetValue(Session.Key, "ValratecPW", "wrong");
        session.Click("btnBalance");
        Registry.SetValue(Session.Key, "ValratecPW", "");
        session.Click("btnBalance");
        Registry.CurrentUser.DeleteSubKeyTree("RegistrySetValueExample", false);
        session.Click("btnBalance");
        Assert.Equal(new[] { "50000 ریال", "نام کاربری یا کلمه عبور اشتباه است! برای اصلاح به قسمت تنظیمات مراجعه نمائید.", "نام کاربری و رمز عبور خود را در قسمت تنظیمات وارد نمائید.", "نام کاربری و رمز عبور خود را در قسمت تنظیمات وارد نمائید." }, session.Messages);
    }

    // Mono 6.8 cannot open a URL through the shell, so only the sign-in is seen here.
    [Fact]
    public void IncreaseCreditSignsInWithTheSavedAccount()
    {
        var session = new Session(Book);
        session.Click("BtnIncCredit");
        session.Messages.Clear();
        Registry.SetValue(Session.Key, "ValratecURL", "http://127.0.0.1:1");
        session.Click("BtnIncCredit");
        Assert.Equal(new[] { "demo" }, session.Portal.Tokens.Values);
        Assert.Equal(new[] { "مجددا تلاش کنید." }, session.Messages);
    }
}
