using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
    [Collection("app")]
    public class StartTests
    {
        readonly Harness h;
        public StartTests(Harness h) { this.h = h; }

        [Fact]
        public void StartShowsLoginFilledFromSettings()
        {
            // Started runs before any login, so both fields show what the settings held at start.
            // The port is the harness box's own port, not a fixed number.
            h.Started(main =>
            {
                Assert.Equal("127.0.0.1", h.Run(() => Harness.Find<TextBox>(main, "TB_BoxIp").Text));
                Assert.Equal(h.BoxPort.ToString(), h.Run(() => Harness.Find<TextBox>(main, "TB_BoxPort").Text));
            });
        }
    }
}
