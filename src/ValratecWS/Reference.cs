// The portal's web service, as a web reference generates its proxy (SOAP 1.1, document/literal).
namespace Valratec.ValratecWS
{
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [WebServiceBindingAttribute(Name = "WebService3Soap", Namespace = "http://tempuri.org/")]
    public partial class WebService3 : SoapHttpClientProtocol
    {
        /// <summary>
        /// Each method sends its arguments, in declaration order, as child elements of a request
        /// element named after the operation in the tempuri.org namespace. It reads its result from
        /// the matching Response element.
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetCredit", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public decimal GetCredit(string userName, string password)
        {
            // Invoke posts the SOAP request and waits for the answer. A fault returned by the
            // service surfaces as a SoapException here.
            object[] results = this.Invoke("GetCredit", new object[] { userName, password });
            return ((decimal)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/QuickSend", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int QuickSend(string userName, string password, int voiceId, string number, bool vote, int repeat)
        {
            object[] results = this.Invoke("QuickSend", new object[] { userName, password, voiceId, number, vote, repeat });
            return ((int)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetQuickSend", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public CDRDetails GetQuickSend(string userName, string password, int id, ref decimal amount)
        {
            // amount travels both ways: its current value goes into the request, and Invoke
            // returns the out values after the return value.
            object[] results = this.Invoke("GetQuickSend", new object[] { userName, password, id, amount });
            // results[1] is the amount the service sent back, which replaces the caller's value.
            amount = ((decimal)(results[1]));
            // XmlSerializer leaves this null when the response has no result element, so callers
            // should check it before reading status.
            return ((CDRDetails)(results[0]));
        }
    }

    [XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class CDRDetails
    {
        private string statusField;

        public string status
        {
            get { return this.statusField; }
            set { this.statusField = value; }
        }
    }
}
