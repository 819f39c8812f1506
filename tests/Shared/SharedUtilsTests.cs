using System;
using System.Net;
using System.Net.Sockets;
using Connected.Shared.Utils;
using Connected.Shared.Utils.Net;
using Xunit;

namespace PeldeRel.Tests.Shared
{
    public class SharedUtilsTests
    {
        [Fact]
        public void TimedWebClientTimesOutAgainstASilentListener()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                var client = new TimedWebClient(1000);
                var started = DateTime.UtcNow;
                var error = Assert.Throws<WebException>(() => client.DownloadData("http://127.0.0.1:" + port + "/"));
                Assert.Equal(WebExceptionStatus.Timeout, error.Status);
                Assert.True(DateTime.UtcNow - started < TimeSpan.FromSeconds(30));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void PathUtilsResolvesByUriRulesAndKeepsOnlySchemeAndHost()
        {
            Assert.Equal("http://h/a/c", PathUtils.CreateUriPath("http://h/a/b", "c"));
            Assert.Equal("http://h/a/b/c", PathUtils.CreateUriPath("http://h/a/b/", "c"));
            Assert.Equal("https://host/", PathUtils.HostUri("https://host:8443/x/y?q=1"));
        }

        [Fact]
        public void WebErrorInfoRoundTripsThroughJson()
        {
            var info = new WebErrorInfo { ErrorCode = "InvalidCredentials", ErrorMessage = "no" };
            using (var stream = WebErrorInfo.SerializeErrorInfo(info))
            {
                var back = WebErrorInfo.DeserializeErrorInfo(stream);
                Assert.Equal("InvalidCredentials", back.ErrorCode);
                Assert.Equal("no", back.ErrorMessage);
                Assert.Empty(back.ErrorDetails);
            }
        }
    }
}
