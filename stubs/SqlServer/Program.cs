// Stand-in for SQL Server: a small TDS server on loopback that keeps the CrossReferenceData
// database in a SQLite file. Usage: SqlServer PORT DATABASE-FILE
using System.Net;
using System.Net.Sockets;

if (args.Length != 2)
{
    Console.Error.WriteLine("usage: SqlServer PORT DATABASE-FILE");
    return 2;
}
var database = new Database(args[1]);
var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
listener.Start();
Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    new Thread(() => new TdsSession(client, database).Run()) { IsBackground = true }.Start();
}
