using System;


namespace CalvaNo
{
    /// <summary>
    /// Represents errors that occur during application execution when the entered serial number is not suitable.
    /// </summary>
    public class InvalidCodeException : ApplicationException
    {
        /// <summary>
        /// Initializes a new instance of the InvalidCodeException class with the given exception message.
        /// </summary>
        /// <param name="exceptionMessage">String that explains why the exception occured.</param>
        public InvalidCodeException(string exceptionMessage)
            : base(exceptionMessage)
        {
        }
    }
}
