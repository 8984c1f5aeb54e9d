// Stands in for the Tapjoy offerwall SDK (TapjoyUnity): never connected, so a placement has no offer; a plain stand-in.
using System;

namespace TapjoyUnity
{
  public static class Tapjoy
  {
    public static bool IsConnected { get { return false; } }

    public static void SetUserID(string userId) {}
  }

  public class TJPlacement
  {
    public static Action<TJPlacement> OnRequestSuccess;
    public static Action<TJPlacement, string> OnRequestFailure;
    public static Action<TJPlacement> OnContentReady;
    public static Action<TJPlacement> OnContentShow;
    public static Action<TJPlacement> OnContentDismiss;

    public readonly string name;

    TJPlacement(string name) { this.name = name; }

    public static TJPlacement CreatePlacement(string name)
    {
      return new TJPlacement(name);
    }

    /// Without a connection the request fails at once.
    public void RequestContent()
    {
      if (OnRequestFailure != null)
        OnRequestFailure(this, "Tapjoy is not connected");
    }

    public bool IsContentReady() { return false; }

    /// There is never content to show.
    public void ShowContent() {}
  }
}
