/*
 * Wraps another logger so that error-level entries become exceptions. Unless the config sets
 * IgnoreError, an error throws NotSupportedException with the formatted message and is not passed
 * on. Other levels, and errors when they are ignored, go to the inner logger, which also answers
 * IsEnabled and BeginScope.
 */
using System;
using NorviVia.Common.ERechnung.Abstractions;
using Microsoft.Extensions.Logging;

namespace NorviVia.Common.ERechnung
{
    internal sealed class StrictFoxProLogger : ILogger
    {
        private readonly ILogger _loggerImpl;
        private readonly ERechnungConfig _config;

        public StrictFoxProLogger(ILogger loggerImpl, ERechnungConfig config)
        {
            _loggerImpl = loggerImpl;
            _config = config;
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
        {
            if (logLevel == LogLevel.Error && !_config.IgnoreError)
            {
                // Any exception given to the log call becomes the inner exception. Because this
                // throws, a caller's LogError stops its processing, and the code after it runs
                // only when IgnoreError is true.
                throw new NotSupportedException(formatter(state, exception), exception);
            }

            _loggerImpl.Log(logLevel, eventId, state, exception, formatter);
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            return _loggerImpl.IsEnabled(logLevel);
        }

        public IDisposable? BeginScope<TState>(TState state) where TState : notnull
        {
            return _loggerImpl.BeginScope(state);
        }
    }
}
