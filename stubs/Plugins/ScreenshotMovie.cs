// Stands in for the screenshot-movie capture script: it fixes the capture frame rate and makes the folder; with no screen here, no frame is written; a plain stand-in.
using System.IO;
using UnityEngine;

public class ScreenshotMovie : MonoBehaviour
{
  public string folder = "ScreenshotMovieOutput";
  public int frameRate = 25;
  public int sizeMultiplier = 1;

  void Start()
  {
    Time.captureFramerate = frameRate;
    Directory.CreateDirectory(folder);
  }
}
