using System;

namespace ChecksumValidation.IdentityValidation
{
    /// <summary>
    /// Provides Exception for when the identity validation checks have failed for a given request.
    /// </summary>
    public sealed class IdentityValidationException : ChecksumException
    {
        /// <summary>
        /// Validates identityType string and identityId string given to create an instance of 'IdentityValidationException'.
        /// </summary>
        /// <param name="code"></param>
        /// <param name="message"></param>
        /// <param name="identityType"></param>
        /// <param name="identityId"></param>
        private string identityType;
        private string identityId;
        /// <summary>
        /// Rejects null or empty for every argument, so a half-filled exception cannot be built.
        /// The base constructor runs first, so it receives the code and message before any of these
        /// checks.
        /// </summary>
        public IdentityValidationException(string code, string message, string identityType, string identityId) : base(code, message)
        {
            // A failed check throws NullReferenceException even for an empty string, so callers
            // guarding construction must catch that type.
            if(string.IsNullOrEmpty(code))
            {
                throw new NullReferenceException("code must not be empty");
            }
            if (string.IsNullOrEmpty(message))
            {
                throw new NullReferenceException("message must not be empty");
            }
            if (string.IsNullOrEmpty(identityType))
            {
                throw new NullReferenceException("identity type must not be empty");
            }
            if (string.IsNullOrEmpty(identityId))
            {
                throw new NullReferenceException("identity id must not be empty");
            }
            // Stored only after all four checks pass, so an instance never holds a null or empty
            // identity.
            this.identityType = identityType;
            this.identityId = identityId;

        }

        /// <summary>
        /// Overloaded Constructor Validates identityType string and identityId string given and also inner segment execption 'ex' to create an instance of 'IdentityValidationException'.
        /// Constructor overload
        /// </summary>
        /// <param name="code"></param>
        /// <param name="message"></param>
        /// <param name="identityType"></param>
        /// <param name="identityId"></param>
        /// <param name="ex"></param>
        internal IdentityValidationException(string code, string message,string identityType, string identityId, Exception ex) : base(code, message, ex)
        {
            // Same rules as the public constructor, plus a required inner exception; only code in
            // this assembly can call this overload.
            if (string.IsNullOrEmpty(code))
            {
                throw new NullReferenceException("code must not be empty");
            }
            if (string.IsNullOrEmpty(message))
            {
                throw new NullReferenceException("message must not be empty");
            }
            if (string.IsNullOrEmpty(identityType))
            {
                throw new NullReferenceException("identity type must not be empty");
            }
            if (string.IsNullOrEmpty(identityId))
            {
                throw new NullReferenceException("identity id must not be empty");
            }
            // The cause is mandatory here; without one, use the public constructor instead.
            if(ex==null)
            {
                throw new NullReferenceException("exception must not be empty");
            }
            this.identityType = identityType;
            this.identityId = identityId;

        }
    }
}
