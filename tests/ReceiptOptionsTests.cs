/*
 * Checks the receipt format and page size rows through Browser, and calls the page's history
 * method directly. To call it, History hosts the site folder as an ASP.NET application domain. It
 * copies this test assembly into the site's bin so that domain can load HistoryCall, then runs the
 * method under a hand-built HttpContext with an in-process session.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using Xunit;

/// <summary>The receipt format and page size rows, and the settings history.</summary>
public class ReceiptOptionsTests : SiteTest
{
    [Fact]
    public void ReceiptFormatShowsThePageSizeRowAndTenBySixTheHeight()
    {
        var page = new Browser().Choose("ddl_college", "13");
        Assert.False(page.Shows("printformat") || page.Shows("print"));
        // Picking a format posts back and brings up both page size controls; the height box shows
        // only while the size is 10*6.
        page.Choose("rbl_ReceiptFormat", "Format3");
        Assert.True(page.Shows("printformat") && page.Shows("print"));
        Assert.False(page.Shows("txtheight"));
        page.Choose("printformat", "10*6");
        Assert.True(page.Shows("txtheight"));
        page.Choose("printformat", "A4 Sheet");
        Assert.False(page.Shows("txtheight"));
    }

    /// <summary>
    /// Runs print_settings_update_history on a page in an ASP.NET application domain of the site's
    /// folder, as the site would, with a session of its own.
    /// </summary>
    public class HistoryCall : MarshalByRefObject
    {
        public void Run(string pagename, string collegecode)
        {
            // The request has no real connection behind it, and the response writes to
            // TextWriter.Null, so any page output is dropped.
            var context = new HttpContext(new HttpRequest("CRSettings.aspx", "http://127.0.0.1/FinanceMod/CRSettings.aspx", ""), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // Set before the page is built so that code reading HttpContext.Current finds this
            // context and its session.
            HttpContext.Current = context;
            new ASP.financemod_crsettings_aspx().print_settings_update_history(pagename, collegecode);
        }
    }

    static void History(string pagename, string collegecode)
    {
        // The copy is deleted in the finally block even if the call throws, so the site's bin is
        // left as it was.
        string copy = Path.Combine(Top, "site", "bin", "CRSettings.Tests.dll");
        File.Copy(typeof(HistoryCall).Assembly.Location, copy, true);
        // CreateApplicationHost hands back a proxy into the other domain, which is why HistoryCall
        // derives from MarshalByRefObject.
        try { ((HistoryCall)ApplicationHost.CreateApplicationHost(typeof(HistoryCall), "/", Path.Combine(Top, "site"))).Run(pagename, collegecode); }
        finally { File.Delete(copy); }
    }

    [Fact]
    public void HistoryRecordsOneEntryOfTheSavedRowAndNoneWithoutARow()
    {
        // College 13 has a saved row, so one entry is recorded; college 14 has none, so the second
        // call adds nothing and one row remains.
        History("FeeCollect.aspx", "13");
        Assert.Equal(new[] { "13|FeeCollect.aspx|1" }, Sql("select collegecode, pagename, concession from print_history"));
        History("FeeCollect.aspx", "14");
        Assert.Single(Sql("select 1 from print_history"));
    }
}
