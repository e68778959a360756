/*
 * Exercises the header settings and challan print settings popups through Browser, and checks both
 * the rendered controls and, through Sql, the rows that saves leave in the database. Each test
 * starts from a fresh Browser on college 15, and SiteTest's constructor resets the database and
 * settings files first. Tick and Type only queue changes, which reach the server with the next
 * Choose, Toggle or Click.
 */
using System;
using System.Linq;
using Xunit;

/// <summary>The header settings and challan print settings popups.</summary>
public class PopupTests : SiteTest
{
    /// <summary>
    /// Choosing college 15 posts back as its list does, and the link is followed only afterwards,
    /// so the popup opens on that college's data.
    /// </summary>
    static Browser HeaderSettings()
    {
        return new Browser().Choose("ddl_college", "15").Click("lnkHdrSettings");
    }

    [Fact]
    public void HeaderSettingsOpensWithTheCollegesHeadersAndBanks()
    {
        var page = HeaderSettings();
        Assert.True(page.Shows("pop_hdrsettings"));
        // The count in the text box follows the ticked headers: four are ticked here, and clearing
        // the first one later brings it to three.
        Assert.Equal("Header(4)", page.Value("txt_hdrname"));
        Assert.True(page.Checked("cb_hdrname") && page.Checked("cbl_hdrname_3"));
        // Item2 is each option's text, so this checks the bank captions in list order.
        Assert.Equal(new[] { "Canara Bank - 1100223344", "State Bank - 300100200" }, page.Items("ddl_collegebank").Select(i => i.Item2));
        Assert.Equal("Display Stream", page.Text("lbl_disp"));
        page.Toggle("cbl_hdrname_0", false);
        Assert.Equal("Header(3)", page.Value("txt_hdrname"));
        // Clearing any single header also clears the select-all box.
        Assert.False(page.Checked("cb_hdrname"));
    }

    [Fact]
    public void SaveWithoutAGroupHeaderIsRefused()
    {
        // The sample holds three rows for college 15, so the refused save must leave the count at
        // three.
        var page = HeaderSettings().Click("btn_save1");
        Assert.Equal("Enter the group header", page.Text("lbl_alert"));
        Assert.Equal(new[] { "3" }, Sql("select count(*) from challan_group_header where college_code = 15"));
    }

    [Fact]
    public void SavedGroupHeaderShowsInTheHeaderListAndGrid()
    {
        // Each Toggle posts back, so group-header-wise mode is on and only the second header is
        // ticked before the text boxes are filled.
        var page = HeaderSettings().Toggle("cb_GHwise", true).Toggle("cb_hdrname", false).Toggle("cbl_hdrname_1", true);
        // Typing into a list sets its posted value directly, here bank 2, without a postback; the
        // save click carries it with the typed text.
        page.Type("txt_grphdr", "Hostel").Type("txt_dispstream", "Hostellers").Type("ddl_collegebank", "2").Click("btn_save1");
        Assert.Equal("Saved Successfully", page.Text("lbl_alert"));
        Assert.Contains("Hostel", page.Items("lb_selecthdr").Select(i => i.Item2));
        Assert.Contains("Hostel Fee", page.Ids("gridGHreport_", "lbl_hdr").Select(page.Text));
        // The empty stream field shows as nothing between two bars, since Sql joins fields with
        // '|'.
        Assert.Equal(new[] { "Hostel|4||Hostellers|2" }, Sql("select group_header, header_pk, stream, display_stream, bank_pk from challan_group_header where group_header = 'Hostel'"));
    }

    [Fact]
    public void ExitAndTheCloseImageCloseHeaderSettings()
    {
        // Each way of closing gets its own freshly opened popup, because after the first close the
        // popup is gone.
        Assert.False(HeaderSettings().Click("btn_exit1").Shows("pop_hdrsettings"));
        Assert.False(HeaderSettings().Click("ImageButton3").Shows("pop_hdrsettings"));
    }

    [Fact]
    public void ChallanPrintSettingsSaveAndShowAgain()
    {
        var page = new Browser().Choose("ddl_college", "15").Click("lnkChlPrintSettings");
        Assert.True(page.Shows("pop_chlprint"));
        Assert.False(page.Checked("cblTermDisp") || page.Checked("cblDenom_1"));
        Assert.True(page.Checked("rblSmartNodisplay_0"));
        // The from year is last year, so the expected selection follows the clock.
        string from = (DateTime.Now.Year - 1).ToString();
        // Everything queued before the Choose of the from year goes out with that postback and is
        // then cleared from the queue; the save click posts the to year and whatever the returned
        // page shows.
        page.Tick("cblTermDisp").Tick("chkUseIfsc").Tick("cblDenom_1").Tick("cblDenom_2").Type("rblSmartNodisplay_1", "RegNo")
            .Type("txt_ChlCounter", "C-7").Type("txtChallanOfficeFooter", "Office copy").Choose("ddlacefromyear", from)
            .Type("ddlacetoyear", DateTime.Now.Year.ToString()).Click("btn_saveChlPrint");
        Assert.Equal("Saved Successfully", page.Text("lbl_alert"));
        page.Click("ImageButton1");
        Assert.False(page.Shows("pop_chlprint"));
        // A new Browser has its own cookies and so its own session, so what it shows comes from
        // the saved settings.
        var again = new Browser().Choose("ddl_college", "15").Click("lnkChlPrintSettings");
        Assert.True(again.Checked("cblTermDisp") && again.Checked("chkUseIfsc") && again.Checked("cblDenom_1") && again.Checked("cblDenom_2") && again.Checked("rblSmartNodisplay_1"));
        Assert.False(again.Checked("cblDenom_0") || again.Checked("chkChlanDegAcr"));
        Assert.Equal("C-7", again.Value("txt_ChlCounter"));
        Assert.Equal(new[] { from, DateTime.Now.Year.ToString() }, new[] { again.Selected("ddlacefromyear"), again.Selected("ddlacetoyear") });
    }

    [Fact]
    public void FromYearChangeRefillsTheToYears()
    {
        // Item1 is the option value; choosing 2024 is expected to refill the to years with 2024
        // and 2025.
        var page = new Browser().Choose("ddl_college", "15").Click("lnkChlPrintSettings").Choose("ddlacefromyear", "2024");
        Assert.Equal(new[] { "2024", "2025" }, page.Items("ddlacetoyear").Select(i => i.Item1));
    }
}
