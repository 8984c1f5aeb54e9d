// Stands in for the Adjust and MobileAppTracking (MATSDK) attribution SDKs: they accept events and send nothing; a plain stand-in.
public static class Adjust
{
  public static void trackEvent(string eventToken) {}
}

namespace MATSDK
{
  public static class MATBinding
  {
    public static void MeasureEvent(string eventName) {}
  }
}
