// Stands in for the Amplitude SDK's MiniJSON writer: hands the value on to System.Text.Json; a plain stand-in.
using System.Text.Encodings.Web;
using System.Text.Json;

namespace AmplitudeNS.MiniJSON
{
  public static class Json
  {
    static readonly JsonSerializerOptions options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    public static string Serialize(object obj)
    {
      return JsonSerializer.Serialize(obj, obj == null ? typeof(object) : obj.GetType(), options);
    }
  }
}
