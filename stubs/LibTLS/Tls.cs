// Replacement for the missing library LibTLS, written for this project. It gives only the
// members the callers use: a TLS 1.2 client (SslStream) with a client certificate from PEM
// files, HTTP/1.1 requests and replies over the one connection, a countdown and a connection log.

using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace LibTLS
{
    /// <summary>
    /// Holds the PEM paths of the client certificate and key. StopServer closes the connection.
    /// </summary>
    public class TlsServer
    {
        private Tls tls;

        public string Cert = "";
        public string Key = "";

        public TlsServer(Tls _tls)
        {
            this.tls = _tls;
        }

        public void StopServer()
        {
            this.tls.DoDisconnect();
        }
    }


    /// <summary>
    /// TLS client. Every callback runs on the owner's UI thread.
    /// </summary>
    public class Tls
    {
        public string Namespace = "";
        public string EnvelopeIn = "";
        public string EnvelopeOut = "";
        public string EnvelopeServerIn = "";
        public string EnvelopeServerOut = "";

        public bool IsServerMode = false;
        public string Address = "";
        public TlsServer tlsServer;

        /// <summary>Reply timeout in ms.</summary>
        public int Timeout = 60000;
        public bool Connected = false;
        public bool IsTimeout = false;
        public string InCode = "";
        public string InContent = "";
        public bool DoHtmlCoding = false;
        public bool SuppressMessageCode501 = false;

        private Form owner;
        private System.Windows.Forms.Timer timer;
        private int remaining = 0;
        private List<string> log = new List<string>();

        // Changed by every DoConnect and DoDisconnect; late results of an old connection are
        // dropped.
        private int generation = 0;
        private TcpClient client;
        private SslStream ssl;
        private object writeLock = new object();
        // Replies come in request order: reply n answers request n.
        private int sentCount = 0;
        private int replyCount = 0;
        // The request whose reply is awaited; 0 after its reply or its timeout.
        private int waitingFor = 0;
        private string lastLine = "";

        public Tls(Form _owner)
        {
            this.owner = _owner;
            this.tlsServer = new TlsServer(this);
            this.timer = new System.Windows.Forms.Timer();
            this.timer.Interval = 1000;
            this.timer.Tick += Timer_Tick;
        }

        public string GetEnvelopeIn()
        {
            return this.IsServerMode ? this.EnvelopeServerIn : this.EnvelopeIn;
        }

        public string GetEnvelopeOut()
        {
            return this.IsServerMode ? this.EnvelopeServerOut : this.EnvelopeOut;
        }

        public virtual void OnConnectionFeedback(string info)
        {
        }

        public virtual void OnResponse()
        {
        }

        public virtual void OnUpdateTimeout(bool isTimerRunning, int startValue)
        {
        }

        // ---------------------------------------------------------------------

        /// <summary>
        /// Connects on a background thread; OnConnectionFeedback tells the result.
        /// </summary>
        public void DoConnect()
        {
            this.DoDisconnect();
            this.IsTimeout = false;
            int gen = this.generation;
            string address = this.Address;
            string cert = this.tlsServer.Cert;
            string key = this.tlsServer.Key;
            int timeout = this.Timeout;
            Thread t = new Thread(() => ConnectWorker(gen, address, cert, key, timeout));
            t.IsBackground = true;
            t.Start();
        }

        private void ConnectWorker(int gen, string address, string cert, string key, int timeout)
        {
            TcpClient tcp = null;
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            try
            {
                int colon = address.LastIndexOf(':');
                string host = address.Substring(0, colon);
                int port = int.Parse(address.Substring(colon + 1));
                X509Certificate2 clientCert = LoadPem(cert, key);

                tcp = new TcpClient();
                IAsyncResult ar = tcp.BeginConnect(host, port, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(timeout))
                    throw new TimeoutException("TCP connect timed out");
                tcp.EndConnect(ar);
                tcp.ReceiveTimeout = timeout;
                tcp.SendTimeout = timeout;
                // The box presents a self-signed certificate, so any server certificate is taken.
                SslStream stream = new SslStream(tcp.GetStream(), false, (s, c, ch, e) => true, (s, th, c, r, a) => clientCert);
                stream.AuthenticateAsClient(host, new X509CertificateCollection { clientCert }, SslProtocols.Tls12, false);
                tcp.ReceiveTimeout = 0;
                tcp.SendTimeout = 0;

                Post(() =>
                {
                    if (gen != this.generation)
                    {
                        stream.Close();
                        tcp.Close();
                        return;
                    }
                    this.client = tcp;
                    this.ssl = stream;
                    this.Connected = true;
                    Thread reader = new Thread(() => ReadWorker(gen, stream));
                    reader.IsBackground = true;
                    reader.Start();
                    OnConnectionFeedback("Connected to " + address + " (TLS 1.2)");
                });
            }
            catch (Exception ex)
            {
                if (tcp != null)
                    tcp.Close();
                string reason = "Connection to " + address + " failed: ";
                reason += watch.ElapsedMilliseconds >= timeout ? "no answer within " + (timeout / 1000) + " s" : Reason(ex);
                Post(() =>
                {
                    if (gen != this.generation)
                        return;
                    this.Connected = false;
                    Log(reason, MessageBoxIcon.Error);
                    OnConnectionFeedback(reason);
                });
            }
        }

        /// <summary>
        /// Closes an open connection. No feedback is called.
        /// </summary>
        public void DoDisconnect()
        {
            this.generation++;
            StopTLSTimer();
            this.waitingFor = 0;
            this.sentCount = 0;
            this.replyCount = 0;
            this.Connected = false;
            if (this.ssl != null)
            {
                try { this.ssl.Close(); } catch (Exception) { }
                this.ssl = null;
            }
            if (this.client != null)
            {
                this.client.Close();
                this.client = null;
            }
        }

        // ---------------------------------------------------------------------

        /// <summary>
        /// Sends one request and returns at once. The reply comes through OnResponse, a timeout
        /// through OnConnectionFeedback with IsTimeout set.
        /// </summary>
        public void DoSendRequest(string line, string data, string deviceId)
        {
            this.InCode = "";
            this.InContent = "";
            this.IsTimeout = false;
            this.lastLine = line;

            byte[] body;
            if (data != null && data.StartsWith("FILE:"))
                body = File.ReadAllBytes(data.Substring(5));
            else
                body = Encoding.UTF8.GetBytes(data ?? "");

            int space = line.IndexOf(' ');
            string method = space < 0 ? line : line.Substring(0, space);
            string target = space < 0 ? "/" : line.Substring(space + 1).Trim();
            if (this.DoHtmlCoding)
                target = EncodeQuery(target);
            string host = this.Address;
            int colon = host.LastIndexOf(':');
            if (colon > 0)
                host = host.Substring(0, colon);

            StringBuilder head = new StringBuilder();
            head.Append(method + " " + target + " HTTP/1.1\r\n");
            head.Append("Host: " + host + "\r\n");
            head.Append("Content-Length: " + body.Length + "\r\n");
            if (this.IsServerMode)
                head.Append("Device-Id: " + deviceId + "\r\n");
            head.Append("\r\n");
            byte[] headBytes = Encoding.ASCII.GetBytes(head.ToString());

            this.sentCount++;
            this.waitingFor = this.sentCount;
            this.remaining = Math.Max(1, (this.Timeout + 999) / 1000);
            this.timer.Stop();
            this.timer.Start();
            OnUpdateTimeout(true, this.remaining);

            SslStream stream = this.ssl;
            TcpClient tcp = this.client;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    lock (this.writeLock)
                    {
                        stream.Write(headBytes, 0, headBytes.Length);
                        stream.Write(body, 0, body.Length);
                        stream.Flush();
                    }
                }
                catch (Exception)
                {
                    // The reader sees the closed connection and reports it.
                    if (tcp != null)
                        tcp.Close();
                }
            });
        }

        /// <summary>
        /// Percent-encodes each value of the query part of the target.
        /// </summary>
        private static string EncodeQuery(string target)
        {
            int q = target.IndexOf('?');
            if (q < 0)
                return target;
            string[] parts = target.Substring(q + 1).Split('&');
            for (int i = 0; i < parts.Length; i++)
            {
                int eq = parts[i].IndexOf('=');
                if (eq >= 0)
                    parts[i] = parts[i].Substring(0, eq + 1) + Uri.EscapeDataString(parts[i].Substring(eq + 1));
            }
            return target.Substring(0, q + 1) + string.Join("&", parts);
        }

        private void ReadWorker(int gen, SslStream stream)
        {
            try
            {
                while (true)
                {
                    string status = ReadLine(stream);
                    if (status == null)
                        throw new IOException("closed by the peer");
                    int length = 0;
                    string header;
                    while ((header = ReadLine(stream)) != null && header != "")
                    {
                        int colon = header.IndexOf(':');
                        if (colon > 0 && header.Substring(0, colon).Trim().Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
                            length = int.Parse(header.Substring(colon + 1).Trim());
                    }
                    if (header == null)
                        throw new IOException("closed by the peer");
                    byte[] body = new byte[length];
                    int got = 0;
                    while (got < length)
                    {
                        int n = stream.Read(body, got, length - got);
                        if (n <= 0)
                            throw new IOException("closed by the peer");
                        got += n;
                    }
                    string[] words = status.Split(' ');
                    string code = words.Length > 1 ? words[1] : "";
                    string content = Encoding.UTF8.GetString(body);
                    Post(() => Reply(gen, code, content));
                }
            }
            catch (Exception ex)
            {
                string reason = "Connection lost: " + Reason(ex);
                Post(() =>
                {
                    if (gen != this.generation)
                        return;
                    // A request still waiting ends like a timeout.
                    this.IsTimeout = this.waitingFor != 0;
                    DoDisconnect();
                    OnConnectionFeedback(reason);
                });
            }
        }

        /// <summary>
        /// Reads one CRLF-ended line; null at the end of the stream.
        /// </summary>
        private static string ReadLine(Stream stream)
        {
            List<byte> bytes = new List<byte>();
            while (true)
            {
                int b = stream.ReadByte();
                if (b < 0)
                    return null;
                if (b == '\n')
                    break;
                bytes.Add((byte)b);
            }
            return Encoding.ASCII.GetString(bytes.ToArray()).TrimEnd('\r');
        }

        private void Reply(int gen, string code, string content)
        {
            if (gen != this.generation)
                return;
            this.replyCount++;
            // A reply to an earlier request, or one after the timeout, is dropped.
            if (this.replyCount != this.waitingFor)
                return;
            this.waitingFor = 0;
            StopTLSTimer();
            this.InCode = code;
            this.InContent = content;
            Log(this.lastLine + " -> " + code, MessageBoxIcon.Information);
            if (code == "501" && !this.SuppressMessageCode501)
                Log("Code 501 (not implemented) for: " + this.lastLine, MessageBoxIcon.Warning);
            OnResponse();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            this.remaining--;
            if (this.remaining > 0)
            {
                OnUpdateTimeout(true, 0);
                return;
            }
            StopTLSTimer();
            this.waitingFor = 0;
            this.IsTimeout = true;
            OnConnectionFeedback("No reply within " + (this.Timeout / 1000) + " s: " + this.lastLine);
        }

        /// <summary>
        /// Stops the countdown. A reply that still comes is taken.
        /// </summary>
        public void StopTLSTimer()
        {
            if (!this.timer.Enabled)
                return;
            this.timer.Stop();
            OnUpdateTimeout(false, 0);
        }

        // ---------------------------------------------------------------------

        /// <summary>
        /// Adds a time-stamped line to the connection log. Warning and Error also show a box with
        /// OK and Cancel and give its answer; anything else gives OK.
        /// </summary>
        public DialogResult Log(string text, MessageBoxIcon severity)
        {
            string level = severity == MessageBoxIcon.Warning ? "WARNING" : severity == MessageBoxIcon.Error ? "ERROR" : "INFO";
            this.log.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + level + "  " + text.Replace("\n", " "));
            if (severity == MessageBoxIcon.Warning || severity == MessageBoxIcon.Error)
                return MessageBox.Show(text, "Connection", MessageBoxButtons.OKCancel, severity);
            return DialogResult.OK;
        }

        /// <summary>
        /// Opens a window listing the connection log.
        /// </summary>
        public void ShowLog()
        {
            Form f = new Form();
            f.Text = "Connection log";
            f.Width = 800;
            f.Height = 400;
            TextBox tb = new TextBox();
            tb.Multiline = true;
            tb.ReadOnly = true;
            tb.ScrollBars = ScrollBars.Both;
            tb.WordWrap = false;
            tb.Dock = DockStyle.Fill;
            tb.Lines = this.log.ToArray();
            f.Controls.Add(tb);
            f.Show(this.owner);
        }

        // ---------------------------------------------------------------------

        private void Post(Action action)
        {
            try
            {
                this.owner.BeginInvoke(action);
            }
            catch (Exception)
            {
                // The owner is closed; nobody waits for the result.
            }
        }

        private static string Reason(Exception ex)
        {
            string text = ex.Message;
            if (ex.InnerException != null)
                text += " (" + ex.InnerException.Message + ")";
            return text;
        }

        /// <summary>
        /// Builds the client certificate from a PEM certificate and a PEM RSA key (PKCS#8
        /// "PRIVATE KEY" or PKCS#1 "RSA PRIVATE KEY"), as a PKCS#12 made in memory.
        /// </summary>
        private static X509Certificate2 LoadPem(string certPath, string keyPath)
        {
            byte[] certDer = PemBlock(File.ReadAllText(certPath), "CERTIFICATE");
            string keyText = File.ReadAllText(keyPath);
            RSA rsa;
            if (keyText.Contains("-----BEGIN RSA PRIVATE KEY-----"))
            {
                rsa = Mono.Security.Cryptography.PKCS8.PrivateKeyInfo.DecodeRSA(PemBlock(keyText, "RSA PRIVATE KEY"));
            }
            else
            {
                var info = new Mono.Security.Cryptography.PKCS8.PrivateKeyInfo(PemBlock(keyText, "PRIVATE KEY"));
                rsa = Mono.Security.Cryptography.PKCS8.PrivateKeyInfo.DecodeRSA(info.PrivateKey);
            }
            const string password = "libtls";
            var p12 = new Mono.Security.X509.PKCS12();
            p12.Password = password;
            p12.AddCertificate(new Mono.Security.X509.X509Certificate(certDer));
            p12.AddPkcs8ShroudedKeyBag(rsa);
            return new X509Certificate2(p12.GetBytes(), password);
        }

        private static byte[] PemBlock(string text, string label)
        {
            string begin = "-----BEGIN " + label + "-----";
            string end = "-----END " + label + "-----";
            int b = text.IndexOf(begin);
            int e = b < 0 ? -1 : text.IndexOf(end, b);
            if (b < 0 || e < 0)
                throw new CryptographicException("no PEM block " + label);
            return Convert.FromBase64String(text.Substring(b + begin.Length, e - b - begin.Length));
        }
    }
}
