/*
 * Exception derived from ApplicationException with the three usual constructors, each passing its
 * arguments to the base class, so callers can catch it separately from other errors.
 */
using System;

namespace belmeTix.Mobile.Common.Exceptions
{
    public class UserCancelledException : ApplicationException
    {
        public UserCancelledException() : base() { }

        public UserCancelledException(string message) : base(message) { }

        public UserCancelledException(string message, Exception innerException) : base(message, innerException) { }
    }
}
