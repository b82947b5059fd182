// Stand-in for the FTP server that job C (Program.SendFtpInfo) uploads the practice's <ICP>.cis to:
// takes any login, answers the commands that an FtpWebRequest upload sends, and stores what STOR
// uploads in the given folder, so that a run can read the file back from there.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SuklStandIn;

/// <summary>
/// Accepts loopback FTP connections on a background thread, one session thread each; a session
/// answers each command line with a fixed reply and saves a STOR upload from its passive data
/// connection into the folder.
/// </summary>
public static class Ftp
{
    public static void Start(int port, string folder)
    {
        Directory.CreateDirectory(folder);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(() =>
        {
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => Session(client, folder)) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
    }

    static void Session(TcpClient client, string folder)
    {
        using (client)
        {
            var stream = client.GetStream();
            var reader = new StreamReader(stream, Encoding.UTF8);
            var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
            TcpListener passive = null;
            writer.WriteLine("220 FTP stand-in ready");
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string command = line.Split(' ')[0].ToUpperInvariant();
                string argument = line.Length > command.Length ? line.Substring(command.Length + 1) : "";
                switch (command)
                {
                    case "USER": writer.WriteLine("331 Password required"); break;
                    case "PASS": writer.WriteLine("230 Logged in"); break;
                    case "PWD": writer.WriteLine("257 \"/\" is the current directory"); break;
                    case "SYST": writer.WriteLine("215 UNIX Type: L8"); break;
                    case "CWD": case "TYPE": case "OPTS": case "MODE": case "STRU": writer.WriteLine("200 OK"); break;
                    case "PASV":
                    case "EPSV":
                        passive = new TcpListener(IPAddress.Loopback, 0);
                        passive.Start();
                        int p = ((IPEndPoint)passive.LocalEndpoint).Port;
                        writer.WriteLine(command == "PASV"
                            ? $"227 Entering Passive Mode (127,0,0,1,{p / 256},{p % 256})"
                            : $"229 Entering Extended Passive Mode (|||{p}|)");
                        break;
                    case "STOR":
                        if (passive == null) { writer.WriteLine("425 Use PASV first"); break; }
                        writer.WriteLine("150 Opening data connection");
                        // Unlike a real FTP server, this stub keeps only the last segment of the
                        // STOR path, so any directory in it is dropped.
                        using (var data = passive.AcceptTcpClient())
                        using (var file = File.Create(Path.Combine(folder, Path.GetFileName(argument.TrimStart('/')))))
                            data.GetStream().CopyTo(file);
                        passive.Stop();
                        passive = null;
                        writer.WriteLine("226 Transfer complete");
                        break;
                    case "QUIT": writer.WriteLine("221 Bye"); return;
                    default: writer.WriteLine("502 Command not implemented"); break;
                }
            }
        }
    }
}
