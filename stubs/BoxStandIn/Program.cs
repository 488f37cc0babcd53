// Stand-in for the switch box and the smart meter gateway in front of it, written for this
// project. It is not the device: it listens with TLS on 127.0.0.1, speaks HTTP/1.1 as the tool's
// TLS client does, and answers from the state the Box class keeps in memory.
//
// Usage: dotnet run --project stubs/BoxStandIn -- <boxport> <gatewayport> [emtuser] [emtpassword]
// Prints "listening <boxport> <gatewayport>" when both listeners are up and ends when stdin closes
// (unless stdin is /dev/null), on Ctrl-C or when killed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace BoxStandIn
{
    public static class Program
    {
        private static Box box;
        private static SslServerAuthenticationOptions tlsOptions;

        public static int Main(string[] args)
        {
            int boxPort, gatewayPort;
            if (args.Length < 2 || !int.TryParse(args[0], out boxPort) || !int.TryParse(args[1], out gatewayPort))
            {
                Console.Error.WriteLine("usage: BoxStandIn <boxport> <gatewayport> [emtuser] [emtpassword]");
                return 2;
            }
            box = new Box(args.Length > 2 ? args[2] : "emt", args.Length > 3 ? args[3] : "emt");

            string certDir = FindCertDir();
            X509Certificate2 serverCert = X509Certificate2.CreateFromPemFile(Path.Combine(certDir, "server.crt"), Path.Combine(certDir, "server.key"));
            // The handshake is taken only with one of the client certificates that ship with the
            // stand-in (CONSUMER or EMT); without a client certificate it is refused.
            HashSet<string> clientHashes = new HashSet<string>(new[] { "consumer.crt", "emt.crt" }
                .Select(f => X509Certificate2.CreateFromPem(File.ReadAllText(Path.Combine(certDir, f))).GetCertHashString()));
            tlsOptions = new SslServerAuthenticationOptions
            {
                ServerCertificate = serverCert,
                ClientCertificateRequired = true,
                RemoteCertificateValidationCallback = (sender, cert, chain, errors) => cert != null && clientHashes.Contains(cert.GetCertHashString())
            };

            TcpListener boxListener = new TcpListener(IPAddress.Loopback, boxPort);
            TcpListener gatewayListener = new TcpListener(IPAddress.Loopback, gatewayPort);
            boxListener.Start();
            gatewayListener.Start();
            StartThread(() => AcceptLoop(boxListener, false));
            StartThread(() => AcceptLoop(gatewayListener, true));
            Console.WriteLine("listening " + ((IPEndPoint)boxListener.LocalEndpoint).Port + " " + ((IPEndPoint)gatewayListener.LocalEndpoint).Port);

            if (StdinIsDevNull())
            {
                Thread.Sleep(Timeout.Infinite);
            }
            Stream stdin = Console.OpenStandardInput();
            byte[] buffer = new byte[256];
            while (stdin.Read(buffer, 0, buffer.Length) > 0)
            {
            }
            return 0;
        }

        private static string FindCertDir()
        {
            // The csproj copies the PEM files to <output>/certs; running from elsewhere, the
            // nearest stubs/certs or certs folder above the program is taken.
            for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            {
                foreach (string sub in new[] { "certs", Path.Combine("stubs", "certs") })
                {
                    if (File.Exists(Path.Combine(dir.FullName, sub, "server.crt")))
                        return Path.Combine(dir.FullName, sub);
                }
            }
            throw new FileNotFoundException("certs/server.crt not found");
        }

        private static bool StdinIsDevNull()
        {
            try
            {
                FileSystemInfo target = File.ResolveLinkTarget("/proc/self/fd/0", false);
                return target != null && target.FullName == "/dev/null";
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void StartThread(ThreadStart start)
        {
            Thread t = new Thread(start);
            t.IsBackground = true;
            t.Start();
        }

        private static void AcceptLoop(TcpListener listener, bool gateway)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                StartThread(() => Serve(client, gateway));
            }
        }

        /// <summary>
        /// One TLS connection: requests are read one after another (keep-alive) until the client
        /// closes it.
        /// </summary>
        private static void Serve(TcpClient client, bool gateway)
        {
            using (client)
            using (SslStream ssl = new SslStream(client.GetStream(), false))
            {
                try
                {
                    ssl.AuthenticateAsServer(tlsOptions);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("handshake refused: " + ex.Message);
                    return;
                }
                try
                {
                    while (true)
                    {
                        string requestLine = ReadLine(ssl);
                        if (requestLine == null)
                            return;
                        if (requestLine == "")
                            continue;
                        Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        string line;
                        while (!string.IsNullOrEmpty(line = ReadLine(ssl)))
                        {
                            int colon = line.IndexOf(':');
                            if (colon > 0)
                                headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                        }
                        int length = 0;
                        string value;
                        if (headers.TryGetValue("Content-Length", out value))
                            int.TryParse(value, out length);
                        byte[] body = new byte[length];
                        ssl.ReadExactly(body, 0, length);

                        string[] parts = requestLine.Split(' ');
                        Reply reply;
                        string deviceId;
                        headers.TryGetValue("Device-Id", out deviceId);
                        if (parts.Length < 2)
                            reply = Box.Error(400, "bad request line");
                        else if (gateway && !string.Equals(deviceId, Box.DeviceIdHex, StringComparison.OrdinalIgnoreCase))
                            reply = Box.Error(404, "no device with id " + deviceId);
                        else
                            reply = box.Handle(parts[0], parts[1], body);
                        Console.Error.WriteLine((gateway ? "gateway " : "box ") + parts[0] + " " + (parts.Length > 1 ? parts[1] : "") + " -> " + reply.Code);
                        Write(ssl, reply);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        private static string ReadLine(Stream s)
        {
            List<byte> bytes = new List<byte>();
            int b;
            while ((b = s.ReadByte()) >= 0)
            {
                if (b == '\n')
                    return Encoding.UTF8.GetString(bytes.ToArray()).TrimEnd('\r');
                bytes.Add((byte)b);
            }
            return bytes.Count > 0 ? Encoding.UTF8.GetString(bytes.ToArray()) : null;
        }

        private static void Write(Stream s, Reply reply)
        {
            byte[] body = Encoding.UTF8.GetBytes(reply.Body);
            string head = "HTTP/1.1 " + reply.Code + " " + Reason(reply.Code) + "\r\n"
                + "Content-Type: application/xml; charset=utf-8\r\n"
                + "Content-Length: " + body.Length + "\r\n\r\n";
            s.Write(Encoding.ASCII.GetBytes(head));
            s.Write(body);
            s.Flush();
        }

        private static string Reason(int code)
        {
            switch (code)
            {
                case 200: return "OK";
                case 201: return "Created";
                case 400: return "Bad Request";
                case 401: return "Unauthorized";
                case 404: return "Not Found";
                case 409: return "Conflict";
                case 501: return "Not Implemented";
                default: return "Internal Server Error";
            }
        }
    }
}
