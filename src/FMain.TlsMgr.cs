/*
 * Connects the LibTLS client to the main form. TlsMgr derives from Tls and overrides its
 * callbacks, so connection results, responses and timeout ticks show up in the form's progress
 * panel, connection bar, countdown box and status line. Because it is nested in FMain, it can
 * reach the form's private controls and its private MenuSystem_Click handler. Connect sets the
 * address and the server certificate and key first, and only then starts the connection.
 */
using LibTLS;
using System.Windows.Forms;
using System.Threading;

namespace ObdeVik
{
    public partial class FMain
    {
        public class TlsMgr : Tls
        {
            /// <summary>
            /// The form whose controls every callback updates; it is set once in the constructor
            /// and never replaced.
            /// </summary>
            private FMain parent;

            public TlsMgr(FMain _parent) : base(_parent)
            {
                this.parent = _parent;
                // Protocol settings handed to the base class: the namespace, the envelope names
                // for both directions on the client and server side, and DoHtmlCoding switched on.
                this.Namespace = "urn:schema-smgw:hgp-3-0";
                this.EnvelopeIn = "envelope-lsg-in";
                this.EnvelopeOut = "envelope-lsg-out";
                this.EnvelopeServerIn = "envelope-lsg-in";
                this.EnvelopeServerOut = "envelope-lsg-out";
                this.DoHtmlCoding = true;
            }

            /// <summary>
            /// Runs for each connect or disconnect result. On success the bar is filled; unless the
            /// result came from a timeout, it waits 200 ms and opens the System view. On failure
            /// the bar is emptied and the user is asked whether to go to the login window, unless
            /// the login view is already showing. Menu and body are enabled again on every path.
            /// </summary>
            public override void OnConnectionFeedback(string info)
            {
                this.parent.P_Progress.Visible = false;
                if (this.Connected)
                {
                    this.parent.pConnection.Value = 100;
                    if (this.IsTimeout)
                    {
                        this.parent.uccurrent.TabIndex += 1;
                        this.parent.LogAndStatus(info, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        this.parent.LogAndStatus(info, MessageBoxIcon.Information);
                        System.Threading.Thread.Sleep(200);
                        this.parent.MenuSystem_Click(null, null);
                    }
                }
                else
                {
                    DialogResult dlgres = DialogResult.OK;
                    this.parent.pConnection.Value = 0;
                    if (this.IsTimeout)
                    {
                        this.parent.uccurrent.TabIndex += 1;
                        dlgres = this.parent.LogAndStatus("Connection timeout occured or connection lost!\n\nSwitch to LogIn window? " + info, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if(this.parent.uccurrent==this.parent.uclogin)
                        {
                            dlgres = DialogResult.OK;
                        }
                        else dlgres = this.parent.LogAndStatus("Disconnected!\n\nSwitch to LogIn window? " + info, MessageBoxIcon.Warning);
                    }
                    // OK and Yes both count as consent, so any answer except Cancel logs out, and
                    // DoLogout also disconnects.
                    if (dlgres != DialogResult.Cancel)
                        this.parent.DoLogout();
                }
                this.parent.MenuLeiste.Enabled = true;
                this.parent.P_Body.Enabled = true;
            }

            /// <summary>
            /// Processes pending UI messages first, then hides the progress panel that SendRequest
            /// showed.
            /// </summary>
            public override void OnResponse()
            {
                Application.DoEvents();
                this.parent.P_Progress.Visible = false;
                this.parent.uccurrent.TabIndex += 1;
            }

            /// <summary>
            /// A nonzero startValue resets the countdown text and a zero counts it down by one, so
            /// 60 becomes 59, then 58, and so on per call.
            /// </summary>
            public override void OnUpdateTimeout(bool _isTimerRunning, int startValue)
            {
                this.parent.TB_Timeout.Visible = _isTimerRunning;
                if (startValue != 0)
                    this.parent.TB_Timeout.Text = startValue.ToString();
                else
                    this.parent.TB_Timeout.Text = (int.Parse(this.parent.TB_Timeout.Text) - 1).ToString();
            }


            /// <summary>
            /// The address is built as host and port joined by a colon, so port 4433 gives
            /// "&lt;host&gt;:4433".
            /// </summary>
            public void Connect(string cert, string key, string ipadr, string port)
            {
                this.Address = ipadr + ":" + port;
                this.tlsServer.Cert = cert;
                this.tlsServer.Key = key;
                this.parent.LogAndStatus("connection, please wait...");
                this.parent.P_Progress.Visible = true;
                // Lets the form repaint the status text and the progress panel before DoConnect
                // runs.
                Application.DoEvents();
                this.DoConnect();
            }
        }

    }
}
