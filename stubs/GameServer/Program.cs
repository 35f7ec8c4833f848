// Stand-in for the game's server, which is not rebuilt: it listens where ADHTTP reports by
// default, prints each report on one line and answers success, until it is stopped.
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;

namespace GameServer {
    public static class Program
    {
        // ADHTTP's default serverUrl.
        private const string address = "http://localhost:8080/";

        static void Main()
        {
            HttpListener server = new HttpListener();
            server.Prefixes.Add(address);
            server.Start();
            Console.WriteLine("Game server stand-in listening on " + address);
            while (true)
            {
                HttpListenerContext context = server.GetContext();
                NameValueCollection query = context.Request.QueryString;
                Console.WriteLine(context.Request.Url.AbsolutePath + " " + string.Join(" ", query.AllKeys.Select(key => key + "=" + query[key])));
                byte[] answer = Encoding.UTF8.GetBytes("success");
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }
    }
}
