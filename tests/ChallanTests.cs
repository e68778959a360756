/*
 * Drives the page as a browser would and checks both what it shows and, through Sql, the stored
 * rows. Each test opens a fresh page and chooses college 13 or 15, and the expected lists depend
 * on the data held for those colleges. The tests follow the page's rules: cascading pickers with
 * their counts, titles kept unique per name, moves into lb_hdr without duplicates, and grids that
 * follow their tick boxes.
 */
using System.Linq;
using Xunit;

/// <summary>The challan area: titles, pickers, headers, save and the two report grids.</summary>
public class ChallanTests : SiteTest
{
    /// <summary>
    /// Item2 is an item's text; Item3, used below, is whether it is selected.
    /// </summary>
    static string[] Texts(Browser page, string id) { return page.Items(id).Select(i => i.Item2).ToArray(); }

    [Fact]
    public void ChallanShowsTheAreaAndReceiptHidesIt()
    {
        var page = new Browser().Choose("ddl_college", "13");
        Assert.False(page.Shows("div_challan"));
        // Choosing challan makes PreRender load the lists and show the area; choosing receipt
        // hides it again.
        page.Choose("rdo_challan");
        Assert.True(page.Shows("div_challan"));
        Assert.Equal(new[] { "I Semester" }, Texts(page, "ddl_title"));
        page.Choose("rdo_receipt");
        Assert.False(page.Shows("div_challan"));
    }

    [Fact]
    public void TitlesAreAddedOnceRefusedEmptyAndRemoved()
    {
        var page = new Browser().Choose("ddl_college", "15");
        Assert.False(page.Shows("panel_description"));
        page.Click("btnplus1");
        Assert.True(page.Shows("imgdiv3") && page.Shows("panel_description"));
        // A single space trims to empty, so the alert shows and the popup stays open.
        page.Type("txt_description11", " ").Click("btn_adddesc1");
        Assert.Equal("Enter the title", page.Text("lbl_alert"));
        Assert.True(page.Shows("panel_description"));
        page.Type("txt_description11", "III Year").Click("btn_adddesc1");
        Assert.False(page.Shows("panel_description"));
        // The list stays ordered by name, and the new title becomes the selection.
        Assert.Equal(new[] { "I Year", "II Year", "III Year" }, Texts(page, "ddl_title"));
        Assert.Equal("III Year", page.Items("ddl_title").Single(i => i.Item3).Item2);
        // A repeated name inserts nothing, so the count stays at 3.
        page.Click("btnplus1").Type("txt_description11", "III Year").Click("btn_adddesc1");
        Assert.Equal(3, page.Items("ddl_title").Count);
        // Removes the selected title, which is III Year after the add.
        page.Click("btnminus1");
        Assert.Equal(new[] { "I Year", "II Year" }, Texts(page, "ddl_title"));
    }

    [Fact]
    public void UntickingAStreamNarrowsDegreesAndDepartments()
    {
        var page = new Browser().Choose("ddl_college", "13").Choose("rdo_challan");
        // Both streams start ticked, so Select All is ticked and the caption counts 2.
        Assert.Equal("Stream(2)", page.Value("txt_strm"));
        Assert.True(page.Checked("cb_strm"));
        Assert.Equal(3, page.Ids("cbl_degree2_", "").Count);
        // Unticking one stream clears Select All and narrows the degrees to 2. The departments are
        // rebound fully ticked, giving 3.
        page.Toggle("cbl_strm_1", false);
        Assert.Equal("Stream(1)", page.Value("txt_strm"));
        Assert.False(page.Checked("cb_strm"));
        Assert.Equal("Degree(2)", page.Value("txt_degree2"));
        Assert.Equal(2, page.Ids("cbl_degree2_", "").Count);
        Assert.Equal("Department(3)", page.Value("txt_dept"));
        Assert.DoesNotContain("History", page.Html);
        page.Toggle("cbl_degree2_0", false);
        Assert.Equal("Department(1)", page.Value("txt_dept"));
        // Clearing Select All unticks every department, and the caption loses its count.
        page.Toggle("cb_dept", false);
        Assert.Equal("Department", page.Value("txt_dept"));
        Assert.False(page.Checked("cbl_dept_0"));
    }

    [Fact]
    public void MoveButtonsCopyTakeOutAndEmptyTheSelectedHeaders()
    {
        var page = new Browser().Choose("ddl_college", "15");
        // Moving the same header twice leaves one copy.
        page.Type("lb_selecthdr", "Other Fees").Click("btnMvOneRt"); page.Type("lb_selecthdr", "Other Fees").Click("btnMvOneRt");
        Assert.Equal(new[] { "Other Fees" }, Texts(page, "lb_hdr"));
        page.Click("btnMvTwoRt");
        // Move All appends only the header not yet present.
        Assert.Equal(new[] { "Other Fees", "Academic Fees" }, Texts(page, "lb_hdr"));
        page.Type("lb_hdr", "Other Fees").Click("btnMvOneLt");
        Assert.Equal(new[] { "Academic Fees" }, Texts(page, "lb_hdr"));
        page.Click("btnMvTwoLt");
        Assert.Empty(page.Items("lb_hdr"));
    }

    [Fact]
    public void SaveShowsInTheDegreewiseGridAndRemoveTakesItOut()
    {
        var page = new Browser().Choose("ddl_college", "15");
        // Title and departments are already chosen by default, so the empty header list is the
        // first check to fail.
        page.Click("btnSaveChallan");
        Assert.Equal("Select the header", page.Text("lbl_alert"));
        Assert.Empty(Sql("select 1 from challan_degree_header"));
        // The degree-wise box is ticked first, so the grid binds after the save.
        page.Toggle("cb_Degwise", true).Type("lb_selecthdr", "Other Fees").Click("btnMvOneRt").Click("btnSaveChallan");
        Assert.Equal("Saved Successfully", page.Text("lbl_alert"));
        // The lbl_hdr column of this grid shows the title name.
        Assert.Equal(new[] { "B.Ed.", "Education", "Other Fees", "I Year" },
            new[] { "lbl_deg", "lbl_dept", "lbl_ghdr", "lbl_hdr" }.Select(id => page.Text(page.Ids("gridDegReport_", id).Single())));
        page.Click(page.Ids("gridDegReport_", "btnEdit_GH").Single());
        Assert.Empty(page.Ids("gridDegReport_", "btnEdit_GH"));
        Assert.Empty(Sql("select 1 from challan_degree_header"));
    }

    [Fact]
    public void GroupHeaderGridListsHeadersAndRemoveTakesOneOut()
    {
        // Rows come ordered by group and then header, so Library Fee, in the second group, comes
        // last.
        var page = new Browser().Choose("ddl_college", "15").Toggle("cb_GHwise", true);
        var headers = page.Ids("gridGHreport_", "lbl_hdr").Select(page.Text).ToArray();
        Assert.Equal(new[] { "Exam Fee", "Tuition Fee", "Library Fee" }, headers);
        page.Click(page.Ids("gridGHreport_", "btnEdit_GH").Last());
        Assert.Equal(new[] { "Exam Fee", "Tuition Fee" }, page.Ids("gridGHreport_", "lbl_hdr").Select(page.Text).ToArray());
        // Removing Library Fee empties its group, so only Academic Fees remains in the header
        // list.
        Assert.Equal(new[] { "Academic Fees" }, Texts(page, "lb_selecthdr"));
        // Unticking binds a null source, so the grid has no rows.
        page.Toggle("cb_GHwise", false);
        Assert.Empty(page.Ids("gridGHreport_", "lbl_hdr"));
    }
}
