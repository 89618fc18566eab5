// Stand-in for the maker's servers, which can't be had here: a small HTTP server on 127.0.0.1 that
// does their work from what it is given.
//   site folder  GET  .../NORVAZA/<file>         the update site's files (update list, updater, DevVer.xml, <device>/<zip>)
//   data folder  POST .../infomation.php         the announcement text of announcement.txt (read as UTF-8), empty without it
//                GET  /announce                  the announcement page
//                POST .../id_check               ID service: key (the PC's clock) and d (flag, mail, birthday, ID, checksum);
//                                                users are files users/<ID> holding mail and birthday;
//                                                flags 2 to 4 answer "t=<time>,result=OK" or "t=<time>,result=NG"
//                POST .../upload                 data service: k = dateck, day, hist or 1min; uploads go to uploads/<ID>/<k>.log
//                GET  .../login?code=            the portal page of the user whose ID the code hides
// Usage: mono StandIn.Server.exe <port> <site folder> <data folder>
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace StandIn
{
    public class Server
    {
        private static readonly Encoding Sjis = Encoding.GetEncoding("Shift-JIS");
        private readonly TcpListener listener;
        private readonly string site, data;

        // How far this server's clock is ahead of the PC's (the ID service refuses a key off by more than 5 minutes).
        public TimeSpan ClockOffset { get; set; }

        public Server(int port, string siteFolder, string dataFolder)
        {
            site = Path.GetFullPath(siteFolder);
            data = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(Path.Combine(data, "users"));
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public static void Main(string[] args)
        {
            var s = new Server(int.Parse(args[0]), args[1], args[2]);
            s.Start();
            Console.WriteLine("stand-in server on 127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        // A plain HTTP/1.1 server: Mono's HttpListener refuses a POST without Content-Length, which
        // the programs' requests send.
        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient c;
                    try { c = listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(c));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() { listener.Stop(); }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream ns = client.GetStream())
            {
                string[] request = ReadLine(ns).Split(' ');
                var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                for (string h = ReadLine(ns); h != ""; h = ReadLine(ns))
                    if (h.IndexOf(':') > 0) headers[h.Substring(0, h.IndexOf(':'))] = h.Substring(h.IndexOf(':') + 1).Trim();
                if (headers.ContainsKey("Expect")) Write(ns, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                byte[] body = new byte[headers.TryGetValue("Content-Length", out var len) ? int.Parse(len) : 0];
                for (int got = 0; got < body.Length;)
                {
                    int n = ns.Read(body, got, body.Length - got);
                    if (n <= 0) break;
                    got += n;
                }
                var url = new Uri("http://127.0.0.1" + (request.Length > 1 ? request[1] : "/"));
                int status = 200;
                string type = "text/plain";
                byte[] reply;
                try
                {
                    reply = Handle(url, HttpUtility.ParseQueryString(Encoding.ASCII.GetString(body)), ref type);
                    if (reply == null) { status = 404; reply = new byte[0]; }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(url + ": " + ex);
                    status = 500;
                    reply = Sjis.GetBytes(ex.Message);
                }
                Write(ns, Encoding.ASCII.GetBytes("HTTP/1.1 " + status + (status == 200 ? " OK" : " Error") + "\r\nContent-Type: " + type + "\r\nContent-Length: " + reply.Length + "\r\nConnection: close\r\n\r\n"));
                Write(ns, reply);
            }
        }

        private static string ReadLine(Stream s)
        {
            var sb = new StringBuilder();
            for (int b = s.ReadByte(); b >= 0 && b != '\n'; b = s.ReadByte()) if (b != '\r') sb.Append((char)b);
            return sb.ToString();
        }

        private static void Write(Stream s, byte[] b) { s.Write(b, 0, b.Length); }

        private byte[] Handle(Uri url, NameValueCollection form, ref string type)
        {
            string path = url.AbsolutePath;
            string text;
            type = "text/plain; charset=Shift_JIS";
            if (path.EndsWith("/infomation.php")) text = Announcement() ?? "";
            else if (path.EndsWith("/id_check")) text = IdService(form);
            else if (path.EndsWith("/upload")) text = DataService(form);
            else
            {
                type = "text/html; charset=Shift_JIS";
                if (path.EndsWith("/announce")) text = "<html><body><p>" + WebUtility.HtmlEncode(Announcement() ?? "") + "</p></body></html>";
                else if (path.EndsWith("/login")) text = Portal(HttpUtility.ParseQueryString(url.Query)["code"] ?? "");
                else { type = "application/octet-stream"; return SiteFile(path); }
            }
            return Sjis.GetBytes(text);
        }

        private string Announcement()
        {
            string f = Path.Combine(data, "announcement.txt");
            return File.Exists(f) ? File.ReadAllText(f, Encoding.UTF8).Trim() : null;
        }

        // The update site: the path below ".../NORVAZA/", as a file of the site folder.
        private byte[] SiteFile(string path)
        {
            int at = path.IndexOf("/NORVAZA/", StringComparison.Ordinal);
            string rel = Uri.UnescapeDataString(at < 0 ? path.TrimStart('/') : path.Substring(at + 9));
            string file = Path.GetFullPath(Path.Combine(site, rel));
            return file.StartsWith(site + Path.DirectorySeparatorChar) && File.Exists(file) ? File.ReadAllBytes(file) : null;
        }

        // The key is the PC's local time: each character of yyyyMMddHHmmss as its code + position + 200, reversed.
        public static DateTime? KeyTime(string key)
        {
            if (key == null || key.Length != 42) return null;
            string digits = new string(key.Reverse().ToArray());
            var sb = new StringBuilder();
            for (int i = 0; i < 14; i++) sb.Append((char)(int.Parse(digits.Substring(i * 3, 3)) - (i + 1) - 200));
            return DateTime.TryParseExact(sb.ToString(), "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var t) ? t : (DateTime?)null;
        }

        private string IdService(NameValueCollection form)
        {
            DateTime? t = KeyTime(form["key"]);
            if (t == null || Math.Abs((DateTime.Now + ClockOffset - t.Value).TotalMinutes) > 5) return "KeyNG";
            // d = flag (one digit), mail (hex of ASCII) "M" birthday (hex of yyyyMMdd) "I" ID (hex) "Z" checksum (hex)
            string d = form["d"] ?? "";
            int m = d.IndexOf('M'), i = d.IndexOf('I'), z = d.IndexOf('Z');
            if (m < 1 || i < m || z < i) return "NG: format";
            int flag = d[0] - '0';
            string mailHex = d.Substring(1, m - 1), birthHex = d.Substring(m + 1, i - m - 1), idHex = d.Substring(i + 1, z - i - 1);
            int sum = flag + (mailHex + birthHex + idHex).Sum(ch => Convert.ToInt32(ch.ToString(), 16));
            if (sum != Convert.ToInt32(d.Substring(z + 1), 16)) return "NG: checksum";
            string mail = Encoding.ASCII.GetString(Enumerable.Range(0, mailHex.Length / 2).Select(k => Convert.ToByte(mailHex.Substring(k * 2, 2), 16)).ToArray());
            string birth = Convert.ToInt32(birthHex, 16).ToString();
            string id = Convert.ToInt64(idHex, 16).ToString("D10");
            string user = Path.Combine(data, "users", id);
            string result = "t=" + DateTime.Now.ToString("yyyyMMddHHmmss") + ",result=";
            switch (flag)
            {
                case 1:
                    return File.Exists(user) ? "1" : "0";
                case 2:
                    File.WriteAllText(user, mail + "\n" + birth + "\n");
                    return result + "OK";
                case 3:
                case 4:
                    string found = Directory.GetFiles(Path.Combine(data, "users")).FirstOrDefault(f => File.ReadAllText(f) == mail + "\n" + birth + "\n");
                    if (found == null) return result + "NG";
                    if (found != user) { File.Delete(user); File.Move(found, user); }
                    return result + "OK";
            }
            return "NG: flag";
        }

        private string DataService(NameValueCollection form)
        {
            string id = form["id"] ?? "";
            string dir = Path.Combine(data, "uploads", id);
            if (form["k"] == "dateck")
            {
                string day = LastTime(dir, "day"), min = LastTime(dir, "1min");
                if (day == null || min == null) return "none";
                return "day:" + DateTime.ParseExact(day, "yyyyMMddHHmm", null).ToString("yyyy/MM/dd") + "|min:" + DateTime.ParseExact(min, "yyyyMMddHHmm", null).ToString("yyyy/MM/dd HH:mm");
            }
            if (!File.Exists(Path.Combine(data, "users", id))) return "NG! unknown ID " + id;
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, form["k"] + ".log"), form["t"] + " " + form["f"] + " " + string.Join(" ", new[] { "d0", "d1", "d2", "d3" }.Select(n => form[n]).Where(v => v != null)) + "\n");
            return "OK";
        }

        private static string LastTime(string dir, string kind)
        {
            string f = Path.Combine(dir, kind + ".log");
            return File.Exists(f) ? File.ReadLines(f).Last().Split(' ')[0] : null;
        }

        // The code hides the ID's ten digits at positions 14, 6, 3, 16, 22, 9, 25, 28, 11 and 19.
        private string Portal(string code)
        {
            if (code.Length != 30) return "<html><body><p>NG</p></body></html>";
            string id = new string(new[] { 14, 6, 3, 16, 22, 9, 25, 28, 11, 19 }.Select(p => code[p]).ToArray());
            var sb = new StringBuilder("<html><body><h1>ID " + id + "</h1>");
            string f = Path.Combine(data, "uploads", id, "day.log");
            if (File.Exists(f))
            {
                // Each upload: the meter's date, then the day records (a 7-byte header and 21 bytes a day, today first).
                var line = File.ReadLines(f).Last().Split(' ');
                DateTime today = DateTime.ParseExact(line[0], "yyyyMMddHHmm", null);
                byte[] b = Enumerable.Range(0, line[2].Length / 2).Select(k => Convert.ToByte(line[2].Substring(k * 2, 2), 16)).ToArray();
                for (int day = 0; 7 + day * 21 + 21 <= b.Length; day++)
                {
                    int i = 7 + day * 21;
                    int steps = ((b[i + 13] & 0x20) << 11) | (b[i + 1] << 8) | b[i];
                    sb.Append("<p>" + today.AddDays(-day).ToString("yyyy/MM/dd") + " " + steps + "</p>");
                }
            }
            return sb.Append("</body></html>").ToString();
        }
    }
}
