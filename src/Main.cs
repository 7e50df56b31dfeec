using System;
using System.Text;
using System.Windows.Forms;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;
using Http;
using System.IO;
using System.Web;


namespace XPathChecking
{
    public partial class Main : Form
    {
        public Main()
        {
            InitializeComponent();
        }

        private void btnChecking_Click(object sender, EventArgs e)
        {
            rtbResult.Text = "";

            //-- downloads diretory
            string downloadsDirectory = Application.StartupPath + @"\src";
            if (!Directory.Exists(downloadsDirectory))
            {
                Directory.CreateDirectory(downloadsDirectory);
            }
            //-- the url for crawler
            string currentUrl = txtCheckingUrl.Text;
            // Only an exactly empty box stops here; spaces reach new Uri.
            if (currentUrl == "")
            {
                return;
            }
            // The address must be absolute; new Uri throws for other text.
            var uri = new Uri(currentUrl);
            string host = uri.Host;
            //-- download the html of url
            string content = "";
            //-- the saving path of html                
            string sourceFilePath = downloadsDirectory + @"\" + host + ".html";
            //-- start crawlering            
            if (txtCheckingUrl.Text != "" && txtCheckingXPath.Text != "")
            {                
                content = Downloader.Download(txtCheckingUrl.Text.Trim());
                // Decoding before parsing turns escaped text such as &lt;b&gt; into real tags, so
                // the expression also matches those.
                content = HttpUtility.HtmlDecode(content);

                //-- begin use xpath

                var doc = new HtmlDocument();
                doc.OptionEmptyCollection = true;
                doc.LoadHtml(content);
                var root = doc.DocumentNode;
                //-- get dirt list
                var nodes = root.SelectNodes(txtCheckingXPath.Text);
                var sb = new StringBuilder();
                int count = 0;
                foreach (var node in nodes)
                {
                    string txt = node.InnerText.Trim();
                    sb.AppendLine(txt);
                    // Each match, the last too, is followed by a separator.
                    sb.AppendLine("----------------------------------------");
                    count++;
                }

                // The joined text is decoded again, so entities left in InnerText show as
                // characters.
                rtbResult.Text = HttpUtility.HtmlDecode(sb.ToString());
                this.Text = "XPath Checking  找到：" + count;
            }
        }

        private void Main_Load(object sender, EventArgs e)
        {

        }
    }
}
