using System;

namespace Organizer
{
    /// <summary>
    /// An error that has already been handled (recorded where needed) and whose message is meant
    /// for the user: the catch blocks show its Message as it is and pass it on.
    /// </summary>
    [Serializable]
    public class CaughtedException : Exception
    {
        /// <summary>
        /// Initializes a new instance with the message shown to the user.
        /// </summary>
        /// <param name="message">The message shown to the user.</param>
        public CaughtedException(string message)
            : base(message)
        {
        }
    }
}
