// Stand-in for the product's logging library (VALVAVEL.Core.Diagnostics.LoggingV4), not here: hands
// every call on to NLog.
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace VALVAVEL.Core.Diagnostics.LoggingV4 {
  public static class LogManager {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Logger GetCurrentClassLogger() {
      return new Logger(NLog.LogManager.GetLogger(new StackFrame(1).GetMethod().DeclaringType.FullName));
    }
  }

  public sealed class Logger {
    private readonly NLog.Logger _logger;

    internal Logger(NLog.Logger logger) {
      _logger = logger;
    }

    public bool IsTraceEnabled {
      get { return _logger.IsTraceEnabled; }
    }

    public void Trace(string message, params object[] args) {
      _logger.Trace(message, args);
    }

    public void Debug(string message, params object[] args) {
      _logger.Debug(message, args);
    }

    public void Error(Exception exception, string message, params object[] args) {
      _logger.Error(exception, message, args);
    }
  }
}
