using System;
using Microsoft.Extensions.Logging;

namespace NorviVia.Go.Extensions.App
{
    /// <summary>
    /// Writes each log line to standard error, which the module forwards to its log file.
    /// </summary>
    internal sealed class StandardErrorLogger : ILogger
    {
        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            Console.Error.WriteLine($"{logLevel}: {formatter(state, exception)} {exception}".TrimEnd());
        }

        public bool IsEnabled(LogLevel logLevel) => true;

        public IDisposable BeginScope<TState>(TState state) => null;
    }
}
