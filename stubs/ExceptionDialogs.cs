// Stand-in for the product's common library (Tallatix.Common.Exceptions.Presentation), not here:
// instead of a dialog, the exception goes to the trace output.
using System;
using System.Diagnostics;

namespace Tallatix.Common.Exceptions.Presentation {
  public static class ExceptionDialogs {
    public static void ShowExceptionToDeveloper(Exception exception) {
      Trace.WriteLine(exception);
    }
  }
}
