/*
 * Lets a user pick a college and choose which fields and columns appear on its printed fee receipt
 * or challan. On first load, on a college change and on a radio-button change, the page looks
 * under Print/ for that college's XML file ("<code>collegeprintsettings.xml" for receipts,
 * "<code>challanprintsettings.xml" for challans). When the file exists, it reads it into the
 * shared printsettings object and copies each value into a matching checkbox or one of two text
 * boxes. Saving runs the other way: the on-screen values become rows in New_Print_Master_Setting,
 * are written back to the XML file, and are passed to a Common2Functions save method. Session keys
 * CurrentActive and cursem record which file was last shown, with "0" for none, "1" for receipt
 * and "2" for challan.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections;
using System.Text;
using InsproDataAccess;
using System.Web.UI.DataVisualization.Charting;

public partial class CRSettings : System.Web.UI.Page
{
    /// <summary>
    /// Shared settings object. Every load path calls read_print_Settings on it and then reads its
    /// properties, and the save path fills it before calling _write. ASP.NET builds a new page
    /// object for each request, so this field starts fresh on every postback and carries nothing
    /// between requests.
    /// </summary>
    ReceiptSettings printsettings = new ReceiptSettings();
    /// <summary>
    /// Data-access helper behind every select, update, stored-procedure call and error-log write on
    /// this page.
    /// </summary>
    DAccess2 d2 = new DAccess2();
    /// <summary>
    /// Reused result holder: bindcollege and btnsave_OnClick each replace it with the DataSet
    /// returned by d2, so nothing in it survives from one use to the next.
    /// </summary>
    DataSet ds = new DataSet();
    /// <summary>
    /// Used only by the save handler, which calls saveprintsetting for receipts and
    /// saveprintsetting1 for challans.
    /// </summary>
    Common2Functions c2fn = new Common2Functions();

    /// <summary>
    /// On the first request only, resets the session markers, fills the college list and loads any
    /// saved settings for the college selected after binding. Postbacks skip all of this so that
    /// values the user has just changed in the controls are not overwritten from the file. Any
    /// exception, such as Convert.ToInt32 failing on an empty SelectedValue when no college was
    /// bound, is logged and the page renders without settings.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2102:CatchNonClsCompliantExceptionsInGeneralHandlersRule", Justification = "Suppresses Visual Studio code analysis warnings")]
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (!IsPostBack)
            {
                // "0" means no settings file has been loaded yet. The file blocks below raise it
                // to "1" or "2" when they find a file.
                Session["CurrentActive"] = "0";
                Session["cursem"] = "0";
                // Must run before the file checks, because they build the path from
                // ddl_college.SelectedValue, which after binding is the first college in the list.
                bindcollege();
                // The settings panel stays hidden unless one of the two files below exists.
                div_check.Visible = false;
                // Builds the path from the numeric college code. For example, code 13 gives
                // "Print/13collegeprintsettings.xml", which MapPath resolves relative to this
                // page's folder before File.Exists checks it.
                if (File.Exists(Server.MapPath("Print/" + Convert.ToInt32(ddl_college.SelectedValue) + "collegeprintsettings.xml")))
                {
                    div_check.Visible = true;
                    // The radio buttons are set to match the kind of file being loaded, so a later
                    // save writes back to the same kind.
                    rdo_challan.Checked = false;
                    rdo_receipt.Checked = true;
                    // read_print_Settings receives the relative path, not the MapPath result used
                    // for the existence check.
                    printsettings.read_print_Settings("Print/" + Convert.ToInt32(ddl_college.SelectedValue) + "collegeprintsettings.xml");
                    // The assignments from here on pair each control with one settings property.
                    // The validity date text and the concession label are text, and every other
                    // value is a checkbox state.
                    txt_valid.Text = printsettings.Valuptodate;
                    txt_concession.Text = printsettings.Concessionlabelname;
                    cb_colgname.Checked = printsettings.Collegename;
                    cb_addr1.Checked = printsettings.Address1;
                    cb_addr2.Checked = printsettings.Address2;
                    cb_addr3.Checked = printsettings.Address3;
                    cb_llogo.Checked = printsettings.Leftlogo;
                    cb_rlogo.Checked = printsettings.Rightlogo;
                    cb_dist.Checked = printsettings.District;
                    cb_state.Checked = printsettings.State;
                    cb_univ.Checked = printsettings.University;
                    cb_time.Checked = printsettings.Time;
                    cb_degree.Checked = printsettings.Dgree;
                    cb_sem.Checked = printsettings.Semester;
                    cb_rollno.Checked = printsettings.Rollno;
                    cb_regno.Checked = printsettings.Regno;
                    cb_studname.Checked = printsettings.Studname;
                    cb_fname.Checked = printsettings.Fathername;
                    cb_mname.Checked = printsettings.Mothername;
                    cb_degname.Checked = printsettings.Degreename;
                    cb_adminno.Checked = printsettings.Adminno;
                    cb_appno.Checked = printsettings.Appno;
                    cb_validity.Checked = printsettings.Validitydate;
                    cb_mobile.Checked = printsettings.MobileNo;
                    cb_mail.Checked = printsettings.Mail;
                    cb_website.Checked = printsettings.Website;
                    cb_year.Checked = printsettings.Batch;
                    cb_seattype.Checked = printsettings.seattype;
                    cb_boarding.Checked = printsettings.Boarding;
                    cb_CommonClgname.Checked = printsettings.Common;
                    cb_alloted.Checked = printsettings.AllotedFee;
                    cb_fine.Checked = printsettings.Fine;
                    cb_balance.Checked = printsettings.Balance;
                    cb_semester.Checked = printsettings.SemYear;
                    cb_previous.Checked = printsettings.Preivous;
                    cb_excess.Checked = printsettings.Excess;
                    cb_total.Checked = printsettings.Total;
                    cb_fineinrow.Checked = printsettings.FineInRow;
                    cb_totalcolumn.Checked = printsettings.TotColumn;
                    cb_concession.Checked = printsettings.Concession;
                    cbFeeAmount.Checked = printsettings.Feeamount;
                    cbDedAmount.Checked = printsettings.DedAmount;
                    cbTotAmount.Checked = printsettings.TotAmount;
                    cbPaidAmount.Checked = printsettings.PaidAmount;
                    cbShowBalOnly.Checked = printsettings.ShowBalOnly;
                    cbCurSem.Checked = printsettings.SemSelect;
                    cb_student.Checked = printsettings.StudentCopy;
                    showdatetime.Checked = printsettings.showDateTime;
                    // Marks the receipt file as the one on screen.
                    Session["CurrentActive"] = "1";
                    Session["cursem"] = "1";
                }
                // This check runs whether or not the receipt file was found. When both files
                // exist, the challan values overwrite the receipt values just loaded, and the
                // challan radio button ends up checked.
                if (File.Exists(Server.MapPath("Print/" + Convert.ToInt32(ddl_college.SelectedValue) + "challanprintsettings.xml")))
                {
                    div_check.Visible = true;
                    rdo_challan.Checked = true;
                    rdo_receipt.Checked = false;
                    printsettings.read_print_Settings("Print/" + Convert.ToInt32(ddl_college.SelectedValue) + "challanprintsettings.xml");
                    txt_valid.Text = printsettings.Valuptodate;
                    txt_concession.Text = printsettings.Concessionlabelname;
                    cb_colgname.Checked = printsettings.Collegename;
                    cb_addr1.Checked = printsettings.Address1;
                    cb_addr2.Checked = printsettings.Address2;
                    cb_addr3.Checked = printsettings.Address3;
                    cb_llogo.Checked = printsettings.Leftlogo;
                    cb_rlogo.Checked = printsettings.Rightlogo;
                    cb_dist.Checked = printsettings.District;
                    cb_state.Checked = printsettings.State;
                    cb_univ.Checked = printsettings.University;
                    cb_time.Checked = printsettings.Time;
                    cb_degree.Checked = printsettings.Dgree;
                    cb_sem.Checked = printsettings.Semester;
                    cb_rollno.Checked = printsettings.Rollno;
                    cb_regno.Checked = printsettings.Regno;
                    cb_studname.Checked = printsettings.Studname;
                    cb_fname.Checked = printsettings.Fathername;
                    cb_mname.Checked = printsettings.Mothername;
                    cb_degname.Checked = printsettings.Degreename;
                    cb_adminno.Checked = printsettings.Adminno;
                    cb_appno.Checked = printsettings.Appno;
                    cb_validity.Checked = printsettings.Validitydate;
                    cb_mobile.Checked = printsettings.MobileNo;
                    cb_mail.Checked = printsettings.Mail;
                    cb_website.Checked = printsettings.Website;
                    cb_year.Checked = printsettings.Batch;
                    cb_seattype.Checked = printsettings.seattype;
                    cb_boarding.Checked = printsettings.Boarding;
                    cb_CommonClgname.Checked = printsettings.Common;
                    cb_alloted.Checked = printsettings.AllotedFee;
                    cb_fine.Checked = printsettings.Fine;
                    cb_balance.Checked = printsettings.Balance;
                    cb_semester.Checked = printsettings.SemYear;
                    cb_previous.Checked = printsettings.Preivous;
                    cb_excess.Checked = printsettings.Excess;
                    cb_total.Checked = printsettings.Total;
                    cb_fineinrow.Checked = printsettings.FineInRow;
                    cb_totalcolumn.Checked = printsettings.TotColumn;
                    cb_concession.Checked = printsettings.Concession;
                    cbFeeAmount.Checked = printsettings.Feeamount;
                    cbDedAmount.Checked = printsettings.DedAmount;
                    cbTotAmount.Checked = printsettings.TotAmount;
                    cbPaidAmount.Checked = printsettings.PaidAmount;
                    cbShowBalOnly.Checked = printsettings.ShowBalOnly;
                    cbCurSem.Checked = printsettings.SemSelect;
                    cb_student.Checked = printsettings.StudentCopy;
                    showdatetime.Checked = printsettings.showDateTime;
                    // Marks the challan file as the one on screen. Because this block runs second,
                    // "2" wins when both files exist.
                    Session["CurrentActive"] = "2";
                    Session["cursem"] = "2";
                }
            }
        }
        catch (Exception ex)
        {
            // Passes the exception text and the current time to storeErrorLog in "file" mode, with
            // the log path under ~/ErrorLog.
            d2.storeErrorLog(ex.ToString() + "   " + DateTime.Now.ToString(), "file", Server.MapPath("~/ErrorLog/sMessage.txt"));
          
        }
    }
    /// <summary>
    /// Fills the college list.
    /// </summary>
    protected void bindcollege()
    {
        // Clearing first keeps repeated calls from adding the same colleges twice.
        ddl_college.Items.Clear();
        // Stays empty unless the session's column_header is exactly "Degree", which adds a filter
        // on course type to the query.
        string columnfield = "";
        if (Session["column_header"] != null)
        {
            string coll = Session["column_header"].ToString();
            if (coll == "Degree")
            {
                // Keeps only courses whose type is not an empty string. The leading space and
                // "and" let it drop straight into the WHERE clause below.
                columnfield = " and course.type<>''";
            }
        }
        // Joins collinfo to degree on college_code and degree to course on course_id. DISTINCT
        // lists a college once even when it has many degrees. isnull turns a null mode into '0',
        // so courses with mode '1', '3', '0' or no mode all qualify.
        string sqlstr = "select distinct collname,degree.college_code from collinfo,degree,course where collinfo.college_code=degree.college_code and  degree.course_id=course.course_id " + columnfield + " and isnull(course.mode,'0') in('1','3','0')";
        ds = d2.select_method_wo_parameter(sqlstr, "Text");
        // When no college matches, the list stays empty, and later code that converts
        // SelectedValue with Convert.ToInt32 gets an empty string.
        if (ds.Tables[0].Rows.Count > 0)
        {
            // Binding to the DataSet uses its first table, whose collname becomes the visible text
            // and college_code becomes the value.
            ddl_college.DataSource = ds;
            ddl_college.DataTextField = "collname";
            ddl_college.DataValueField = "college_code";
            ddl_college.DataBind();
        }
    }
    /// <summary>
    /// Reloads the settings for the newly chosen college, using the same two-file sequence as
    /// Page_Load, including the challan file taking precedence when both exist.
    /// </summary>
    protected void ddl_college_OnselectChange(object sender, EventArgs e)
    {
        // Clearing first means a college with no saved file shows an empty form instead of keeping
        // the previous college's ticks.
        Cleardata();
        // Hidden again until a file for the new college is found.
        div_check.Visible = false;
        if (File.Exists(Server.MapPath("Print/" + Convert.ToInt32(ddl_college.SelectedValue) + "collegeprintsettings.xml")))
        {
            div_check.Visible = true;
            rdo_challan.Checked = false;
            rdo_receipt.Checked = true;
            printsettings.read_print_Settings("Print/" + Convert.ToInt32(ddl_college.SelectedValue) + "collegeprintsettings.xml");
            txt_valid.Text = printsettings.Valuptodate;
            txt_concession.Text = printsettings.Concessionlabelname;
            cb_colgname.Checked = printsettings.Collegename;
            cb_addr1.Checked = printsettings.Address1;
            cb_addr2.Checked = printsettings.Address2;
            cb_addr3.Checked = printsettings.Address3;
            cb_llogo.Checked = printsettings.Leftlogo;
            cb_rlogo.Checked = printsettings.Rightlogo;
            cb_dist.Checked = printsettings.District;
            cb_state.Checked = printsettings.State;
            cb_univ.Checked = printsettings.University;
            cb_time.Checked = printsettings.Time;
            cb_degree.Checked = printsettings.Dgree;
            cb_sem.Checked = printsettings.Semester;
            cb_rollno.Checked = printsettings.Rollno;
            cb_regno.Checked = printsettings.Regno;
            cb_studname.Checked = printsettings.Studname;
            cb_fname.Checked = printsettings.Fathername;
            cb_mname.Checked = printsettings.Mothername;
            cb_degname.Checked = printsettings.Degreename;
            cb_adminno.Checked = printsettings.Adminno;
            cb_appno.Checked = printsettings.Appno;
            cb_validity.Checked = printsettings.Validitydate;
            cb_mobile.Checked = printsettings.MobileNo;
            cb_mail.Checked = printsettings.Mail;
            cb_website.Checked = printsettings.Website;
            cb_year.Checked = printsettings.Batch;
            cb_seattype.Checked = printsettings.seattype;
            cb_boarding.Checked = printsettings.Boarding;
            cb_CommonClgname.Checked = printsettings.Common;
            cb_alloted.Checked = printsettings.AllotedFee;
            cb_fine.Checked = printsettings.Fine;
            cb_balance.Checked = printsettings.Balance;
            cb_semester.Checked = printsettings.SemYear;
            cb_previous.Checked = printsettings.Preivous;
            cb_excess.Checked = printsettings.Excess;
            cb_total.Checked = printsettings.Total;
            cb_fineinrow.Checked = printsettings.FineInRow;
            cb_totalcolumn.Checked = printsettings.TotColumn;
            cb_concession.Checked = printsettings.Concession;
             cbFeeAmount.Checked = printsettings.Feeamount;
            cbDedAmount.Checked = printsettings.DedAmount;
            cbTotAmount.Checked = printsettings.TotAmount;
            cbPaidAmount.Checked = printsettings.PaidAmount;
            cbShowBalOnly.Checked = printsettings.ShowBalOnly;
              cbCurSem.Checked = printsettings.SemSelect;
            cb_student.Checked = printsettings.StudentCopy;
            showdatetime.Checked = printsettings.showDateTime;
            // Receipt file loaded for the new college.
            Session["CurrentActive"] = "1";
            Session["cursem"] = "1";
        }
        // As in Page_Load, this runs even after the receipt block, so a challan file replaces the
        // receipt values just loaded.
        if (File.Exists(Server.MapPath("Print/" + Convert.ToInt32(ddl_college.SelectedValue) + "challanprintsettings.xml")))
        {
            div_check.Visible = true;
            rdo_challan.Checked = true;
            rdo_receipt.Checked = false;
            printsettings.read_print_Settings("Print/" + Convert.ToInt32(ddl_college.SelectedValue) + "challanprintsettings.xml");
            txt_valid.Text = printsettings.Valuptodate;
            txt_concession.Text = printsettings.Concessionlabelname;
            cb_colgname.Checked = printsettings.Collegename;
            cb_addr1.Checked = printsettings.Address1;
            cb_addr2.Checked = printsettings.Address2;
            cb_addr3.Checked = printsettings.Address3;
            cb_llogo.Checked = printsettings.Leftlogo;
            cb_rlogo.Checked = printsettings.Rightlogo;
            cb_dist.Checked = printsettings.District;
            cb_state.Checked = printsettings.State;
            cb_univ.Checked = printsettings.University;
            cb_time.Checked = printsettings.Time;
            cb_degree.Checked = printsettings.Dgree;
            cb_sem.Checked = printsettings.Semester;
            cb_rollno.Checked = printsettings.Rollno;
            cb_regno.Checked = printsettings.Regno;
            cb_studname.Checked = printsettings.Studname;
            cb_fname.Checked = printsettings.Fathername;
            cb_mname.Checked = printsettings.Mothername;
            cb_degname.Checked = printsettings.Degreename;
            cb_adminno.Checked = printsettings.Adminno;
            cb_appno.Checked = printsettings.Appno;
            cb_validity.Checked = printsettings.Validitydate;
            cb_mobile.Checked = printsettings.MobileNo;
            cb_mail.Checked = printsettings.Mail;
            cb_website.Checked = printsettings.Website;
            cb_year.Checked = printsettings.Batch;
            cb_seattype.Checked = printsettings.seattype;
            cb_boarding.Checked = printsettings.Boarding;
            cb_CommonClgname.Checked = printsettings.Common;
            cb_alloted.Checked = printsettings.AllotedFee;
            cb_fine.Checked = printsettings.Fine;
            cb_balance.Checked = printsettings.Balance;
            cb_semester.Checked = printsettings.SemYear;
            cb_previous.Checked = printsettings.Preivous;
            cb_excess.Checked = printsettings.Excess;
            cb_total.Checked = printsettings.Total;
            cb_fineinrow.Checked = printsettings.FineInRow;
            cb_totalcolumn.Checked = printsettings.TotColumn;
            cb_concession.Checked = printsettings.Concession;
            cbFeeAmount.Checked = printsettings.Feeamount;
            cbDedAmount.Checked = printsettings.DedAmount;
            cbTotAmount.Checked = printsettings.TotAmount;
            cbPaidAmount.Checked = printsettings.PaidAmount;
            cbShowBalOnly.Checked = printsettings.ShowBalOnly;
            cbCurSem.Checked = printsettings.SemSelect;
            cb_student.Checked = printsettings.StudentCopy;
            showdatetime.Checked = printsettings.showDateTime;
            // Challan file loaded for the new college.
            Session["CurrentActive"] = "2";
            Session["cursem"] = "2";
        }
    }
    #region Receipt
    /// <summary>
    /// Shows only the receipt file for the selected college. The radio buttons are left alone,
    /// because the user's click has already set them.
    /// </summary>
    protected void rdo_receipt_OnCheckedChanged(object sender, EventArgs e)
    {
        // Clears first, so if no receipt file exists the form is left blank. In that case the
        // session markers keep whatever value they had before.
        Cleardata();
        div_check.Visible = false;
        if (File.Exists(Server.MapPath("Print/" + Convert.ToInt32(ddl_college.SelectedValue) + "collegeprintsettings.xml")))
        {
            div_check.Visible = true;
            // Reads the receipt file even when a challan file also exists, which is how the user
            // reaches receipt settings that Page_Load hid behind the challan file.
            printsettings.read_print_Settings("Print/" + Convert.ToInt32(ddl_college.SelectedValue) + "collegeprintsettings.xml");
            txt_valid.Text = printsettings.Valuptodate;
            txt_concession.Text = printsettings.Concessionlabelname;
            cb_colgname.Checked = printsettings.Collegename;
            cb_addr1.Checked = printsettings.Address1;
            cb_addr2.Checked = printsettings.Address2;
            cb_addr3.Checked = printsettings.Address3;
            cb_llogo.Checked = printsettings.Leftlogo;
            cb_rlogo.Checked = printsettings.Rightlogo;
            cb_dist.Checked = printsettings.District;
            cb_state.Checked = printsettings.State;
            cb_univ.Checked = printsettings.University;
            cb_time.Checked = printsettings.Time;
            cb_degree.Checked = printsettings.Dgree;
            cb_sem.Checked = printsettings.Semester;
            cb_rollno.Checked = printsettings.Rollno;
            cb_regno.Checked = printsettings.Regno;
            cb_studname.Checked = printsettings.Studname;
            cb_fname.Checked = printsettings.Fathername;
            cb_mname.Checked = printsettings.Mothername;
            cb_degname.Checked = printsettings.Degreename;
            cb_adminno.Checked = printsettings.Adminno;
            cb_appno.Checked = printsettings.Appno;
            cb_validity.Checked = printsettings.Validitydate;
            cb_mobile.Checked = printsettings.MobileNo;
            cb_mail.Checked = printsettings.Mail;
            cb_website.Checked = printsettings.Website;
            cb_year.Checked = printsettings.Batch;
            cb_seattype.Checked = printsettings.seattype;
            cb_boarding.Checked = printsettings.Boarding;
            cb_CommonClgname.Checked = printsettings.Common;
            cb_alloted.Checked = printsettings.AllotedFee;
            cb_fine.Checked = printsettings.Fine;
            cb_balance.Checked = printsettings.Balance;
            cb_semester.Checked = printsettings.SemYear;
            cb_previous.Checked = printsettings.Preivous;
            cb_excess.Checked = printsettings.Excess;
            cb_total.Checked = printsettings.Total;
            cb_fineinrow.Checked = printsettings.FineInRow;
            cb_totalcolumn.Checked = printsettings.TotColumn;
            cb_concession.Checked = printsettings.Concession;
            cbFeeAmount.Checked = printsettings.Feeamount;
            cbDedAmount.Checked = printsettings.DedAmount;
            cbTotAmount.Checked = printsettings.TotAmount;
            cbPaidAmount.Checked = printsettings.PaidAmount;
            cbShowBalOnly.Checked = printsettings.ShowBalOnly;
            cbCurSem.Checked = printsettings.SemSelect;
            cb_student.Checked = printsettings.StudentCopy;
            showdatetime.Checked = printsettings.showDateTime;
            // Receipt settings are now on screen.
            Session["CurrentActive"] = "1";
            Session["cursem"] = "1";
        }
    }
    #endregion

    #region Challan
    /// <summary>
    /// Challan counterpart of rdo_receipt_OnCheckedChanged. It clears the form and loads only the
    /// challan file, leaving the radio buttons as the click set them.
    /// </summary>
    protected void rdo_challan_OnCheckedChanged(object sender, EventArgs e)
    {
        // Without this, switching to a college or type that has no challan file would leave the
        // receipt ticks showing.
        Cleardata();
        div_check.Visible = false;
        if (File.Exists(Server.MapPath("Print/" + Convert.ToInt32(ddl_college.SelectedValue) + "challanprintsettings.xml")))
        {
            div_check.Visible = true;
            printsettings.read_print_Settings("Print/" + Convert.ToInt32(ddl_college.SelectedValue) + "challanprintsettings.xml");
            txt_valid.Text = printsettings.Valuptodate;
            txt_concession.Text = printsettings.Concessionlabelname;
            cb_colgname.Checked = printsettings.Collegename;
            cb_addr1.Checked = printsettings.Address1;
            cb_addr2.Checked = printsettings.Address2;
            cb_addr3.Checked = printsettings.Address3;
            cb_llogo.Checked = printsettings.Leftlogo;
            cb_rlogo.Checked = printsettings.Rightlogo;
            cb_dist.Checked = printsettings.District;
            cb_state.Checked = printsettings.State;
            cb_univ.Checked = printsettings.University;
            cb_time.Checked = printsettings.Time;
            cb_degree.Checked = printsettings.Dgree;
            cb_sem.Checked = printsettings.Semester;
            cb_rollno.Checked = printsettings.Rollno;
            cb_regno.Checked = printsettings.Regno;
            cb_studname.Checked = printsettings.Studname;
            cb_fname.Checked = printsettings.Fathername;
            cb_mname.Checked = printsettings.Mothername;
            cb_degname.Checked = printsettings.Degreename;
            cb_adminno.Checked = printsettings.Adminno;
            cb_appno.Checked = printsettings.Appno;
            cb_validity.Checked = printsettings.Validitydate;
            cb_mobile.Checked = printsettings.MobileNo;
            cb_mail.Checked = printsettings.Mail;
            cb_website.Checked = printsettings.Website;
            cb_year.Checked = printsettings.Batch;
            cb_seattype.Checked = printsettings.seattype;
            cb_boarding.Checked = printsettings.Boarding;
            cb_CommonClgname.Checked = printsettings.Common;
            cb_alloted.Checked = printsettings.AllotedFee;
            cb_fine.Checked = printsettings.Fine;
            cb_balance.Checked = printsettings.Balance;
            cb_semester.Checked = printsettings.SemYear;
            cb_previous.Checked = printsettings.Preivous;
            cb_excess.Checked = printsettings.Excess;
            cb_total.Checked = printsettings.Total;
            cb_fineinrow.Checked = printsettings.FineInRow;
            cb_totalcolumn.Checked = printsettings.TotColumn;
            cb_concession.Checked = printsettings.Concession;
            cbFeeAmount.Checked = printsettings.Feeamount;
            cbDedAmount.Checked = printsettings.DedAmount;
            cbTotAmount.Checked = printsettings.TotAmount;
            cbPaidAmount.Checked = printsettings.PaidAmount;
            cbShowBalOnly.Checked = printsettings.ShowBalOnly;
            cbCurSem.Checked = printsettings.SemSelect;
            cb_student.Checked = printsettings.StudentCopy;
            showdatetime.Checked = printsettings.showDateTime;
            // Challan settings are now on screen.
            Session["CurrentActive"] = "2";
            Session["cursem"] = "2";
        }
    }
    #endregion
    /// <summary>
    /// Resets every control the load handlers fill: the two text boxes become empty and each
    /// checkbox is unchecked. It does not touch div_check, the radio buttons or the session
    /// markers, so each caller sets those itself.
    /// </summary>
    protected void Cleardata()
    {
        txt_valid.Text = "";
        cb_colgname.Checked = false;
        cb_addr1.Checked = false;
        cb_addr2.Checked = false;
        cb_addr3.Checked = false;
        cb_llogo.Checked = false;
        cb_rlogo.Checked = false;
        cb_dist.Checked = false;
        cb_state.Checked = false;
        cb_univ.Checked = false;
        cb_time.Checked = false;
        cb_degree.Checked = false;
        cb_sem.Checked = false;
        cb_rollno.Checked = false;
        cb_regno.Checked = false;
        cb_studname.Checked = false;
        cb_fname.Checked = false;
        cb_mname.Checked = false;
        cb_degname.Checked = false;
        cb_adminno.Checked = false;
        cb_appno.Checked = false;
        cb_validity.Checked = false;
        cb_mobile.Checked = false;
        cb_mail.Checked = false;
        cb_website.Checked = false;
        cb_seattype.Checked = false;
        cb_boarding.Checked = false;
        cb_year.Checked = false;
        cb_CommonClgname.Checked = false;
        cb_alloted.Checked = false;
        cb_fine.Checked = false;
        cb_balance.Checked = false;
        cb_semester.Checked = false;
        cb_previous.Checked = false;
        cb_excess.Checked = false;
        cb_total.Checked = false;
        cb_fineinrow.Checked = false;
        cb_totalcolumn.Checked = false;
        cb_concession.Checked = false;
        txt_concession.Text = "";
        cbFeeAmount.Checked = false;
        cbDedAmount.Checked = false;
        cbTotAmount.Checked = false;
        cbPaidAmount.Checked = false;
        cbShowBalOnly.Checked = false;
        cbCurSem.Checked = false;
        showdatetime.Checked = false;
        cb_student.Checked = false;
    }
    /// <summary>
    /// A receipt save writes the CRSettings.aspx row, the FeeCollect.aspx row, the XML file and the
    /// saveprintsetting call. A challan save writes the CRSettings.aspx row, its XML file and
    /// the saveprintsetting1 call.
    /// </summary>
    protected void btnsave_OnClick(object sender, EventArgs e)
    {
        // Everything in the save is inside this try, so a failure at any step skips the success
        // message and goes to the catch below.
        try
        {
            // Only the receipt radio button is tested. Any other state, including neither button
            // being checked, saves as a challan.
            if (rdo_receipt.Checked == true)                    //Receipt
            {
                // Two statements in one batch come back as two tables: Tables[0] for the
                // Print_Master_Setting rows and Tables[1] for the CRSettings.aspx rows. Only
                // Tables[0] is looked at below.
                string existquery = "Select * from Print_Master_Setting where college_code = '" + Convert.ToInt32(ddl_college.SelectedValue) + "'";
                existquery += ";select * from New_Print_Master_Setting where collegeCode = '" + Convert.ToInt32(ddl_college.SelectedValue) + "' and PageFrom='CRSettings.aspx'";
                // Clears the old contents before the assignment on the next line replaces ds with
                // the new result.
                ds.Clear();
                ds = d2.select_method_wo_parameter(existquery, "text");
                // Both branches call the same two methods in the same order, so the row count does
                // not change what gets written.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    // Writes the full CRSettings.aspx row first, then the shorter FeeCollect.aspx
                    // row. A receipt save touches both page rows.
                    print_settings_update_CRsettings();
                    print_settings_update();
                }
                else
                {
                    print_settings_update_CRsettings();
                    print_settings_update();
                }

                // This writes the receipt file from the printsettings field, which takes the values
                // on screen first.
                ScreenToSettings("collegeprintsettings.xml");
                // _write is given no path, so it relies on the state ScreenToSettings just placed
                // in printsettings. Swapping these two calls would write out values read earlier
                // rather than the ones on screen.
                printsettings._write();
                // The college code is passed as an int, followed by the flags in this method's own
                // parameter order, which differs from the SQL column order. For example,
                // cb_validity and cb_colgname come after cb_appno here, and the fee-column
                // checkboxes are not passed.
                c2fn.saveprintsetting(Convert.ToInt32(ddl_college.SelectedValue), txt_valid.Text, cb_addr1.Checked, cb_addr2.Checked, cb_addr3.Checked, cb_llogo.Checked, cb_rlogo.Checked, cb_dist.Checked, cb_state.Checked, cb_univ.Checked, cb_time.Checked, cb_degree.Checked, cb_sem.Checked, cb_rollno.Checked, cb_regno.Checked, cb_studname.Checked, cb_fname.Checked, cb_mname.Checked, cb_degname.Checked, cb_adminno.Checked, cb_appno.Checked, cb_validity.Checked, cb_colgname.Checked, cb_year.Checked, cb_seattype.Checked, cb_boarding.Checked, cb_mobile.Checked, cb_mail.Checked, cb_website.Checked, cb_CommonClgname.Checked, txt_concession.Text, cb_student.Checked, common.GetModuleName(), showdatetime.Checked);
                
                // Reached only when the database writes, the file write and the save call have all
                // completed without an exception.
                lbl_alert.Visible = true;
                div_check.Visible = true;
                lbl_alert.Text = "Saved Successfully";
            }

            else                                                //Challan

            {
                // A challan save checks and writes only the CRSettings.aspx row. The
                // FeeCollect.aspx row and the Print_Master_Setting table are not touched on this
                // path.
                string existquery = "Select * from New_Print_Master_Setting where collegeCode = '" + Convert.ToInt32(ddl_college.SelectedValue) + "' and PageFrom='CRSettings.aspx'";
                ds.Clear();
                ds = d2.select_method_wo_parameter(existquery, "text");
                // As with receipts, both branches do the same thing whether or not a row already
                // exists.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    print_settings_update_CRsettings();                    
                }
                else
                {
                    print_settings_update_CRsettings();                    
                }

                // Same file-then-write sequence as the receipt branch, pointed at the challan file
                // name.
                ScreenToSettings("challanprintsettings.xml");
                printsettings._write();
                // Takes the same argument list as the receipt call. Only the method called differs
                // between the two save kinds.
                c2fn.saveprintsetting1(Convert.ToInt32(ddl_college.SelectedValue), txt_valid.Text, cb_addr1.Checked, cb_addr2.Checked, cb_addr3.Checked, cb_llogo.Checked, cb_rlogo.Checked, cb_dist.Checked, cb_state.Checked, cb_univ.Checked, cb_time.Checked, cb_degree.Checked, cb_sem.Checked, cb_rollno.Checked, cb_regno.Checked, cb_studname.Checked, cb_fname.Checked, cb_mname.Checked, cb_degname.Checked, cb_adminno.Checked, cb_appno.Checked, cb_validity.Checked, cb_colgname.Checked, cb_year.Checked, cb_seattype.Checked, cb_boarding.Checked, cb_mobile.Checked, cb_mail.Checked, cb_website.Checked, cb_CommonClgname.Checked, txt_concession.Text, cb_student.Checked,common.GetModuleName(), showdatetime.Checked);
                lbl_alert.Visible = true;
                div_check.Visible = true;
                lbl_alert.Text = "Saved Successfully";
            }


        }



        catch (Exception ex)
        {
            // A failed save is logged and reported in place of the success message.
            d2.storeErrorLog(ex.ToString() + "   " + DateTime.Now.ToString(), "file", Server.MapPath("~/ErrorLog/sMessage.txt"));
            // Writes completed before the failure, such as the delete and insert of the
            // CRSettings.aspx row, are not undone here.
            Alert("Not Saved");
        }
    }
    #region DataBase Update
    /// <summary>
    /// Replaces this college's CRSettings.aspx row in New_Print_Master_Setting with one built from
    /// the current screen. It deletes first and then inserts, so repeated saves through this method
    /// leave one such row per college.
    /// </summary>
    protected void print_settings_update_CRsettings()
    {
        StringBuilder stbuild = new StringBuilder();
        StringBuilder stbuild1 = new StringBuilder();
        // The 46 column names must stay in the same order as the 46 values in flg_modified,
        // because the insert pairs them by position alone. Adding a checkbox means adding it at
        // the same position in both lists.
        string[] flag_columns = new string[] { "Validitydate", "CollegeName", "Collegeaddress1", "Collegeaddress2", "Collegeaddress3", "Collegeleftlogo", "Collegerightlogo", "District", "State", "University", "Time", "Dgree", "Semester", "Rollno", "Regno", "Studname", "Fathername", "Mothername", "Degreename", "Adminno", "appno", "year", "seattype", "Boarding", "MobileNo", "Mail", "Website", "CommonseatType", "AllotedFee", "Fine", "Balance", "SemYear", "Preivous", "Excess", "Total", "FineInRow", "TotColumn", "Concession", "Student_Copy", "FeeAmount", "DedAmount", "TotAmount", "PaidAmount", "ShowBalOnly", "SemSelect", "dateTime" };

        string columns = "";
        // The first value is the validity text with single quotes doubled. For example, Jan's
        // becomes 'Jan''s'. Every later value is a checkbox written as '0' or '1'.
        // cb_CommonClgname fills the CommonseatType column, and cbCurSem fills SemSelect.
        string flg_modified = "'" + txt_valid.Text.Replace("'", "''") + "','" + (cb_colgname.Checked == false ? "0" : "1") + "','" + (cb_addr1.Checked == false ? "0" : "1") + "','" + (cb_addr2.Checked == false ? "0" : "1") + "','" + (cb_addr3.Checked == false ? "0" : "1") + "','" + (cb_llogo.Checked == false ? "0" : "1") + "','" + (cb_rlogo.Checked == false ? "0" : "1") + "','" + (cb_dist.Checked == false ? "0" : "1") + "','" + (cb_state.Checked == false ? "0" : "1") + "','" + (cb_univ.Checked == false ? "0" : "1") + "','" + (cb_time.Checked == false ? "0" : "1") + "','" + (cb_degree.Checked == false ? "0" : "1") + "','" + (cb_sem.Checked == false ? "0" : "1") + "','" + (cb_rollno.Checked == false ? "0" : "1") + "','" + (cb_regno.Checked == false ? "0" : "1") + "','" + (cb_studname.Checked == false ? "0" : "1") + "','" + (cb_fname.Checked == false ? "0" : "1") + "','" + (cb_mname.Checked == false ? "0" : "1") + "','" + (cb_degname.Checked == false ? "0" : "1") + "','" + (cb_adminno.Checked == false ? "0" : "1") + "','" + (cb_appno.Checked == false ? "0" : "1") + "','" + (cb_year.Checked == false ? "0" : "1") + "','" + (cb_seattype.Checked == false ? "0" : "1") + "','" + (cb_boarding.Checked == false ? "0" : "1") + "','" + (cb_mobile.Checked == false ? "0" : "1") + "','" + (cb_mail.Checked == false ? "0" : "1") + "','" + (cb_website.Checked == false ? "0" : "1") + "','" + (cb_CommonClgname.Checked == false ? "0" : "1") + "','" + (cb_alloted.Checked == false ? "0" : "1") + "','" + (cb_fine.Checked == false ? "0" : "1") + "','" + (cb_balance.Checked == false ? "0" : "1") + "','" + (cb_semester.Checked == false ? "0" : "1") + "','" + (cb_previous.Checked == false ? "0" : "1") + "','" + (cb_excess.Checked == false ? "0" : "1") + "','" + (cb_total.Checked == false ? "0" : "1") + "','" + (cb_fineinrow.Checked == false ? "0" : "1") + "','" + (cb_totalcolumn.Checked == false ? "0" : "1") + "','" + (cb_concession.Checked == false ? "0" : "1") + "','" + (cb_student.Checked == false ? "0" : "1") + "','" + (cbFeeAmount.Checked == false ? "0" : "1") + "','" + (cbDedAmount.Checked == false ? "0" : "1") + "','" + (cbTotAmount.Checked == false ? "0" : "1") + "','" + (cbPaidAmount.Checked == false ? "0" : "1") + "','" + (cbShowBalOnly.Checked == false ? "0" : "1") + "','" + (cbCurSem.Checked == false ? "0" : "1") + "','" + (showdatetime.Checked == false ? "0" : "1") + "'";
        
        // Joins the names with commas and no trailing comma. For example, the first three names
        // become "Validitydate,CollegeName,Collegeaddress1".
        for (int i = 0; i < flag_columns.Length; i++)
        {
            if (i != 0)
                columns += ",";
            columns += flag_columns[i];
        }

        // The code is quoted as text, with any single quote doubled, to match how collegecode is
        // compared in the delete.
        string collegeCode = ddl_college.SelectedValue.Replace("'", "''");

            // The delete has to come before the insert. In the other order, the new row would be
            // removed along with the old one.
            stbuild1 = stbuild1.Append("delete from New_Print_Master_Setting where collegecode='" + collegeCode + "' and PageFrom='CRSettings.aspx'");
            // The builder has just been given text, so this test always passes and the delete
            // always runs.
            if (stbuild1.ToString() != "")
                d2.update_method_wo_parameter(stbuild1.ToString(), "Text");

            // The insert adds collegeCode and the fixed page name after the 46 flag columns, in
            // the same order as in the value list.
            stbuild = stbuild.Append("insert into New_Print_Master_Setting(" + columns + ",collegeCode,pageFrom) values(" + flg_modified + ",'" + collegeCode + "','CRSettings.aspx')");
            if (stbuild.ToString() != "")
                d2.update_method_wo_parameter(stbuild.ToString(), "Text");

    }

    /// <summary>
    /// Writes the 27-column subset used for the FeeCollect.aspx page row: the validity text plus 26
    /// checkbox flags, in the same order as the first 27 entries of the CRSettings.aspx list. Only
    /// the receipt save calls it.
    /// </summary>
    protected void print_settings_update()
    {
        StringBuilder stbuild = new StringBuilder();
        StringBuilder stbuild1 = new StringBuilder();
        // The names must match flg_modified one for one. Both lists have 27 entries.
        string columns = "Validitydate,CollegeName,Collegeaddress1,Collegeaddress2,Collegeaddress3,Collegeleftlogo,Collegerightlogo,District,State,University,Time,Dgree,Semester,Rollno,Regno,Studname,Fathername,Mothername,Degreename,Adminno,appno,year,seattype,Boarding,MobileNo,Mail,Website";
        string flg_modified = "'" + txt_valid.Text.Replace("'", "''") + "','" + (cb_colgname.Checked == false ? "0" : "1") + "','" + (cb_addr1.Checked == false ? "0" : "1") + "','" + (cb_addr2.Checked == false ? "0" : "1") + "','" + (cb_addr3.Checked == false ? "0" : "1") + "','" + (cb_llogo.Checked == false ? "0" : "1") + "','" + (cb_rlogo.Checked == false ? "0" : "1") + "','" + (cb_dist.Checked == false ? "0" : "1") + "','" + (cb_state.Checked == false ? "0" : "1") + "','" + (cb_univ.Checked == false ? "0" : "1") + "','" + (cb_time.Checked == false ? "0" : "1") + "','" + (cb_degree.Checked == false ? "0" : "1") + "','" + (cb_sem.Checked == false ? "0" : "1") + "','" + (cb_rollno.Checked == false ? "0" : "1") + "','" + (cb_regno.Checked == false ? "0" : "1") + "','" + (cb_studname.Checked == false ? "0" : "1") + "','" + (cb_fname.Checked == false ? "0" : "1") + "','" + (cb_mname.Checked == false ? "0" : "1") + "','" + (cb_degname.Checked == false ? "0" : "1") + "','" + (cb_adminno.Checked == false ? "0" : "1") + "','" + (cb_appno.Checked == false ? "0" : "1") + "','" + (cb_year.Checked == false ? "0" : "1") + "','" + (cb_seattype.Checked == false ? "0" : "1") + "','" + (cb_boarding.Checked == false ? "0" : "1") + "','" + (cb_mobile.Checked == false ? "0" : "1") + "','" + (cb_mail.Checked == false ? "0" : "1") + "','" + (cb_website.Checked == false ? "0" : "1") + "'";

        // Quoted and escaped the same way as in print_settings_update_CRsettings.
        string collegeCode = ddl_college.SelectedValue.Replace("'", "''");

        // Adds a FeeCollect.aspx row for the college. No delete runs first in this method.
        stbuild = stbuild.Append("insert into New_Print_Master_Setting(" + columns + ",collegeCode,pageFrom) values(" + flg_modified + ",'" + collegeCode + "','FeeCollect.aspx')");
        if (stbuild.ToString() != "")
            d2.update_method_wo_parameter(stbuild.ToString(), "Text");
        // Then sends an update of the college's FeeCollect.aspx rows, with the same column list
        // and values placed in parentheses on each side of the equals sign.
        stbuild1 = stbuild1.Append("update New_Print_Master_Setting set (" + columns + ") = (" + flg_modified + ") where collegecode='" + collegeCode + "' and PageFrom='FeeCollect.aspx'");
        if (stbuild1.ToString() != "")
            d2.update_method_wo_parameter(stbuild1.ToString(), "Text");

    }


    /// <summary>
    /// Reads the print_master_setting row for one college and form name, converts its flag columns
    /// to integers, and hands a parameter table to the print_history_insert stored procedure
    /// through d2.insert_method.
    /// </summary>
    public void print_settings_update_history(string pagename, string collegecode)
    {
        // Created here and never read from a file, so the header and footer values taken from it
        // below come from its initial state.
        ReceiptSettings settings = new ReceiptSettings();
        Hashtable print_hash = new Hashtable();

        int update_university = 0;
        int update_dist = 0;
        int update_state = 0;
        int update_Left_logo = 0;
        int update_Right_logo = 0;
        int update_addr1 = 0;
        int update_addr2 = 0;
        int update_addr3 = 0;
        
        int update_degree = 0;
        int update_sem = 0;
        int update_rollno = 0;
        int update_regno = 0;
        int update_studname = 0;
        int update_fathername = 0;
        int update_mothername = 0;
        int update_degname = 0;
        int update_adminno = 0;
        int update_appno = 0;
        int update_validitydate = 0;
        int update_colgname = 0;
        int update_year = 0;
        int update_seattype = 0;
        int update_mobile = 0;
        int update_mail = 0;
        int update_website = 0;
        //grid1
        string column_header = "";
        //grid2
        int concession = 0;
        int header = 0;
        int footer = 0;


        // Null arguments become empty strings, and single quotes are doubled, before both values
        // go into the query as quoted text.
        string query = "Select * from print_master_setting where college_code = '" + (collegecode ?? "").Replace("'", "''") + "' and Form_Name='" + (pagename ?? "").Replace("'", "''") + "' ";

        DataSet ds_query = d2.select_method_wo_parameter(query, "text");
        // When no row matches, nothing is read and no history call is made.
        if (ds_query.Tables[0].Rows.Count > 0)
        {
            // Each flag column is turned into text and then into an int. An empty or DBNull column
            // gives "" and Convert.ToInt32 throws, and with no catch in this method the exception
            // goes to the caller.
            update_university = Convert.ToInt32(ds_query.Tables[0].Rows[0]["University"].ToString());
            update_dist = Convert.ToInt32(ds_query.Tables[0].Rows[0]["District"].ToString());
            update_state = Convert.ToInt32(ds_query.Tables[0].Rows[0]["State"].ToString());
            update_Left_logo = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Left_Logo"].ToString());
            update_Right_logo = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Right_Logo"].ToString());
            update_addr1 = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Address1"].ToString());
            update_addr2 = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Address2"].ToString());
            update_addr3 = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Address3"].ToString());
            //Receipt
            update_degree = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Degree"].ToString());
            update_sem = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Semester"].ToString());
            update_rollno = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Roll_No"].ToString());
            update_regno = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Reg_No"].ToString());
            update_studname = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Student_Name_"].ToString());
            update_fathername = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Father_Name"].ToString());
            update_mothername = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Mother_Name"].ToString());
            update_degname = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Degree_Name"].ToString());
            update_adminno = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Admin_No"].ToString());
            update_appno = Convert.ToInt32(ds_query.Tables[0].Rows[0]["App_No"].ToString());
            update_validitydate = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Valid_Date"].ToString());
            update_colgname = Convert.ToInt32(ds_query.Tables[0].Rows[0]["CollegeName"].ToString());
            update_year = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Year"].ToString());
            update_seattype = Convert.ToInt32(ds_query.Tables[0].Rows[0]["seattype"].ToString());
            update_mobile = Convert.ToInt32(ds_query.Tables[0].Rows[0]["MobileNo"].ToString());
            update_mail = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Email"].ToString());
            update_website = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Website"].ToString());

            //grid2
            // The settings object is new and unread, so the header and footer values taken from it
            // are its defaults rather than anything loaded from a file.
            header = settings.readheader;
            footer = settings.readfooter;
            // The concession value comes from the Category column of the same row.
            concession = Convert.ToInt32(ds_query.Tables[0].Rows[0]["Category"].ToString());

            //inserting into common history table
            print_hash.Add("column_header", column_header);
            // Both the column_header and grip1_value keys get the same empty string declared
            // above.
            print_hash.Add("grip1_value", column_header);
            print_hash.Add("collegecode", collegecode);
            print_hash.Add("header", header);
            print_hash.Add("footer", footer);
            print_hash.Add("concession", concession);
            // The session value is passed as stored, without conversion, and is null when no
            // usercode is set.
            print_hash.Add("user_code", Session["usercode"]);
            print_hash.Add("Pagename", pagename);
            // The batch, boarding, seat-type, receipt-year, category and date entries are all sent
            // as empty strings.
            print_hash.Add("batch_year", "");
            print_hash.Add("boarding_stud", "");
            print_hash.Add("seattype", "");
            print_hash.Add("receipt_year", "");
            print_hash.Add("category_name", "");
            print_hash.Add("t_date", "");
            // Only the "sp" mode and the print_history_insert name are given here, and the
            // hashtable keys above are what the call receives as its values.
            d2.insert_method("print_history_insert", print_hash, "sp");

        }
    }

    #endregion
}
