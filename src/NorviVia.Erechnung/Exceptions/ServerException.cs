/*
 * Carries an error message together with a stack trace supplied as text, rather than one recorded
 * by the runtime.
 */
namespace NorviVia.Erechnung.Exceptions
{
    using System;

    public class ServerException : Exception
    {
        public ServerException(string message, string stackTrace)
            : base(message)
        {
            this.StackTrace = stackTrace;
        }

        /// <summary>
        /// The override returns the stored text even after this exception is thrown, so the throw
        /// site never replaces it.
        /// </summary>
        public override string StackTrace { get; }
    }
}
