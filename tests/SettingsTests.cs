/*
 * Covers each college's check-box panel: which colleges are listed, how receipt and challan
 * settings load from per-college XML files in the Print folder, and what a save writes to the
 * database and file. The tests lean on the sample data that SiteTest lays down. College 13 loads
 * receipt settings. College 14 shows no panel. College 15 opens on challan and also holds receipt
 * settings. Reloads use a new Browser, so they show stored settings rather than one session's
 * state.
 */
using System.IO;
using System.Linq;
using Xunit;

/// <summary>Opening, loading and saving each college's receipt and challan check boxes.</summary>
public class SettingsTests : SiteTest
{
    [Fact]
    public void ListsTheDatabasesColleges()
    {
        // A fourth college is added along with a course and a degree row, and the list is expected
        // to show it beside the three sample colleges.
        Sql("insert into collinfo values (16, 'Dharma College'); insert into course values (7, 16, 'B.A.', 'Day', '1'); insert into degree values (401, 16, 7, 1)");
        // Each entry joins value and text, sorted so the list's own order doesn't matter.
        var names = new Browser().Items("ddl_college").Select(i => i.Item1 + " " + i.Item2).OrderBy(n => n);
        Assert.Equal(new[] { "13 Anna Arts College", "14 Bharathi Science College", "15 Cauvery College of Education", "16 Dharma College" }, names);
    }

    [Fact]
    public void OpeningShowsTheSelectedCollegesFile()
    {
        // The first page's selected college decides which files are changed: its challan file is
        // removed so only the receipt file written next can load, and the second Browser shows it.
        string code = new Browser().Selected("ddl_college");
        File.Delete(Path.Combine(Print, code + "challanprintsettings.xml"));
        File.WriteAllText(Path.Combine(Print, code + "collegeprintsettings.xml"),
            "<PrintSettings><Valuptodate>01/01/2028</Valuptodate><Address3>True</Address3><Excess>True</Excess></PrintSettings>");
        var page = new Browser();
        Assert.True(page.Shows("div_check"));
        Assert.True(page.Checked("rdo_receipt"));
        Assert.True(page.Checked("cb_addr3") && page.Checked("cb_excess"));
        // A box whose tag is missing from the file is left cleared.
        Assert.False(page.Checked("cb_colgname"));
        Assert.Equal("01/01/2028", page.Value("txt_valid"));
    }

    [Fact]
    public void ChangingCollegeShowsThatCollegesFileOrNoPanel()
    {
        var page = new Browser().Choose("ddl_college", "13");
        Assert.True(page.Shows("div_check"));
        Assert.True(page.Checked("cb_colgname") && page.Checked("cb_state") && page.Checked("cb_appno") && page.Checked("cb_fine") && page.Checked("cbPaidAmount"));
        Assert.False(page.Checked("cb_addr1"));
        // College 14 has no settings file in the sample, so the panel is not rendered.
        page.Choose("ddl_college", "14");
        Assert.False(page.Shows("div_check"));
    }

    [Fact]
    public void ReceiptAndChallanEachLoadTheirOwnFile()
    {
        var page = new Browser().Choose("ddl_college", "15");
        Assert.True(page.Checked("rdo_challan"));
        Assert.True(page.Checked("cb_dist") && page.Checked("cb_regno"));
        Assert.False(page.Checked("cb_addr1"));
        // Switching to receipt posts back and loads the receipt file, whose boxes differ from the
        // challan ones; switching back restores the challan boxes and date.
        page.Choose("rdo_receipt");
        Assert.True(page.Checked("cb_addr1") && page.Checked("cb_rollno") && page.Checked("cb_student"));
        Assert.False(page.Checked("cb_dist"));
        Assert.Equal("Scholarship", page.Value("txt_concession"));
        page.Choose("rdo_challan");
        Assert.True(page.Checked("cb_dist"));
        Assert.Equal("30/06/2027", page.Value("txt_valid"));
    }

    [Fact]
    public void ReceiptSaveWritesBothRowsAndTheFile()
    {
        var page = new Browser().Choose("ddl_college", "13");
        // The apostrophe in the validity date checks that text with a quote is stored as typed.
        page.Tick("cb_addr2").Tick("cb_fine", false).Tick("cbShowBalOnly").Type("txt_valid", "12'05").Click("btn_save");
        Assert.Equal("Saved Successfully", page.Text("lbl_alert"));
        // The receipt save writes a row for each of two pages, ordered here by PageFrom; Fine is
        // empty in the FeeCollect.aspx row.
        Assert.Equal(new[] { "CRSettings.aspx|12'05|1|0", "FeeCollect.aspx|12'05|1|" },
            Sql("select PageFrom, Validitydate, Collegeaddress2, Fine from New_Print_Master_Setting where collegeCode = '13' order by PageFrom"));
        Assert.Contains("<Address2>True</Address2>", SettingsFile("13collegeprintsettings.xml"));
        var reload = new Browser().Choose("ddl_college", "13");
        Assert.True(reload.Checked("cb_addr2") && reload.Checked("cbShowBalOnly"));
        Assert.False(reload.Checked("cb_fine"));
    }

    [Fact]
    public void ChallanSaveWritesItsFile()
    {
        var page = new Browser().Choose("ddl_college", "15");
        page.Tick("cb_mail").Tick("cb_total").Tick("cb_regno", false).Click("btn_save");
        Assert.Equal("Saved Successfully", page.Text("lbl_alert"));
        // The challan save leaves college 15 with only the CRSettings.aspx row.
        Assert.Equal(new[] { "CRSettings.aspx" }, Sql("select PageFrom from New_Print_Master_Setting where collegeCode = '15'"));
        var reload = new Browser().Choose("ddl_college", "15");
        Assert.True(reload.Checked("rdo_challan") && reload.Checked("cb_mail") && reload.Checked("cb_total"));
        Assert.False(reload.Checked("cb_regno"));
        reload.Choose("rdo_receipt");
        // Receipt mode loads its own file, so the challan tick doesn't carry over.
        Assert.False(reload.Checked("cb_mail"));
    }

    [Fact]
    public void DatabaseErrorOnSaveIsLoggedAndNotReportedSaved()
    {
        string log = Path.Combine(Top, "site", "ErrorLog", "sMessage.txt");
        // The log is removed first so what it holds afterwards comes from this save.
        File.Delete(log);
        // With the table renamed the save's SQL fails; the error text is expected in the log, the
        // alert reads Not Saved and the XML file keeps no Address2.
        Sql("alter table New_Print_Master_Setting rename to moved_settings");
        var page = new Browser().Choose("ddl_college", "13").Tick("cb_addr2").Click("btn_save");
        Assert.Equal("Not Saved", page.Text("lbl_alert"));
        Assert.Contains("new_print_master_setting", File.ReadAllText(log));
        Assert.DoesNotContain("<Address2>True", SettingsFile("13collegeprintsettings.xml"));
    }
}
