/*
 * Checks that an identity validation exception is caught as a checksum exception with its code and
 * message, and that a cause becomes its inner exception. Also checks that empty arguments and a
 * null cause are refused with a NullReferenceException carrying a fixed message.
 */
using System;
using ChecksumValidation.IdentityValidation;
using Xunit;

namespace ChecksumValidation.Tests
{
    public class IdentityValidationExceptionTests
    {
        [Fact]
        public void FailedCheckIsCaughtAsChecksumException()
        {
            try
            {
                throw new IdentityValidationException("E1", "check failed", "user", "42");
            }
            catch (ChecksumException caught)
            {
                // The catch uses the base type, so this confirms the derived runtime type is kept.
                Assert.IsType<IdentityValidationException>(caught);
                Assert.Equal("E1", caught.Code);
                Assert.Equal("check failed", caught.Message);
            }
        }

        [Theory]
        [InlineData(null, "m", "t", "i", "code must not be empty")]
        [InlineData("c", "", "t", "i", "message must not be empty")]
        [InlineData("c", "m", "", "i", "identity type must not be empty")]
        [InlineData("c", "m", "t", null, "identity id must not be empty")]
        public void EmptyArgumentIsRefused(string code, string message, string identityType, string identityId, string refusal)
        {
            // Each row blanks exactly one argument, and null and empty strings are expected to be
            // refused alike.
            var error = Assert.Throws<NullReferenceException>(
                () => new IdentityValidationException(code, message, identityType, identityId));
            Assert.Equal(refusal, error.Message);
        }

        [Fact]
        public void CauseBecomesInnerException()
        {
            var cause = new InvalidOperationException("cause");
            var wrapped = new IdentityValidationException("E2", "wrapped", "user", "42", cause);
            Assert.Same(cause, wrapped.InnerException);
            Assert.Equal("E2", wrapped.Code);
        }

        [Fact]
        public void NullCauseIsRefused()
        {
            // The five-argument overload refuses a null cause rather than leaving the inner
            // exception empty.
            var error = Assert.Throws<NullReferenceException>(
                () => new IdentityValidationException("E2", "wrapped", "user", "42", null));
            Assert.Equal("exception must not be empty", error.Message);
        }
    }
}
