/*
 * Downloads the page at the typed address, runs the typed XPath over it with HtmlAgilityPack, and
 * lists each match's trimmed text in the result box, with dashed separators between matches. The
 * button click drives it all: a download or XPath error ends the click with only its message
 * shown, and otherwise the match count goes in the window title.
 */
using System;
using System.Text;
using System.Windows.Forms;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;
using HtmlAgilityPack;
using Http;
using System.IO;
using System.Net;
using System.Web;
using System.Xml.XPath;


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
            // Cleared first so an early return leaves the box empty rather than showing the last
            // run's output.
            rtbResult.Text = "";

            //-- downloads diretory
            string downloadsDirectory = Application.StartupPath + @"\src";
            if (!Directory.Exists(downloadsDirectory))
            {
                Directory.CreateDirectory(downloadsDirectory);
            }
            //-- the url for crawler
            string currentUrl = txtCheckingUrl.Text;
            // An empty box, or text that isn't an absolute address, stops here.
            if (!Uri.TryCreate(currentUrl, UriKind.Absolute, out var uri))
            {
                return;
            }
            string host = uri.Host;
            //-- download the html of url
            string content = "";
            //-- the saving path of html                
            string sourceFilePath = downloadsDirectory + @"\" + host + ".html";
            //-- start crawlering            
            if (txtCheckingUrl.Text != "" && txtCheckingXPath.Text != "")
            {                
                try
                {
                    content = Downloader.Download(txtCheckingUrl.Text.Trim());
                }
                catch (WebException ex)
                {
                    rtbResult.Text = ex.Message;
                    return;
                }

                //-- begin use xpath

                var doc = new HtmlDocument();
                // With this set, SelectNodes returns an empty collection instead of null when
                // nothing matches, so the loop below runs zero times and the title shows 0.
                doc.OptionEmptyCollection = true;
                doc.LoadHtml(content);
                var root = doc.DocumentNode;
                //-- get dirt list
                HtmlNodeCollection nodes;
                try
                {
                    // A malformed expression throws XPathException here and its message replaces
                    // the results.
                    nodes = root.SelectNodes(txtCheckingXPath.Text);
                }
                catch (XPathException ex)
                {
                    rtbResult.Text = ex.Message;
                    return;
                }
                var sb = new StringBuilder();
                int count = 0;
                foreach (var node in nodes)
                {
                    string txt = node.InnerText.Trim();
                    sb.AppendLine(txt);
                    sb.AppendLine("----------------------------------------");
                    count++;
                }

                // The joined text is decoded, so entities left in InnerText show as
                // characters.
                rtbResult.Text = HttpUtility.HtmlDecode(sb.ToString());
                // For example, three matched nodes give the title "XPath Checking  找到：3".
                this.Text = "XPath Checking  找到：" + count;
            }
        }

        private void Main_Load(object sender, EventArgs e)
        {

        }
    }
}
