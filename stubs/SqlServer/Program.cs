// Stand-in for the DepositWiz server, a SQL Server named instance DEPOSITWIZ, which can't be installed
// here. It answers the SQL Server Browser query on UDP 1434 and speaks as much TDS on TCP as Mono's
// SqlClient and NHibernate use, running the statements on a SQLite database file. It listens on
// 127.0.0.1 only.
//
//   dotnet run --project stubs/SqlServer -- [--database FILE] [--port N] [--instance NAME]
//
// A database file that does not exist yet is created from DepositWiz.sql.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DepositWizServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string database = "DepositWiz.db";
            string instance = "DEPOSITWIZ";
            int port = 14330;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--database": database = args[i + 1]; break;
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--instance": instance = args[i + 1]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }

            database = Path.GetFullPath(database);
            if (!File.Exists(database))
            {
                SqlEngine.CreateDatabase(database, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "DepositWiz.sql")));
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => AnswerBrowser(instance, port)) { IsBackground = true }.Start();
            Console.WriteLine("DepositWiz server stand-in: instance " + instance + " on 127.0.0.1:" + port + ", database " + database);

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new TdsSession(client, database).Run()) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// The SQL Server Browser: a client asks (byte 4 and the instance name) for an instance's TCP
        /// port; an unknown instance gets no answer, as from the real browser.
        /// </summary>
        static void AnswerBrowser(string instance, int port)
        {
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434)))
            {
                while (true)
                {
                    IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    byte[] request = udp.Receive(ref sender);
                    if (request.Length == 0)
                        continue;
                    if (request[0] == 0x04 && !Encoding.ASCII.GetString(request, 1, request.Length - 1).TrimEnd('\0').Equals(instance, StringComparison.OrdinalIgnoreCase))
                        continue;
                    if (request[0] != 0x02 && request[0] != 0x03 && request[0] != 0x04)
                        continue;

                    byte[] text = Encoding.ASCII.GetBytes("ServerName;" + Environment.MachineName + ";InstanceName;" + instance +
                        ";IsClustered;No;Version;10.0.1600.22;tcp;" + port + ";;");
                    byte[] answer = new byte[text.Length + 3];
                    answer[0] = 0x05;
                    answer[1] = (byte)text.Length;
                    answer[2] = (byte)(text.Length >> 8);
                    Buffer.BlockCopy(text, 0, answer, 3, text.Length);
                    udp.Send(answer, answer.Length, sender);
                }
            }
        }
    }
}
