// Stands in for the Facebook SDK (app events): never initialized, so events are not sent; a plain stand-in.
using System.Collections.Generic;

namespace Facebook
{
  public static class FB
  {
    public static bool IsInitialized { get { return false; } }

    public static void ActivateApp() {}

    public static class AppEvents
    {
      public static void LogEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null) {}
    }
  }
}
