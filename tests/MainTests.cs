/*
 * End-to-end tests of the Main form. Each test may serve one page over loopback HTTP, then fill
 * the URL and XPath boxes, click the check button, and assert on the result box and window title.
 * Serve and Check are shared helpers that every test goes through.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace XPathChecking.Tests
{
    public class MainTests
    {
        const string Separator = "----------------------------------------";

        //-- serves the page once on 127.0.0.1 and returns its address
        static string Serve(string html)
        {
            // Binding to port 0 lets the OS pick a free port. The probe is stopped so HttpListener
            // can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task.Run(() =>
            {
                // Blocks until the first request arrives. Only one request is answered, then the
                // listener stops.
                var context = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes(html);
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
                listener.Stop();
            });
            return "http://127.0.0.1:" + port + "/page";
        }

        static Main Check(string url, string xpath)
        {
            var form = new Main();
            form.Controls["txtCheckingUrl"].Text = url;
            form.Controls["txtCheckingXPath"].Text = xpath;
            // Seeding the box shows whether the click overwrote or cleared it.
            form.Controls["rtbResult"].Text = "old";
            // Button.PerformClick does nothing unless the button can be selected, which needs a
            // visible form.
            form.Show();
            ((Button)form.Controls["btnChecking"]).PerformClick();
            return form;
        }

        [Fact]
        public void ListsTheTextOfEveryMatchAndCountsThem()
        {
            // The first item's entities decode to "<b>x</b>" with its spaces trimmed, and the p
            // element does not match.
            string url = Serve("<html><body><ul><li> &lt;b&gt;x&lt;/b&gt; </li><li>a &amp; b</li><li>中文</li></ul><p>no</p></body></html>");
            using (var form = Check(url, "//li"))
            {
                // Carriage returns are stripped so line endings compare equal.
                Assert.Equal("<b>x</b>\n" + Separator + "\na & b\n" + Separator + "\n中文\n" + Separator + "\n",
                    form.Controls["rtbResult"].Text.Replace("\r", ""));
                Assert.Equal("XPath Checking  找到：3", form.Text);
            }
        }

        [Fact]
        public void AnXPathThatMatchesNothingCountsNone()
        {
            string url = Serve("<html><body><p>text</p></body></html>");
            using (var form = Check(url, "//li"))
            {
                // With no matches, no separators are written either.
                Assert.Equal("", form.Controls["rtbResult"].Text);
                Assert.Equal("XPath Checking  找到：0", form.Text);
            }
        }

        [Theory]
        [InlineData("", "//li")]
        [InlineData("http://127.0.0.1/", "")]
        [InlineData("example.com", "//li")]
        public void AnEmptyBoxOrAnAddressThatIsNotAbsoluteListsNothing(string url, string xpath)
        {
            using (var form = Check(url, xpath))
            {
                Assert.Equal("", form.Controls["rtbResult"].Text);
                Assert.Equal("XPath Checking", form.Text);
            }
        }

        [Theory]
        [InlineData("localhost:1/page", "//li")]
        [InlineData("", "//li[")]
        public void AFailedDownloadOrXPathShowsItsMessageAndCountsNothing(string url, string xpath)
        {
            // An empty url means serving a real page so that only the malformed XPath fails.
            using (var form = Check(url != "" ? url : Serve("<html><body><li>a</li></body></html>"), xpath))
            {
                Assert.NotEqual("", form.Controls["rtbResult"].Text);
                Assert.Equal("XPath Checking", form.Text);
            }
        }
    }
}
