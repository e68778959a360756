/*
 * Copies the receipt layout choices on screen into printsettings. It first reads the college's
 * file, so fields the screen does not set, such as readheader and readfooter, keep their stored
 * values for the caller to write back. btn_exit discards edits by reloading the page.
 */
using System;
using System.Web.UI.WebControls;

public partial class CRSettings
{
    /// <summary>
    /// Reads the college's settings file of that name into printsettings, then gives it the values
    /// on screen, so that _write stores them.
    /// </summary>
    void ScreenToSettings(string file)
    {
        // The college number is put straight before the file name with no separator: college 13
        // and "X.xml" give "Print/13X.xml".
        printsettings.read_print_Settings("Print/" + Convert.ToInt32(ddl_college.SelectedValue) + file);
        printsettings.Valuptodate = txt_valid.Text;
        printsettings.Concessionlabelname = txt_concession.Text;
        printsettings.Collegename = cb_colgname.Checked;
        printsettings.Address1 = cb_addr1.Checked;
        printsettings.Address2 = cb_addr2.Checked;
        printsettings.Address3 = cb_addr3.Checked;
        printsettings.Leftlogo = cb_llogo.Checked;
        printsettings.Rightlogo = cb_rlogo.Checked;
        printsettings.District = cb_dist.Checked;
        printsettings.State = cb_state.Checked;
        printsettings.University = cb_univ.Checked;
        printsettings.Time = cb_time.Checked;
        printsettings.Dgree = cb_degree.Checked;
        printsettings.Semester = cb_sem.Checked;
        printsettings.Rollno = cb_rollno.Checked;
        printsettings.Regno = cb_regno.Checked;
        printsettings.Studname = cb_studname.Checked;
        printsettings.Fathername = cb_fname.Checked;
        printsettings.Mothername = cb_mname.Checked;
        printsettings.Degreename = cb_degname.Checked;
        printsettings.Adminno = cb_adminno.Checked;
        printsettings.Appno = cb_appno.Checked;
        printsettings.Validitydate = cb_validity.Checked;
        printsettings.MobileNo = cb_mobile.Checked;
        printsettings.Mail = cb_mail.Checked;
        printsettings.Website = cb_website.Checked;
        // Some fields take boxes of other names: Batch takes cb_year, and SemYear takes
        // cb_semester while Semester takes cb_sem.
        printsettings.Batch = cb_year.Checked;
        printsettings.seattype = cb_seattype.Checked;
        printsettings.Boarding = cb_boarding.Checked;
        printsettings.Common = cb_CommonClgname.Checked;
        printsettings.AllotedFee = cb_alloted.Checked;
        printsettings.Fine = cb_fine.Checked;
        printsettings.Balance = cb_balance.Checked;
        printsettings.SemYear = cb_semester.Checked;
        printsettings.Preivous = cb_previous.Checked;
        printsettings.Excess = cb_excess.Checked;
        printsettings.Total = cb_total.Checked;
        printsettings.FineInRow = cb_fineinrow.Checked;
        printsettings.TotColumn = cb_totalcolumn.Checked;
        printsettings.Concession = cb_concession.Checked;
        printsettings.Feeamount = cbFeeAmount.Checked;
        printsettings.DedAmount = cbDedAmount.Checked;
        printsettings.TotAmount = cbTotAmount.Checked;
        printsettings.PaidAmount = cbPaidAmount.Checked;
        printsettings.ShowBalOnly = cbShowBalOnly.Checked;
        printsettings.SemSelect = cbCurSem.Checked;
        printsettings.StudentCopy = cb_student.Checked;
        printsettings.showDateTime = showdatetime.Checked;
    }

    /// <summary>Leaves the edits unsaved by loading the page afresh.</summary>
    protected void btn_exit_Click(object sender, EventArgs e)
    {
        // Redirecting to the path alone drops any query string. The new request carries no
        // ViewState, so the challan lists are loaded again.
        Response.Redirect(Request.Url.AbsolutePath);
    }
}
