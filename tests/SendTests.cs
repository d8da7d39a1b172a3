using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Valratec;
using Xunit;

public class SendTests
{
    // The data starts at B2: names in B, numbers in C.
    const string Book = ",,\n,Ali,9121234565\n,,9121234563\n,Sara,9121234562\n";

    [Fact]
    public void GroupSendSendsEachRowItsTextAndSkipsAnEmptyName()
    {
        var session = new Session(Book);
        session.Click("btnSend", Session.Fill("txtText", "سلام #B#", "txtNumbers", "C", "txtResult", "D"));
        Assert.Contains("\n,Ali,9121234565,1\n,,9121234563,خانه خالی دارد، ارسال نشد\n,Sara,9121234562,2\n", session.Sheets);
        Assert.Equal(new[] { "text سلام Ali", "text سلام Sara" }, session.Portal.Calls.Select(c => c[2]));
        Assert.Equal(new[] { "عملیات ارسال به پایان رسید." }, session.Messages);
        // Rows[1] belongs to Sara because the skipped row adds no row; each row holds number, sent
        // text and code.
        Assert.Equal(new object[] { "9121234562", "سلام Sara", "2" }, Functions.DataForCreateResult.Rows[1].ItemArray);
    }

    [Fact]
    public void SingleSendSendsTheActiveRowWithItsSettings()
    {
        var session = new Session(Book);
        var shown = new List<string>();
        Registry.SetValue(Session.Key, "ValratecTxtDef", "سلام #B#");
        session.Host.Select("B4");
        // Clicked before any single-send settings exist, giving the first expected message.
        session.Click("btnSingleSend");
        session.Click("btnSingleSetting", Session.Fill("txtText", "سلام #B#", "txtNumbers", "C", "txtResult", "D"));
        // Reopening the settings form should show the values just saved.
        session.Click("btnSingleSetting", Session.Read(shown));
        session.Host.Select("B3");
        // B3 has no name, which gives the second message instead of a call.
        session.Click("btnSingleSend");
        session.Host.Select("B4");
        session.Click("btnSingleSend");
        Assert.Equal(new[] { "تنظیمات به درستی انجام نشده است. ادرس ها را بررسی نمائید", "پارامترها را به درستی انتخاب نکرده اید" }, session.Messages);
        Assert.Equal(new[] { "سلام #B#", "C", "D" }, shown);
        Assert.Equal(new[] { "demo", "9121234562", "text سلام Sara" }, session.Portal.Calls.Single());
        Assert.Contains("\n,Sara,9121234562,1\n", session.Sheets);
    }

    [Fact]
    public void CaseSendSendsTheVoiceAndMapsErrorsAndSaves()
    {
        // A smaller third account field than the default, under which a later send is expected to
        // fail with the text written for Sara.
        var session = new Session(Book, "demo:secret:1000");
        var shown = new List<string>();
        session.Click("btnCaseSetting", Session.Fill("txtVoiceId", "7", "txtNumbers", "C", "txtResult", "E"));
        session.Click("btnCaseSetting", Session.Read(shown));
        session.Host.Select("C2");
        session.Click("btnCaseSend");
        session.Host.Select("C4");
        session.Click("btnCaseSend");
        // A wrong password makes the third send write the portal's error text into E; case send
        // does not need a name, so row 3 is still tried.
        Registry.SetValue(Session.Key, "ValratecPW", "wrong");
        session.Host.Select("C3");
        session.Click("btnCaseSend");
        Assert.Equal(new[] { "7", "C", "E" }, shown);
        Assert.Equal(new[] { "demo", "9121234565", "voice 7" }, session.Portal.Calls.Single());
        // The workbook is saved back to the CSV file, with results in column E and D left empty.
        Assert.Equal(",,,,\n,Ali,9121234565,,1\n,,9121234563,,نام کاربری یا رمز عبور اشتباه است\n,Sara,9121234562,,کمبود اعتبار\n", File.ReadAllText(session.Book));
    }

    [Fact]
    public void AddCustomerPutsANewRowUnderTheData()
    {
        var session = new Session(Book);
        session.Click("btnAddCustomer", Session.Fill("txtName", "Reza", "txtNumber", "9121234567"));
        Assert.EndsWith(",Sara,9121234562\n,Reza,9121234567\n", session.Sheets);
    }

    [Fact]
    public void ColumnLettersAndEmptyNamedCells()
    {
        // Letters count in base 26 without regard to case: "AA" is 1×26+1 = 27 and "ab" is 28.
        Assert.Equal(new[] { 1, 26, 27, 28 }, new[] { "A", "Z", "AA", "ab" }.Select(Functions.ExcelColumnNameToNumber));
        // A 1-based 1×3 array, in the shape of a range's values.
        var data = (object[,])Array.CreateInstance(typeof(object), new[] { 1, 3 }, new[] { 1, 1 });
        data[1, 2] = "Ali";
        // Data from B: C (column 2 of the data) is filled, B and D are empty.
        Assert.False(Functions.CheckNull(1, "#C#", data, 1, 3));
        // #D# maps to data column 3, which is null, so the check reports an empty cell.
        Assert.True(Functions.CheckNull(1, "#C# #D#", data, 1, 3));
    }
}
