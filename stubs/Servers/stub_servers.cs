// Stand-in servers (bridge3 account server, Amazon product lookup, Amazon seller upload): one small http server on 127.0.0.1 serving all three, also as an http proxy.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace stub_servers
{
    public class http_request
    {
        public string method;
        public string host;
        public string path;
        public string query;
        public Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] body = new byte[0];

        /// <summary>
        /// Value of a query argument (case-insensitive name), "" when absent.
        /// </summary>
        public string Get_Query_Value(string name)
        {
            foreach (string pair in query.TrimStart('?').Split('&'))
            {
                int equals = pair.IndexOf('=');
                if (equals > 0 && string.Equals(Uri.UnescapeDataString(pair.Substring(0, equals)), name, StringComparison.OrdinalIgnoreCase))
                {
                    return Uri.UnescapeDataString(pair.Substring(equals + 1).Replace('+', ' '));
                }
            }
            return "";
        }
    }

    public class http_response
    {
        public int status = 200;
        public string content_type = "text/xml; charset=utf-8";
        public string body = "";

        public http_response(int status, string content_type, string body)
        {
            this.status = status;
            this.content_type = content_type;
            this.body = body;
        }
    }

    public static class stub_servers
    {
        public const int default_port = 18080;

        /// <summary>
        /// Usage: mono stub_servers.exe [port]. Serves on http://127.0.0.1:port/ until stopped.
        /// </summary>
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : default_port;
            string item_file_path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "amazon_items.txt");
            amazon_lookup_server.Load_Items(item_file_path);

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("stub servers on http://127.0.0.1:" + port + "/");
            Console.WriteLine("  bridge3 account server: http://127.0.0.1:" + port + "/Main.asmx");
            Console.WriteLine("  Amazon product lookup: http proxy for xml-<market>.amznxslt.com (" + amazon_lookup_server.item_count + " items from " + item_file_path + ")");
            Console.WriteLine("  Amazon seller upload: http://127.0.0.1:" + port + "/exec/panama/seller-admin/catalog-upload/...");
            Console.Out.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(delegate() { Serve_Connection(client); });
                thread.IsBackground = true;
                thread.Start();
            }
        }

        private static void Serve_Connection(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    http_request request = Read_Request(stream);
                    if (request == null)
                    {
                        return;
                    }
                    http_response response = Dispatch(request);
                    byte[] body = Encoding.UTF8.GetBytes(response.body);
                    // Only 200 and 500 get their standard reason phrase. Every other status is
                    // sent as "Not Found", and each connection serves exactly one request and is
                    // then closed, unlike a persistent HTTP/1.1 connection.
                    string head = "HTTP/1.1 " + response.status + " " + (response.status == 200 ? "OK" : response.status == 500 ? "Internal Server Error" : "Not Found") + "\r\n"
                        + "Content-Type: " + response.content_type + "\r\n"
                        + "Content-Length: " + body.Length + "\r\n"
                        + "Connection: close\r\n\r\n";
                    byte[] head_bytes = Encoding.ASCII.GetBytes(head);
                    stream.Write(head_bytes, 0, head_bytes.Length);
                    stream.Write(body, 0, body.Length);
                    stream.Flush();
                }
            }
            catch (Exception any_error)
            {
                Console.WriteLine("connection error: " + any_error.Message);
            }
        }

        private static http_response Dispatch(http_request request)
        {
            string path = request.path.ToLowerInvariant();
            if (request.method == "POST" && path == "/main.asmx")
            {
                return bridge3_server.Handle(request);
            }
            if (request.method == "GET" && path == "/onca/xml")
            {
                return amazon_lookup_server.Handle(request);
            }
            if (request.method == "POST" && path.StartsWith("/exec/panama/seller-admin/catalog-upload/"))
            {
                return seller_upload_server.Handle(request);
            }
            Console.WriteLine("not served: " + request.method + " " + request.host + request.path);
            Console.Out.Flush();
            return new http_response(404, "text/plain", "not found");
        }

        /// <summary>
        /// Reads one request: request line (origin form, or absolute form as sent to a proxy), headers and body
        /// (Content-Length or chunked). Answers "100 Continue" when the client waits for it.
        /// </summary>
        private static http_request Read_Request(NetworkStream stream)
        {
            string request_line = Read_Line(stream);
            if (string.IsNullOrEmpty(request_line))
            {
                return null;
            }
            string[] parts = request_line.Split(' ');
            http_request request = new http_request();
            request.method = parts[0];
            string line;
            // A repeated header keeps only its last value, where HTTP lets comma-separated repeats
            // be combined, and folded continuation lines are not joined.
            while ((line = Read_Line(stream)) != null && line.Length > 0)
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                {
                    request.headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
            }
            // Sent to a proxy, the target is the absolute URI; sent to a server, only path and query.
            string target = parts.Length > 1 ? parts[1] : "/";
            Uri uri = target.StartsWith("/") ? new Uri("http://localhost" + target) : new Uri(target);
            // The Host header wins over the host of an absolute-form target. HTTP/1.1 instead has
            // a proxy ignore Host and use the target's host.
            request.host = request.headers.ContainsKey("Host") ? request.headers["Host"] : uri.Host;
            request.path = uri.AbsolutePath;
            request.query = uri.Query;

            if (request.headers.ContainsKey("Expect") && request.headers["Expect"].ToLowerInvariant() == "100-continue")
            {
                byte[] go_on = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                stream.Write(go_on, 0, go_on.Length);
            }
            MemoryStream body = new MemoryStream();
            if (request.headers.ContainsKey("Transfer-Encoding") && request.headers["Transfer-Encoding"].ToLowerInvariant() == "chunked")
            {
                int chunk_size;
                while ((chunk_size = Convert.ToInt32(Read_Line(stream).Split(';')[0].Trim(), 16)) > 0)
                {
                    Copy_Bytes(stream, body, chunk_size);
                    Read_Line(stream);
                }
                // Trailer lines after the last chunk are read and dropped up to the empty line.
                while (!string.IsNullOrEmpty(Read_Line(stream)))
                {
                }
            }
            else if (request.headers.ContainsKey("Content-Length"))
            {
                Copy_Bytes(stream, body, int.Parse(request.headers["Content-Length"]));
            }
            request.body = body.ToArray();
            return request;
        }

        private static string Read_Line(NetworkStream stream)
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                if (b == '\n')
                {
                    return line.ToString().TrimEnd('\r');
                }
                line.Append((char)b);
            }
            return line.Length > 0 ? line.ToString() : null;
        }

        private static void Copy_Bytes(NetworkStream stream, MemoryStream destination, int count)
        {
            byte[] buffer = new byte[8192];
            while (count > 0)
            {
                int read = stream.Read(buffer, 0, Math.Min(buffer.Length, count));
                if (read <= 0)
                {
                    throw new IOException("connection closed before the end of the body");
                }
                destination.Write(buffer, 0, read);
                count -= read;
            }
        }
    }
}
