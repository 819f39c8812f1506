using PeldeRel.Source.SOAP.Protocol;
using Xunit;

namespace PeldeRel.Tests.Core
{
    public class AuthResultTests
    {
        [Fact]
        public void AgentCodesMapToTheirResultAndUnknownCodesToUndefined()
        {
            Assert.False(AuthenticationResultType.CreateFromSoapInt(0).Failed());
            Assert.Same(AuthenticationResultType.NAK_PASSWORD_LOCKED_OUT, AuthenticationResultType.CreateFromSoapInt(5));
            Assert.Same(AuthenticationResultType.NAK_ACCOUNT_VERIFY_FAILED_OR_LOCKED, AuthenticationResultType.CreateFromSoapInt(25));
            Assert.True(AuthenticationResultType.CreateFromSoapInt(5).Failed());
            Assert.Equal("Account Locked", AuthenticationResultType.CreateFromSoapInt(5).ErrorSummary);
            Assert.Same(AuthenticationResultType.NAK_ERROR_UNDEFINED, AuthenticationResultType.CreateFromSoapInt(2));
            Assert.True(AuthenticationResultType.CreateFromSoapInt(2).Failed());
        }
    }
}
