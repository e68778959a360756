/*
 * Runs the challan area of the settings page: the title list, the cascading stream, degree and
 * department pickers, the header lists and two report grids, all read and written through
 * parameterised SQL whose @college is the selected college. Page_PreRender reloads every list only
 * while the challan option is on and the college differs from the one recorded in ViewState, so
 * ordinary postbacks keep the user's ticks. Stream ticks rebind the degrees, degree ticks rebind
 * the departments, and department ticks rebind the degree-wise grid. Saving pairs the chosen title
 * with each ticked department and each header moved into lb_hdr.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;

/// <summary>
/// The challan area: titles, the stream, degree and department pickers, the headers a title takes,
/// and the two report grids.
/// </summary>
public partial class CRSettings
{
    /// <summary>
    /// Parsed afresh from the dropdown on each use, so every query takes whichever college is
    /// selected at that moment.
    /// </summary>
    int CollegeCode { get { return Convert.ToInt32(ddl_college.SelectedValue); } }

    /// <summary>A parameter table of the college code and the given names and values.</summary>
    Hashtable Args(params object[] pairs)
    {
        // College always goes in first. The rest is read as name, value, name, value:
        // Args("title", "III Year") gives college plus title, and Hashtable.Add throws on a
        // repeated name, including "college".
        Hashtable args = new Hashtable();
        args.Add("college", CollegeCode);
        for (int i = 0; i < pairs.Length; i += 2)
            args.Add(pairs[i], pairs[i + 1]);
        return args;
    }

    DataTable Select(string sql, Hashtable args)
    {
        // Only the first result table is used; "Text" goes to d2.select_method along with the SQL
        // and parameters.
        return d2.select_method(sql, args, "Text").Tables[0];
    }

    void Alert(string text)
    {
        lbl_alert.Visible = true;
        lbl_alert.Text = text;
    }

    /// <summary>
    /// Shows the challan area while the challan option is selected, loading its lists whenever the
    /// college differs from the one they were loaded for.
    /// </summary>
    protected void Page_PreRender(object sender, EventArgs e)
    {
        try
        {
            // A missing ViewState key reads as an empty string, which differs from any chosen
            // college, so the first switch to challan loads the lists. A change of college loads
            // them again.
            if (rdo_challan.Checked && Convert.ToString(ViewState["ChallanCollege"]) != ddl_college.SelectedValue)
            {
                // The titles come first; bindstream cascades into degrees and departments. lb_hdr
                // is emptied so headers moved for another college do not stay.
                bindtitle(null);
                bindstream();
                bindheaders();
                lb_hdr.Items.Clear();
                bindGHreport();
                // Recorded only after every load succeeds, so if one throws, the next render tries
                // again.
                ViewState["ChallanCollege"] = ddl_college.SelectedValue;
            }
            // Runs on every render, including ones that skip the reload, so the area hides as soon
            // as another option is chosen.
            div_challan.Visible = rdo_challan.Checked;
        }
        catch (Exception ex)
        {
            // Failures are written to the error log with the time and not shown, so the area may
            // stay hidden or half loaded.
            d2.storeErrorLog(ex.ToString() + "   " + DateTime.Now.ToString(), "file", Server.MapPath("~/ErrorLog/sMessage.txt"));
        }
    }

    #region Titles
    void bindtitle(string selected)
    {
        ddl_title.DataSource = Select("select title_code, title_name from challan_title where college_code = @college order by title_name", Args());
        ddl_title.DataTextField = "title_name";
        ddl_title.DataValueField = "title_code";
        ddl_title.DataBind();
        // With null, the first title by name stays selected.
        if (selected != null)
            ddl_title.SelectedValue = selected;
    }

    protected void btnplus1_Click(object sender, EventArgs e)
    {
        imgdiv3.Visible = true;
        panel_description.Visible = true;
    }

    protected void btndescpopadd_Click(object sender, EventArgs e)
    {
        string title = txt_description11.Text.Trim();
        if (title == "")
        {
            Alert("Enter the title");
            return;
        }
        // Inserts only when the college has no title of that name, so adding a name twice leaves
        // one row.
        d2.insert_method("insert into challan_title (college_code, title_name) select @college, @title where not exists (select 1 from challan_title where college_code = @college and title_name = @title)", Args("title", title), "Text");
        // Reads the code back by name, which finds the new row or the one already there, so
        // Rows[0] exists in either case.
        DataTable added = Select("select title_code from challan_title where college_code = @college and title_name = @title", Args("title", title));
        bindtitle(Convert.ToString(added.Rows[0]["title_code"]));
        txt_description11.Text = "";
        // Reuses the exit handler to hide the popup after a successful add; an empty title returns
        // earlier and leaves it open.
        btndescpopexit_Click(sender, e);
    }

    protected void btndescpopexit_Click(object sender, EventArgs e)
    {
        imgdiv3.Visible = false;
        panel_description.Visible = false;
    }

    protected void btnminus1_Click(object sender, EventArgs e)
    {
        if (ddl_title.SelectedItem == null)
        {
            Alert("Select the title to remove");
            return;
        }
        // Matching on college as well as code limits the delete to this college's title.
        d2.insert_method("delete from challan_title where college_code = @college and title_code = @title", Args("title", Convert.ToInt32(ddl_title.SelectedValue)), "Text");
        bindtitle(null);
    }
    #endregion

    #region Pickers
    /// <summary>Ticks or clears every item, as its Select All box is.</summary>
    static void selectall(CheckBox all, CheckBoxList list, TextBox box, string caption)
    {
        // Every item takes the Select All box's new state; summarise then rewrites the caption.
        foreach (ListItem item in list.Items)
            item.Selected = all.Checked;
        summarise(all, list, box, caption);
    }

    /// <summary>Keeps Select All and the text box's caption and count in step with the list.</summary>
    static void summarise(CheckBox all, CheckBoxList list, TextBox box, string caption)
    {
        // With 3 items and 2 ticked, Select All is cleared and the box reads "Degree(2)". With
        // none ticked it reads just "Degree", and an empty list never shows Select All ticked.
        int count = list.Items.Cast<ListItem>().Count(item => item.Selected);
        all.Checked = count > 0 && count == list.Items.Count;
        box.Text = count > 0 ? caption + "(" + count + ")" : caption;
    }

    static void bindticked(CheckBox all, CheckBoxList list, TextBox box, string caption, DataTable table, string text, string value)
    {
        list.DataSource = table;
        list.DataTextField = text;
        list.DataValueField = value;
        list.DataBind();
        // Each bind starts fully ticked, so a rebind discards earlier unticks in the lists below
        // it.
        all.Checked = true;
        selectall(all, list, box, caption);
    }

    static string[] chosen(CheckBoxList list)
    {
        // Gives the value field of ticked items, which the callers use as SQL parameters.
        return list.Items.Cast<ListItem>().Where(item => item.Selected).Select(item => item.Value).ToArray();
    }

    /// <summary>The college's streams: the distinct non-blank course types.</summary>
    DataTable streams()
    {
        // Used by both the challan pickers and the header settings popup.
        return Select("select distinct type from course where college_code = @college and type <> '' order by type", Args());
    }

    void bindstream()
    {
        // Degrees must follow the streams because their query takes the ticked streams.
        bindticked(cb_strm, cbl_strm, txt_strm, "Stream", streams(), "type", "type");
        binddegree2();
    }

    /// <summary>The college's courses of the chosen streams; all of them where it has no streams.</summary>
    void binddegree2()
    {
        // @nostream is true only when the college has no streams, so the OR lets in every course.
        // If streams exist but none is ticked, any(@streams) matches nothing and the degree list
        // comes back empty.
        bindticked(cb_degree2, cbl_degree2, txt_degree2, "Degree", Select("select course_id, course_name from course where college_code = @college and (type = any(@streams) or @nostream) order by course_name",
            Args("streams", chosen(cbl_strm), "nostream", cbl_strm.Items.Count == 0)), "course_name", "course_id");
        binddept();
    }

    void binddept()
    {
        // Course ids are parsed to ints for the any(@courses) array; no ticked degree gives an
        // empty array and no departments.
        int[] courses = chosen(cbl_degree2).Select(int.Parse).ToArray();
        // The item value is degree_code, and the save and the degree-wise grid use that value as
        // the degree.
        bindticked(cb_dept, cbl_dept, txt_dept, "Department", Select("select degree.degree_code, department.dept_name from degree, department where degree.dept_code = department.dept_code and degree.college_code = @college and degree.course_id = any(@courses) order by dept_name",
            Args("courses", courses)), "dept_name", "degree_code");
    }

    /// <summary>
    /// Select All re-ticks or clears all streams, then the cascade rebinds degrees and departments
    /// fully ticked.
    /// </summary>
    protected void cb_strm_OnCheckedChanged(object sender, EventArgs e)
    {
        selectall(cb_strm, cbl_strm, txt_strm, "Stream");
        binddegree2();
    }

    protected void cbl_strm_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        summarise(cb_strm, cbl_strm, txt_strm, "Stream");
        binddegree2();
    }

    protected void cb_degree2_ChekedChange(object sender, EventArgs e)
    {
        selectall(cb_degree2, cbl_degree2, txt_degree2, "Degree");
        binddept();
    }

    protected void cbl_degree2_SelectedIndexChanged(object sender, EventArgs e)
    {
        summarise(cb_degree2, cbl_degree2, txt_degree2, "Degree");
        binddept();
    }

    protected void cb_dept_OnCheckedChanged(object sender, EventArgs e)
    {
        selectall(cb_dept, cbl_dept, txt_dept, "Department");
        // Department changes end the cascade by refreshing the grid, which is filtered by the
        // ticked departments.
        bindDegReport();
    }

    protected void cbl_dept_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        summarise(cb_dept, cbl_dept, txt_dept, "Department");
        bindDegReport();
    }
    #endregion

    #region Headers
    void bindheaders()
    {
        // Distinct, because a group header has one row per fee header and stream.
        lb_selecthdr.DataSource = Select("select distinct group_header from challan_group_header where college_code = @college order by group_header", Args());
        lb_selecthdr.DataTextField = "group_header";
        lb_selecthdr.DataValueField = "group_header";
        lb_selecthdr.DataBind();
    }

    void movetoselected(ListItem item)
    {
        // Matching on value keeps lb_hdr free of duplicates however often a header is moved.
        if (lb_hdr.Items.FindByValue(item.Value) == null)
            lb_hdr.Items.Add(new ListItem(item.Text, item.Value));
    }

    protected void btnMvOneRt_Click(object sender, EventArgs e)
    {
        if (lb_selecthdr.SelectedItem != null)
            movetoselected(lb_selecthdr.SelectedItem);
    }

    protected void btnMvTwoRt_Click(object sender, EventArgs e)
    {
        // Copies every header in list order, skipping those already moved.
        foreach (ListItem item in lb_selecthdr.Items)
            movetoselected(item);
    }

    protected void btnMvOneLt_Click(object sender, EventArgs e)
    {
        if (lb_hdr.SelectedItem != null)
            lb_hdr.Items.Remove(lb_hdr.SelectedItem);
    }

    protected void btnMvTwoLt_Click(object sender, EventArgs e)
    {
        lb_hdr.Items.Clear();
    }

    /// <summary>Stores each chosen header for the chosen title and each chosen department.</summary>
    protected void btn_saveChallan_Click(object sender, EventArgs e)
    {
        try
        {
            // Checks run in order title, department, header, and only the first failure is shown.
            string[] departments = chosen(cbl_dept);
            if (ddl_title.SelectedItem == null)
                Alert("Select the title");
            else if (departments.Length == 0)
                Alert("Select the department");
            else if (lb_hdr.Items.Count == 0)
                Alert("Select the header");
            else
            {
                // Every ticked department is paired with every moved header: 2 departments and 3
                // headers make 6 inserts. Each is skipped when that title, degree and header are
                // already stored.
                foreach (string degree in departments)
                    foreach (ListItem header in lb_hdr.Items)
                        d2.insert_method("insert into challan_degree_header (college_code, title_code, degree_code, group_header) select @college, @title, @degree, @header where not exists (select 1 from challan_degree_header where title_code = @title and degree_code = @degree and group_header = @header)",
                            Args("title", Convert.ToInt32(ddl_title.SelectedValue), "degree", Convert.ToInt32(degree), "header", header.Value), "Text");
                Alert("Saved Successfully");
                // The grid is refreshed so the new rows show when degree-wise view is ticked.
                bindDegReport();
            }
        }
        catch (Exception ex)
        {
            d2.storeErrorLog(ex.ToString() + "   " + DateTime.Now.ToString(), "file", Server.MapPath("~/ErrorLog/sMessage.txt"));
        }
    }
    #endregion

    #region Reports
    void bindGHreport()
    {
        // With the box unticked, a null source binds an empty grid. The group by gives one row per
        // group and fee header, even when it is stored for several streams.
        gridGHreport.DataSource = !cb_GHwise.Checked ? null : Select("select g.group_header as GroupHeader, f.header_name as Header, f.header_pk as HeaderPk from challan_group_header g, fee_header f where g.header_pk = f.header_pk and g.college_code = @college group by g.group_header, f.header_name, f.header_pk order by g.group_header, f.header_name", Args());
        gridGHreport.DataBind();
    }

    void bindDegReport()
    {
        int[] degrees = chosen(cbl_dept).Select(int.Parse).ToArray();
        // Rows are limited to the ticked departments, so unticking all of them empties the grid.
        gridDegReport.DataSource = !cb_Degwise.Checked ? null : Select("select c.course_name as Degree, d.degree_code as DegCode, p.dept_name as Department, p.dept_code as DeptCode, h.group_header as GroupHeader, t.title_name as TextVal, t.title_code as TextValCode from challan_degree_header h, challan_title t, degree d, course c, department p where h.title_code = t.title_code and h.degree_code = d.degree_code and d.course_id = c.course_id and d.dept_code = p.dept_code and h.college_code = @college and h.degree_code = any(@degrees) order by c.course_name, p.dept_name, h.group_header",
            Args("degrees", degrees));
        gridDegReport.DataBind();
    }

    protected void cb_GHwise_OncheckedChanged(object sender, EventArgs e)
    {
        bindGHreport();
    }

    protected void cb_Degwise_OncheckedChanged(object sender, EventArgs e)
    {
        bindDegReport();
    }

    /// <summary>Takes the header of the clicked row out of its group.</summary>
    protected void btn_modifyClickGH(object sender, EventArgs e)
    {
        // The clicked button's naming container is its grid row, whose labels hold the keys.
        GridViewRow row = (GridViewRow)((Button)sender).NamingContainer;
        // Deletes the header from the group for every stream at once, since stream is not in the
        // condition.
        d2.insert_method("delete from challan_group_header where college_code = @college and group_header = @group and header_pk = @header",
            Args("group", ((Label)row.FindControl("lbl_ghdr")).Text, "header", Convert.ToInt32(((Label)row.FindControl("lbl_hdrPk")).Text)), "Text");
        bindGHreport();
        // The group may now have no headers left, so the header list is rebound too.
        bindheaders();
    }

    /// <summary>Deletes the stored row of the clicked row.</summary>
    protected void btn_modifyClickDeg(object sender, EventArgs e)
    {
        GridViewRow row = (GridViewRow)((Button)sender).NamingContainer;
        // The title code is read from the row's lbl_hdrPk label, and all three keys must match for
        // a row to go.
        d2.insert_method("delete from challan_degree_header where title_code = @title and degree_code = @degree and group_header = @group",
            Args("title", Convert.ToInt32(((Label)row.FindControl("lbl_hdrPk")).Text), "degree", Convert.ToInt32(((Label)row.FindControl("lbldegCode")).Text), "group", ((Label)row.FindControl("lbl_ghdr")).Text), "Text");
        bindDegReport();
    }
    #endregion
}
