// Stand-in for the football data website (zq.win007.com analysis pages, 1x2.nowscore.com odds
// scripts, league schedule scripts), which cannot be reached here. An HTTP server on 127.0.0.1 that
// the program reaches as its proxy (system.net/defaultProxy in App.config), so the URLs in the code
// stay as written. It serves <folder>/<host>/<path>, the query string ignored; a missing file is 404.
// Usage: mono Web.exe <folder> [port]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FenXiBiao.Stubs.Web
{
    public static class WebServer
    {
        public static void Main(string[] args)
        {
            string folder = Path.GetFullPath(args[0]);
            TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 1 ? int.Parse(args[1]) : 9080);
            listener.Start();
            Console.WriteLine("Web stand-in on " + listener.LocalEndpoint + ", serving " + folder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, folder)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client, string folder)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string requestLine = reader.ReadLine();
                string host = "";
                for (string header = reader.ReadLine(); !string.IsNullOrEmpty(header); header = reader.ReadLine())
                    if (header.StartsWith("Host:", StringComparison.OrdinalIgnoreCase)) host = header.Substring(5).Trim();
                if (requestLine == null) return;
                // A proxy request names the whole URL; a direct one names only the path.
                string target = requestLine.Split(' ')[1];
                Uri uri = target.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? new Uri(target) : new Uri("http://" + host + target);
                string file = Path.Combine(folder, uri.Host, Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/'));
                byte[] body = File.Exists(file) ? File.ReadAllBytes(file) : Encoding.ASCII.GetBytes("Not Found");
                string status = File.Exists(file) ? "200 OK" : "404 Not Found";
                string type = file.EndsWith(".js") ? "application/javascript" : "text/html";
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 " + status + "\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }
    }
}
