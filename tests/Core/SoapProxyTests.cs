using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace PeldeRel.Tests
{
    public class SoapProxyTests
    {
        private const string Wsdl = "http://localhost/UIRequestHandler.wsdl";

        // Answers one SOAP request on 127.0.0.1 with the given rpc/encoded response body and
        // hands back the request's headers and body.
        internal static async Task<string> ServeOnce(HttpListener listener, string responseBody, int status = 200, params string[] setCookies)
        {
            HttpListenerContext context = await listener.GetContextAsync();
            string request;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                request = reader.ReadToEnd();
            }
            string envelope =
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"" +
                " xmlns:soapenc=\"http://schemas.xmlsoap.org/soap/encoding/\"" +
                " xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"" +
                " xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"" +
                " xmlns:tns=\"" + Wsdl + "\">" +
                "<soap:Body soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">" +
                responseBody +
                "</soap:Body></soap:Envelope>";
            byte[] bytes = Encoding.UTF8.GetBytes(envelope);
            context.Response.StatusCode = status;
            foreach (string setCookie in setCookies)
            {
                context.Response.Headers.Add("Set-Cookie", setCookie);
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
            return context.Request.Headers + request;
        }

        private static HttpListener StartListener(out string url)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = "http://127.0.0.1:" + port + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            return listener;
        }

        [Fact]
        public void GetBackupSchedule_SendsRpcCallAndReadsTypedSchedule()
        {
            string url;
            using (HttpListener listener = StartListener(out url))
            {
                Task<string> served = ServeOnce(listener,
                    "<tns:GetBackupScheduleResponse>" +
                    "<return xsi:type=\"tns:CNS-ScheduleInfo\">" +
                    "<cDays xsi:type=\"xsd:base64Binary\">AQID</cDays>" +
                    "<windowBegin xsi:type=\"xsd:int\">60</windowBegin>" +
                    "<windowEnd xsi:type=\"xsd:int\">120</windowEnd>" +
                    "<nInterval xsi:type=\"xsd:unsignedInt\">4</nInterval>" +
                    "<schedule xsi:type=\"tns:SCHEDULETYPE\">SCHEDULETYPE_DAILY</schedule>" +
                    "</return>" +
                    "</tns:GetBackupScheduleResponse>");

                CNSScheduleInfo schedule;
                using (var proxy = new UIRequestHandler { Url = url })
                {
                    schedule = proxy.GetBackupSchedule();
                }

                Assert.True(served.Wait(TimeSpan.FromSeconds(10)));
                Assert.Contains("GetBackupSchedule", served.Result);
                Assert.Contains(Wsdl, served.Result);
                Assert.Equal(SCHEDULETYPE.SCHEDULETYPE_DAILY, schedule.schedule);
                Assert.Equal(60, schedule.windowBegin);
                Assert.Equal(120, schedule.windowEnd);
                Assert.Equal(4u, schedule.nInterval);
                Assert.Equal(new byte[] { 1, 2, 3 }, schedule.cDays);
            }
        }

        [Theory]
        [InlineData("sid=abc; path=/", "lang=en; path=/")]
        [InlineData("sid=abc", "lang=en")]
        [InlineData("sid=abc; path=/, lang=en; path=/")]
        public void GetWebResponse_KeepsAgentCookiesForLocalhost(params string[] setCookies)
        {
            string url;
            using (HttpListener listener = StartListener(out url))
            {
                Task<string> served = ServeOnce(listener,
                    "<tns:IsRegisteredResponse><param-1 xsi:type=\"xsd:boolean\">true</param-1></tns:IsRegisteredResponse>",
                    200, setCookies);

                using (var proxy = new UIRequestHandler { Url = url })
                {
                    Assert.True(proxy.IsRegistered());
                    Assert.True(served.Wait(TimeSpan.FromSeconds(10)));

                    CookieCollection cookies = proxy.CookieContainer.GetCookies(new Uri("http://localhost/"));
                    Assert.Equal("abc", cookies["sid"].Value);
                    Assert.Equal("en", cookies["lang"].Value);
                }
            }
        }

        [Fact]
        public void GetWebResponse_FaultKeepsNoCookieAndThrows()
        {
            string url;
            using (HttpListener listener = StartListener(out url))
            {
                Task<string> served = ServeOnce(listener,
                    "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>busy</faultstring></soap:Fault>",
                    500, "sid=abc; path=/");

                using (var proxy = new UIRequestHandler { Url = url })
                {
                    var fault = Assert.ThrowsAny<System.Web.Services.Protocols.SoapException>(() => proxy.IsRegistered());
                    Assert.Contains("busy", fault.Message);
                    Assert.True(served.Wait(TimeSpan.FromSeconds(10)));
                    Assert.Null(proxy.CookieContainer);
                }
            }
        }
    }
}
