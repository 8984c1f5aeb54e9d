// Stands in for the Amplitude analytics SDK: it takes the key, events and user properties and sends nothing; a plain stand-in.
using System.Collections.Generic;

namespace AmplitudeNS
{
  public class Amplitude
  {
    public static readonly Amplitude Instance = new Amplitude();

    public void init(string apiKey) {}

    public void logEvent(string evt, IDictionary<string, object> properties) {}

    public void setUserProperties(IDictionary<string, object> properties) {}
  }
}
