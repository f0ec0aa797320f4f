using System;

namespace ChecksumValidation
{
    /// <summary>
    /// Base exception for failed checksum validation checks, carrying an error code.
    /// </summary>
    public class ChecksumException : Exception
    {
        /// <summary>
        /// The error code given when the exception was created.
        /// </summary>
        public string Code { get; }

        public ChecksumException(string code, string message) : base(message)
        {
            Code = code;
        }

        public ChecksumException(string code, string message, Exception ex) : base(message, ex)
        {
            Code = code;
        }
    }
}
