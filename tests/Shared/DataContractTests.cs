using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using Connected.ClusterAssignmentService.Datacontracts;
using Xunit;

namespace PeldeRel.Tests.Shared
{
    public class DataContractTests
    {
        [Fact]
        public void UserInfoRoundTripsThroughJsonAsTheBillingCodeSendsIt()
        {
            var serializer = new DataContractJsonSerializer(typeof(UserInfo));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new UserInfo { Email = "a@b.c", DeviceId = "dev", ForgotPassword = true });
            string json = Encoding.UTF8.GetString(stream.ToArray());
            Assert.Contains("\"Email\":\"a@b.c\"", json);
            stream.Position = 0;
            var back = (UserInfo)serializer.ReadObject(stream);
            Assert.Equal("a@b.c", back.Email);
            Assert.Equal("dev", back.DeviceId);
            Assert.True(back.ForgotPassword);
        }

        [Fact]
        public void NotificationErrorCodesMapToHttpStatusAndUnknownNamesToServerError()
        {
            Assert.Equal(HttpStatusCode.Unauthorized, NotificationErrorCode.AuthenticationTokenExpired.GetHttpStatusCode());
            Assert.Equal(HttpStatusCode.BadRequest, NotificationErrorCodeHttpStatusCodeExtension.GetHttpStatusCode("InvalidField"));
            Assert.Equal(HttpStatusCode.InternalServerError, NotificationErrorCodeHttpStatusCodeExtension.GetHttpStatusCode("invalidfield"));
        }

        [Fact]
        public void ExportStatusJoinsItsErrors()
        {
            Assert.Equal("a;b;", new ExportStatusInfo { ExportErrors = new[] { "a", "b" } }.GetErrorString());
            Assert.Equal(string.Empty, new ExportStatusInfo().GetErrorString());
        }
    }
}
