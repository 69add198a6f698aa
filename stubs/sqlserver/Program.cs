// Stand-in for SQL Server: listens on 127.0.0.1:1433 (TDS) and runs the T-SQL it gets on MariaDB.
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

public static class Program
{
    public static bool Verbose = Environment.GetEnvironmentVariable("STANDIN_VERBOSE") == "1";
    public static string MariaDb = Environment.GetEnvironmentVariable("MARIADB") ?? "Server=127.0.0.1;Port=3307;User ID=root;Password=";

    public static void Main(string[] args)
    {
        if (args.Length > 1 && args[0] == "--check") { Check.Run(args[1], args.Length > 2 ? args[2] : "syamdb"); return; }
        int port = int.TryParse(Environment.GetEnvironmentVariable("STANDIN_PORT"), out var p) ? p : 1433;
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, MariaDB: {MariaDb}");
        while (true)
        {
            var c = l.AcceptTcpClient();
            c.NoDelay = true;
            new Thread(() => new Session(c).Run()) { IsBackground = true }.Start();
        }
    }
}
