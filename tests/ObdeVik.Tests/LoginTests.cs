using System.Windows.Forms;
using Xunit;

namespace ObdeVik.Tests
{
    [Collection("app")]
    public class LoginTests
    {
        readonly Harness h;
        public LoginTests(Harness h) { this.h = h; }

        [Fact]
        public void DirectConnectOpensSystemView()
        {
            h.Seed();
            FMain main = h.Login();
            try
            {
                Assert.StartsWith("OK", h.Idle(main));
            }
            finally { h.Close(main); }
        }
    }
}
