// Stand-in for the vendor's server, which can't be had here. It serves the update files
// (km/bxclient/ver/ver.ini and index.html) from a folder and records every usage report that
// the program posts to km/bxclient/report, one line each, in reports.log beside that folder.
// Usage: VendorServer.exe [prefix] [folder]   (default http://127.0.0.1:8765/ and ./www)
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace VendorServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8765/";
            string root = Path.GetFullPath(args.Length > 1 ? args[1] : "www");
            string log = Path.Combine(Path.GetDirectoryName(root), "reports.log");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Serving " + root + " on " + prefix + ", reports to " + log);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string path = context.Request.Url.AbsolutePath.TrimStart('/');
                byte[] answer;
                if (path == "km/bxclient/report" && context.Request.HttpMethod == "POST")
                {
                    string body;
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + HttpUtility.UrlDecode(body);
                    File.AppendAllText(log, line + Environment.NewLine);
                    Console.WriteLine("report: " + line);
                    answer = Encoding.UTF8.GetBytes("ok");
                }
                else if (File.Exists(Path.Combine(root, path)))
                {
                    answer = File.ReadAllBytes(Path.Combine(root, path));
                }
                else
                {
                    context.Response.StatusCode = 404;
                    answer = new byte[0];
                }
                Console.WriteLine(context.Request.HttpMethod + " /" + path + " " + context.Response.StatusCode);
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }
    }
}
