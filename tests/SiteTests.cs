/*
 * Starts the site with a bash start script, waits until Index answers, and checks each page's
 * rendered HTML. xUnit's class fixture shares one SiteHost across the tests and disposes it
 * afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

public class SiteHost : IDisposable
{
    readonly Process start;

    public SiteHost()
    {
        // Input is redirected so Dispose can close it before waiting for the script to exit.
        start = Process.Start(new ProcessStartInfo("bash", "start")
        {
            WorkingDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."),
            UseShellExecute = false,
            RedirectStandardInput = true
        });
        // Polls once a second; after 60 failed tries the WebException escapes and the fixture
        // fails.
        for (int i = 0; ; i++)
        {
            try { Get("Index"); return; }
            catch (WebException) when (i < 60) { Thread.Sleep(1000); }
        }
    }

    public string Get(string page) => new WebClient().DownloadString("http://127.0.0.1:8080/" + page + ".aspx");

    public void Dispose()
    {
        start.StandardInput.Close();
        start.WaitForExit();
    }
}

public class SiteTests : IClassFixture<SiteHost>
{
    readonly SiteHost site;

    public SiteTests(SiteHost site) { this.site = site; }

    [Theory]
    [InlineData("Index", "<div id=\"ctl00_MainContentPanel\">")]
    [InlineData("AboutUs", "background-color:#bf1e2d;")]
    [InlineData("Services", "background-color:#f1592a;")]
    [InlineData("Portfolio", "background-color:White;")]
    [InlineData("ContactUs", "background-color:White;")]
    public void PageLoadColoursThePanelAndMarksItsLink(string page, string panel)
    {
        string html = site.Get(page);
        Assert.Contains(panel, html);
        // The link for the requested page must cancel its click and carry color #b00f2d.
        Assert.Matches("id=\"ctl00_hl" + page + "\" onclick=\"return false;\"[^>]*color:#b00f2d", html);
        // First and last positions match, so the marked link is the only one whose click is
        // cancelled.
        Assert.Equal(html.IndexOf("return false;"), html.LastIndexOf("return false;"));
    }
}
