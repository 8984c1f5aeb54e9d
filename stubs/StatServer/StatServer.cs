// Stands in for the game's stat and log server (Settings.URL_STAT, URL_LOG_ERR, URL_LOG_INFO): on 127.0.0.1 it answers 200 to every request and keeps what it received.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace StatServer
{
  public class Request
  {
    public string method, path, query, body;

    public override string ToString() { return method + " " + path + query + " " + body; }
  }

  public class Server : IDisposable
  {
    public readonly string url;
    readonly HttpListener listener = new HttpListener();
    readonly List<Request> received = new List<Request>();
    public Action<Request> onReceive;

    /// Listens on http://127.0.0.1:port/ (port 0: a free one).
    public Server(int port = 0)
    {
      if (port == 0)
      {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
      }
      url = "http://127.0.0.1:" + port + "/";
      listener.Prefixes.Add(url);
      listener.Start();
      listener.BeginGetContext(OnContext, null);
    }

    public List<Request> Received()
    {
      lock (received)
        return new List<Request>(received);
    }

    void OnContext(IAsyncResult ar)
    {
      HttpListenerContext ctx;
      try { ctx = listener.EndGetContext(ar); }
      catch (Exception) { return; }
      listener.BeginGetContext(OnContext, null);

      var req = new Request { method = ctx.Request.HttpMethod, path = ctx.Request.Url.AbsolutePath, query = ctx.Request.Url.Query };
      using (var reader = new StreamReader(ctx.Request.InputStream))
        req.body = reader.ReadToEnd();
      lock (received)
        received.Add(req);
      if (onReceive != null)
        onReceive(req);
      ctx.Response.StatusCode = 200;
      ctx.Response.Close();
    }

    public void Dispose() { listener.Close(); }

    /// dotnet run --project stubs/StatServer [port]: prints each request until stopped (Ctrl+C).
    public static void Main(string[] args)
    {
      using (var server = new Server(args.Length > 0 ? int.Parse(args[0]) : 0))
      {
        server.onReceive = r => Console.WriteLine(r);
        Console.WriteLine("stat server on " + server.url + " (set RPG_STAT_SERVER to it)");
        System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
      }
    }
  }
}
