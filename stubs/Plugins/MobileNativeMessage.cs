// Stands in for a mobile plug-in's native message box: logs the message; no one is there to press its button, so OnComplete is not called; a plain stand-in.
using System;
using UnityEngine;

public class MobileNativeMessage
{
  public readonly string title;
  public readonly string message;
  public readonly string button;
  /// Called when the button is pressed.
  public Action OnComplete;

  public MobileNativeMessage(string title, string message, string button)
  {
    this.title = title;
    this.message = message;
    this.button = button;
    Debug.Log("Native message: " + title + ": " + message + " [" + button + "]");
  }
}
