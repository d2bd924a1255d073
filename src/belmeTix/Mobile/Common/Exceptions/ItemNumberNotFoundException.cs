/*
 * Declares an ApplicationException subclass with empty, message, and message-plus-inner-exception
 * constructors, each passing its arguments straight to the base class.
 */
using System;

namespace belmeTix.Mobile.Common.Exceptions
{
    public class ItemNumberNotFoundException : ApplicationException
    {
        public ItemNumberNotFoundException()
        {
        }

        public ItemNumberNotFoundException(string message) : base(message)
        {
        }

        public ItemNumberNotFoundException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
