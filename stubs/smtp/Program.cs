// Stand-in for an SMTP server, written for this project: it takes each message sent to 127.0.0.1:PORT (argument 2,
// default 2525) and writes it as a .eml file (the envelope as X-Envelope headers, then the data) into the folder
// given as argument 1. No authentication is checked and nothing is relayed.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

static class Program
{
    static string folder;
    static int count;

    static void Main(string[] args)
    {
        folder = Path.GetFullPath(args.Length > 0 ? args[0] : "mail");
        Directory.CreateDirectory(folder);
        var listener = new TcpListener(IPAddress.Loopback, args.Length > 1 ? int.Parse(args[1]) : 2525);
        listener.Start();
        Console.WriteLine("SMTP stand-in on " + listener.LocalEndpoint + ", mail into " + folder);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            Task.Run(() => Serve(client));
        }
    }

    static void Serve(TcpClient client)
    {
        using (client)
        using (var stream = client.GetStream())
        using (var reader = new StreamReader(stream, Encoding.UTF8))
        using (var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
        {
            var envelope = new StringBuilder();
            writer.WriteLine("220 localhost SMTP stand-in");
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string verb = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                if (verb == "EHLO") writer.WriteLine("250-localhost\r\n250-AUTH LOGIN PLAIN\r\n250 OK");
                else if (verb == "HELO" || verb == "NOOP") writer.WriteLine("250 OK");
                else if (verb == "AUTH") Authenticate(line, reader, writer);
                else if (verb == "MAIL") { envelope.Clear().Append("X-Envelope-From: " + Address(line) + "\r\n"); writer.WriteLine("250 OK"); }
                else if (verb == "RCPT") { envelope.Append("X-Envelope-To: " + Address(line) + "\r\n"); writer.WriteLine("250 OK"); }
                else if (verb == "RSET") { envelope.Clear(); writer.WriteLine("250 OK"); }
                else if (verb == "DATA")
                {
                    // DATA is taken even with no MAIL or RCPT before it, and RCPT is taken without
                    // MAIL; a server following RFC 5321 answers such out-of-order commands with
                    // 503.
                    writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                    var data = new StringBuilder(envelope.ToString());
                    while ((line = reader.ReadLine()) != null && line != ".")
                        data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                    string name = DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + Interlocked.Increment(ref count) + ".eml";
                    File.WriteAllText(Path.Combine(folder, name + ".tmp"), data.ToString());
                    File.Move(Path.Combine(folder, name + ".tmp"), Path.Combine(folder, name));
                    writer.WriteLine("250 OK queued as " + name);
                }
                else if (verb == "QUIT") { writer.WriteLine("221 Bye"); return; }
                else writer.WriteLine("502 Command not implemented");
            }
        }
    }

    static string Address(string line)
    {
        int start = line.IndexOf('<'), end = line.IndexOf('>');
        return start >= 0 && end > start ? line.Substring(start + 1, end - start - 1) : line.Substring(line.IndexOf(':') + 1).Trim();
    }

    // Accepts any credentials: AUTH PLAIN with or without its argument, and AUTH LOGIN's two prompts.
    static void Authenticate(string line, StreamReader reader, StreamWriter writer)
    {
        string[] parts = line.Split(' ');
        if (parts.Length > 1 && parts[1].ToUpperInvariant() == "LOGIN")
        {
            if (parts.Length < 3) { writer.WriteLine("334 VXNlcm5hbWU6"); reader.ReadLine(); }
            writer.WriteLine("334 UGFzc3dvcmQ6"); reader.ReadLine();
        }
        else if (parts.Length < 3) { writer.WriteLine("334 "); reader.ReadLine(); }
        writer.WriteLine("235 Authentication successful");
    }
}
