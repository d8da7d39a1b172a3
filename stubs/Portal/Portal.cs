// Stand-in for the company portal, not the portal itself: it keeps accounts and calls in memory and
// places no real call. On http://127.0.0.1:PORT/ it answers SOAP 1.1 at /webservice3.asmx (GetCredit,
// QuickSend, GetQuickSend), the text send at /tts/send/, and sign-in at /account/ajaxlogin/ and
// /account/tokenlogin/ (a page naming the account and its credit; no payment is taken).
// Rules: wrong user or password -1, empty number -2, credit under the price of a call -3, a voice id
// below 1 -4; each accepted send gets the next code and costs Price; a call's status comes from the
// last digit of its number.
// Usage: mono Portal.exe PORT USER:PASSWORD:CREDIT...
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace Portal
{
    public class Portal
    {
        public const decimal Price = 1000;
        static readonly XNamespace Tempuri = "http://tempuri.org/";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
        readonly Dictionary<string, decimal> credits = new Dictionary<string, decimal>();
        readonly HttpListener listener = new HttpListener();

        // The sign-in tokens given, with the user that each signs in.
        public Dictionary<string, string> Tokens { get; } = new Dictionary<string, string>();

        // What each accepted send was, in the order of their codes: user, number and text or voice.
        public List<string[]> Calls { get; } = new List<string[]>();

        public Portal(int port, IEnumerable<string> accounts)
        {
            foreach (string[] account in accounts.Select(a => a.Split(':')))
            {
                passwords[account[0]] = account[1];
                credits[account[0]] = decimal.Parse(account[2]);
            }
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                string type = "application/json", reply;
                try
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    NameValueCollection form = HttpUtility.ParseQueryString(body, Encoding.UTF8);
                    lock (this)
                        switch (context.Request.Url.AbsolutePath)
                        {
                            case "/webservice3.asmx":
                                type = "text/xml";
                                reply = Service(XDocument.Parse(body).Descendants(Soap + "Body").Elements().First()).ToString();
                                break;
                            case "/tts/send/":
                                int result = Place(form["username"], form["password"], form["number"], 1, "text " + form["text"]);
                                string[] messages = { "", "نام کاربری یا رمز عبور اشتباه است", "شماره وارد نشده است", "کمبود اعتبار" };
                                reply = "{\"result\":" + result + ",\"message\":\"" + (result < 0 ? messages[-result] : "ارسال شد") + "\"}";
                                break;
                            case "/account/ajaxlogin/":
                                string token = SignedIn(form["username"], form["password"]) ? Guid.NewGuid().ToString("N") : null;
                                if (token != null) Tokens[token] = form["username"];
                                reply = token == null ? "{\"result\":false,\"token\":null,\"message\":[-1]}" : "{\"result\":true,\"token\":\"" + token + "\",\"message\":[]}";
                                break;
                            case "/account/tokenlogin/":
                                type = "text/html";
                                string user = Tokens.TryGetValue(context.Request.QueryString["token"] ?? "", out string name) ? name : null;
                                reply = user == null ? "<html><body>ورود نامعتبر</body></html>" : "<html><body><h1>" + user + "</h1><p>اعتبار: " + credits[user] + " ریال</p></body></html>";
                                break;
                            default:
                                context.Response.StatusCode = 404;
                                reply = "";
                                break;
                        }
                }
                catch (Exception e)
                {
                    context.Response.StatusCode = 500;
                    reply = e.Message;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = type + "; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        XElement Service(XElement call)
        {
            string Arg(string name) => (string)call.Element(Tempuri + name);
            string user = Arg("userName"), password = Arg("password");
            var response = new XElement(Tempuri + (call.Name.LocalName + "Response"));
            switch (call.Name.LocalName)
            {
                case "GetCredit":
                    response.Add(new XElement(Tempuri + "GetCreditResult", SignedIn(user, password) ? credits[user] : -1));
                    break;
                case "QuickSend":
                    response.Add(new XElement(Tempuri + "QuickSendResult", Place(user, password, Arg("number"), int.Parse(Arg("voiceId")), "voice " + Arg("voiceId"))));
                    break;
                case "GetQuickSend":
                    int code = int.Parse(Arg("id"));
                    bool own = SignedIn(user, password) && code >= 1 && code <= Calls.Count && Calls[code - 1][0] == user;
                    if (own) response.Add(new XElement(Tempuri + "GetQuickSendResult", new XElement(Tempuri + "status", Status(Calls[code - 1][1]))));
                    response.Add(new XElement(Tempuri + "amount", own ? Price : 0));
                    break;
                default:
                    throw new ArgumentException("no method " + call.Name.LocalName);
            }
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", response));
        }

        bool SignedIn(string user, string password) => user != null && passwords.TryGetValue(user, out string known) && known == password;

        int Place(string user, string password, string number, int voiceId, string what)
        {
            if (!SignedIn(user, password)) return -1;
            if (string.IsNullOrEmpty(number)) return -2;
            if (credits[user] < Price) return -3;
            if (voiceId < 1) return -4;
            credits[user] -= Price;
            Calls.Add(new[] { user, number, what });
            Console.WriteLine("call " + Calls.Count + " from " + user + " to " + number + ": " + what);
            return Calls.Count;
        }

        static string Status(string number)
        {
            switch (number[number.Length - 1])
            {
                case '1': return "NO ANSWER";
                case '2': return "BUSY";
                case '3': return "CONGESTION";
                case '4': return "FAILED";
                default: return "ANSWERED";
            }
        }

        static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono Portal.exe PORT USER:PASSWORD:CREDIT...");
                Environment.Exit(2);
            }
            new Portal(int.Parse(args[0]), args.Skip(1));
            Console.WriteLine("portal on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
