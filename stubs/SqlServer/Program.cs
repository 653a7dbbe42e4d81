// Stand-in for SQL Server (not the real product), for running and testing DoorKq without one.
//   SqlServer <port> <data folder>            listen on 127.0.0.1:<port>; each database is <data folder>/<name>.mdf (a SQLite file)
//   SqlServer --make-db <script.sql> <out.mdf> make a database file from a T-SQL script (batches split by GO)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStub
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            if (args.Length == 3 && args[0] == "--make-db")
            {
                Engine.MakeDb(args[1], args[2]);
                return 0;
            }
            if (args.Length != 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SqlServer <port> <data folder> | SqlServer --make-db <script.sql> <out.mdf>");
                return 2;
            }
            string dataDir = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(dataDir);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port + ", data " + dataDir);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() => new Session(client, dataDir).Run()) { IsBackground = true }.Start();
            }
        }
    }
}
