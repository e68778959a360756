/*
 * Drives two popups of the challan area. The header settings popup files ticked fee headers, per
 * ticked stream, under a group header and a college bank account. Saving there refreshes the
 * challan area's header list and group-header grid. The print settings popup loads the college's
 * one challan_print_setting row into its controls, or defaults when there is none, and saves by
 * deleting and re-inserting that row.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;

/// <summary>The header settings and challan print settings popups of the challan area.</summary>
public partial class CRSettings
{
    #region Header settings
    protected void lnkHdrSettings_Click(object sender, EventArgs e)
    {
        // Each opening rebinds both lists fully ticked and empties the text boxes, so earlier
        // choices do not carry over.
        bindticked(cb_hdrname, cbl_hdrname, txt_hdrname, "Header", Select("select header_pk, header_name from fee_header where college_code = @college order by header_name", Args()), "header_name", "header_pk");
        bindticked(cb_strm1, cbl_strm1, txt_strm1, "Stream", streams(), "type", "type");
        lbl_strm.Text = "Stream";
        lbl_disp.Text = "Display Stream";
        // The bank text joins name and account number with the SQL || operator, keyed by bank_pk.
        ddl_collegebank.DataSource = Select("select bank_pk, bank_name || ' - ' || acc_no as bank from college_bank where college_code = @college order by bank_name", Args());
        ddl_collegebank.DataTextField = "bank";
        ddl_collegebank.DataValueField = "bank_pk";
        ddl_collegebank.DataBind();
        txt_grphdr.Text = "";
        txt_dispstream.Text = "";
        pop_hdrsettings.Visible = true;
    }

    protected void cb_hdrname_OnCheckedChanged(object sender, EventArgs e)
    {
        selectall(cb_hdrname, cbl_hdrname, txt_hdrname, "Header");
    }

    protected void cbl_hdrname_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        summarise(cb_hdrname, cbl_hdrname, txt_hdrname, "Header");
    }

    protected void cb_strm1_OnCheckedChanged(object sender, EventArgs e)
    {
        selectall(cb_strm1, cbl_strm1, txt_strm1, "Stream");
    }

    protected void cbl_strm1_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        summarise(cb_strm1, cbl_strm1, txt_strm1, "Stream");
    }

    /// <summary>
    /// Puts each chosen header, for each chosen stream, under the group header: one group header
    /// per header and stream.
    /// </summary>
    protected void btn_save1_Click(object sender, EventArgs e)
    {
        try
        {
            string group = txt_grphdr.Text.Trim();
            if (group == "")
                Alert("Enter the group header");
            else if (ddl_collegebank.SelectedItem == null)
                Alert("Select the bank account");
            else
            {
                // With no streams at all, one empty stream is used so each header still gets a
                // row. With streams but none ticked, nothing is stored.
                string[] streams = cbl_strm1.Items.Count == 0 ? new[] { "" } : chosen(cbl_strm1);
                foreach (string header in chosen(cbl_hdrname))
                    foreach (string stream in streams)
                        d2.insert_method("delete from challan_group_header where college_code = @college and header_pk = @header and stream = @stream; insert into challan_group_header (college_code, group_header, header_pk, stream, display_stream, bank_pk) values (@college, @group, @header, @stream, @display, @bank)",
                            Args("group", group, "header", Convert.ToInt32(header), "stream", stream, "display", txt_dispstream.Text.Trim(), "bank", Convert.ToInt32(ddl_collegebank.SelectedValue)), "Text");
                Alert("Saved Successfully");
                // Both lists are refreshed, since a group may have gained or lost headers.
                bindheaders();
                bindGHreport();
            }
        }
        catch (Exception ex)
        {
            d2.storeErrorLog(ex.ToString() + "   " + DateTime.Now.ToString(), "file", Server.MapPath("~/ErrorLog/sMessage.txt"));
        }
    }

    /// <summary>Closes the header settings popup, from its Exit button or its close image.</summary>
    protected void imagebtnpopclose_Click(object sender, EventArgs e)
    {
        pop_hdrsettings.Visible = false;
    }
    #endregion

    #region Challan print settings
    /// <summary>Opens the popup with the college's saved values, or none ticked where none are saved.</summary>
    protected void lnkChlPrintSettings_Click(object sender, EventArgs e)
    {
        DataTable saved = Select("select * from challan_print_setting where college_code = @college", Args());
        // With nothing saved, NewRow gives a row of DBNull values. The as casts then fall back to
        // unticked boxes and RollNo, and Convert.ToString gives empty text.
        DataRow row = saved.Rows.Count > 0 ? saved.Rows[0] : saved.NewRow();
        cblTermDisp.Checked = row["term_display"] as bool? ?? false;
        txt_ChlCounter.Text = Convert.ToString(row["counter"]);
        txt_ChlParticulars.Text = Convert.ToString(row["particulars"]);
        chkChlanDegAcr.Checked = row["degree_acronym"] as bool? ?? false;
        chkUseIfsc.Checked = row["use_ifsc"] as bool? ?? false;
        rblSmartNodisplay.SelectedValue = row["smart_no"] as string ?? "RollNo";
        // An empty or missing value splits to one empty string, so no denomination is ticked
        // unless an item's value is empty.
        string[] copies = Convert.ToString(row["denomination"]).Split(',');
        foreach (ListItem item in cblDenom.Items)
            item.Selected = copies.Contains(item.Value);
        ddlacefromyear.Items.Clear();
        // Seven years, from five before the current year to one after it.
        for (int year = DateTime.Now.Year - 5; year <= DateTime.Now.Year + 1; year++)
            ddlacefromyear.Items.Add(year.ToString());
        ddlacefromyear.SelectedValue = row["from_year"] as string ?? DateTime.Now.Year.ToString();
        // The to-year list is rebuilt from the from year before the saved to year is chosen in it.
        ddlacefromyear_Indexchange(sender, e);
        if (row["to_year"] is string)
            ddlacetoyear.SelectedValue = (string)row["to_year"];
        cbShowledgerwise.Checked = row["ledgerwise"] as bool? ?? false;
        txtChallanOfficeFooter.Text = Convert.ToString(row["office_footer"]);
        pop_chlprint.Visible = true;
    }

    /// <summary>An academic year begun in the chosen year ends in that year or the next.</summary>
    protected void ddlacefromyear_Indexchange(object sender, EventArgs e)
    {
        // From year N offers only N and N + 1.
        int from = Convert.ToInt32(ddlacefromyear.SelectedValue);
        ddlacetoyear.Items.Clear();
        ddlacetoyear.Items.Add(from.ToString());
        ddlacetoyear.Items.Add((from + 1).ToString());
    }

    protected void btn_saveChlPrint_Click(object sender, EventArgs e)
    {
        try
        {
            // The insert lists no columns, so the parameter order must match the table's column
            // order. Denominations are stored joined by commas, as the loader splits them.
            d2.insert_method("delete from challan_print_setting where college_code = @college; insert into challan_print_setting values (@college, @term, @counter, @particulars, @acronym, @ifsc, @smart, @denomination, @from, @to, @ledger, @footer)",
                Args("term", cblTermDisp.Checked, "counter", txt_ChlCounter.Text, "particulars", txt_ChlParticulars.Text, "acronym", chkChlanDegAcr.Checked,
                    "ifsc", chkUseIfsc.Checked, "smart", rblSmartNodisplay.SelectedValue, "denomination", string.Join(",", chosen(cblDenom)),
                    "from", ddlacefromyear.SelectedValue, "to", ddlacetoyear.SelectedValue, "ledger", cbShowledgerwise.Checked, "footer", txtChallanOfficeFooter.Text), "Text");
            Alert("Saved Successfully");
        }
        catch (Exception ex)
        {
            d2.storeErrorLog(ex.ToString() + "   " + DateTime.Now.ToString(), "file", Server.MapPath("~/ErrorLog/sMessage.txt"));
        }
    }

    protected void ImageButtonChal_Click(object sender, EventArgs e)
    {
        pop_chlprint.Visible = false;
    }
    #endregion
}
