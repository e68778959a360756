/*
 * Sets up the CRSettings page object and builds its whole control tree. The constructor loads the
 * page's shared string resource once into a static field, and FrameworkInitialize points the page
 * at it before building the tree, because long fixed runs of markup are taken as slices of that
 * resource. The tree builder adds the leading markup, the server form and the closing tags. The
 * form builder adds a script manager, a college row with receipt and challan choices, a grid of
 * setting check boxes, save and exit buttons, an alert label and further sections. Two handlers
 * show the page-size controls as formats are picked.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using AjaxControlToolkit;
    
    
    public partial class financemod_crsettings_aspx : CRSettings, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance in the process; once true, later constructions skip the read
        /// and reuse the stored resource.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The resource object read by the first instance and handed to each page in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// The app-relative path is set on every construction, while ReadStringResource runs only
        /// while the static flag is false, so the resource is read once and then reused.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public financemod_crsettings_aspx() {
            this.AppRelativeVirtualPath = "~/FinanceMod/CRSettings.aspx";
            if ((global::ASP.financemod_crsettings_aspx.@__initialized == false)) {
                global::ASP.financemod_crsettings_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.financemod_crsettings_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer must be set before the tree is built, because every
            // CreateResourceBasedLiteralControl call reads its markup through it;
            // base.FrameworkInitialize runs first so the framework's own setup is done before any
            // control is added.
            this.SetStringResourcePointer(global::ASP.financemod_crsettings_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Builds every control of the page once: the markup around the server form, then the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(financemod_crsettings_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each resource literal takes an offset and a length into that resource. The slices
            // follow one another in markup order: 0+3137 gives 3137 for the form's first slice,
            // 3137+360 gives 3497 for the check grid, then 3681 and 4018, so a change in one
            // length moves every later offset.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 3137, true));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.ScriptManager @__ctrl1 = new System.Web.UI.ScriptManager();
            // The script manager is added before the update panel and the calendar and popup
            // extenders, which need one on the page to send their client scripts.
            this.ScriptManager1 = @__ctrl1;
            @__ctrl1.ID = "ScriptManager1";
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3137, 360, true));
            // Assigning inside the call stores the field and adds the label in one step. Every
            // label and check box below is added the same way, so each field is set before its
            // control joins the form.
            @__parser.AddParsedSubObject(this.lbl_college = this.CreateLabel("lbl_college", "College"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlddl_college());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlrdo_receipt());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlrdo_challan());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControldiv_check());
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4018, 6575, true));
            @__parser.AddParsedSubObject(this.@__BuildControlbtn_save());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlbtn_exit());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            // The alert starts hidden and keeps no view state, so any text or visibility set on
            // one request is dropped by the next postback, and the label is hidden again unless
            // that request shows it.
            @__parser.AddParsedSubObject(this.lbl_alert = this.CreateLabel("lbl_alert", ""));
            this.lbl_alert.CssClass = "alertlabel";
            this.lbl_alert.Visible = false;
            this.lbl_alert.EnableViewState = false;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </center>\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControldiv_challan());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </center>\r\n        "));
            @__parser.AddParsedSubObject(this.BuildControl_pop_hdrsettings());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.BuildControl_pop_chlprint());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The page's skin is applied before ID and Text, so the given text wins over any skin
        /// Text.
        /// </summary>
        private Label CreateLabel(string id, string text) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.Text = text;
            return label;
        }
        
        /// <summary>
        /// Adds the controls as the cells of a table whose first cell is open, four to a row.
        /// </summary>
        private void AddCells(System.Web.UI.IParserAccessor @__parser, params Control[] controls) {
            // The caller must have opened the first cell and must close the last. Only later
            // controls get a separator. For six controls, index 0 adds none and indexes 1 to 3
            // each add a cell break. Index 4 closes the row and opens a new one, since 4 % 4 is 0,
            // and index 5 adds a cell break, giving rows of four and two. An empty array adds
            // nothing.
            for (int index = 0; index < controls.Length; index++) {
                if (index > 0) {
                    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(index % 4 == 0 ? "</td></tr>\r\n<tr><td>" : "</td><td>"));
                }
                @__parser.AddParsedSubObject(controls[index]);
            }
        }
        
        private DropDownList @__BuildControlddl_college() {
            DropDownList list = new DropDownList();
            this.ddl_college = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddl_college";
            list.CssClass = "textbox textbox1 ddlheight2";
            list.AutoPostBack = true;
            list.SelectedIndexChanged += new EventHandler(this.ddl_college_OnselectChange);
            return list;
        }
        
        /// <summary>
        /// Both radio buttons share the group name print, so the browser lets only one be ticked,
        /// and Receipt starts ticked. Each posts back on change to its own handler; a switch
        /// changes both buttons, so one postback can raise CheckedChanged on each.
        /// </summary>
        private RadioButton @__BuildControlrdo_receipt() {
            RadioButton radio = new RadioButton();
            this.rdo_receipt = radio;
            radio.ApplyStyleSheetSkin(this);
            radio.ID = "rdo_receipt";
            radio.Text = "Receipt";
            radio.GroupName = "print";
            radio.Checked = true;
            radio.AutoPostBack = true;
            radio.CheckedChanged += new EventHandler(this.rdo_receipt_OnCheckedChanged);
            return radio;
        }
        
        private RadioButton @__BuildControlrdo_challan() {
            RadioButton radio = new RadioButton();
            this.rdo_challan = radio;
            radio.ApplyStyleSheetSkin(this);
            radio.ID = "rdo_challan";
            radio.Text = "Challan";
            radio.GroupName = "print";
            radio.AutoPostBack = true;
            radio.CheckedChanged += new EventHandler(this.rdo_challan_OnCheckedChanged);
            return radio;
        }
        
        /// <summary>
        /// Called with the update panel's template container rather than the page, so the label,
        /// date box and calendar become children of that container and are redrawn by the panel's
        /// partial postbacks. The calendar finds its box by the string txt_valid, so that ID and
        /// TargetControlID must stay equal.
        /// </summary>
        private void @__BuildControl__controlvalid(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.valid = this.CreateLabel("valid", "Valid Upto"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            TextBox textBox = new TextBox();
            this.txt_valid = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_valid";
            textBox.CssClass = "textbox textbox1 txtheight1";
            @__parser.AddParsedSubObject(textBox);
            CalendarExtender extender = new CalendarExtender();
            this.CalendarExtender1 = extender;
            extender.ID = "CalendarExtender1";
            extender.TargetControlID = "txt_valid";
            @__parser.AddParsedSubObject(extender);
        }
        
        private System.Web.UI.UpdatePanel @__BuildControlUpdp_date() {
            System.Web.UI.UpdatePanel @__ctrl = new System.Web.UI.UpdatePanel();
            this.Updp_date = @__ctrl;
            // The template is only stored here; the three controls and their fields exist once the
            // panel instantiates it, not when this method returns.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__controlvalid));
            @__ctrl.ID = "Updp_date";
            return @__ctrl;
        }
        
        /// <summary>
        /// The check boxes of the settings file, in the order of the code-behind's declarations, then
        /// the receipt options.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_check() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_check = @__ctrl;
            @__ctrl.ID = "div_check";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening resource slice starts the table before the Header caption. Each later
            // group closes the open cell and row, adds a caption row, and opens one cell for
            // AddCells to fill.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3497, 184, true));
            @__parser.AddParsedSubObject(this.lbl_header = this.CreateLabel("lbl_header", "Header"));
            this.lbl_header.CssClass = "grouplabel";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n<tr><td>"));
            // Twenty-nine cells make seven full rows and one row of a single cell. The date panel
            // is at index 24, and 24 % 4 is 0, so it opens a new row right after Validity ends the
            // sixth; Common College Name, at index 28, sits alone in the last row.
            this.AddCells(@__parser,
                this.cb_colgname = this.CreateCheckBox("cb_colgname", "College Name"),
                this.cb_addr1 = this.CreateCheckBox("cb_addr1", "Address1"),
                this.cb_addr2 = this.CreateCheckBox("cb_addr2", "Address2"),
                this.cb_addr3 = this.CreateCheckBox("cb_addr3", "Address3"),
                this.cb_dist = this.CreateCheckBox("cb_dist", "District"),
                this.cb_state = this.CreateCheckBox("cb_state", "State"),
                this.cb_univ = this.CreateCheckBox("cb_univ", "University"),
                this.cb_time = this.CreateCheckBox("cb_time", "Time"),
                this.cb_degree = this.CreateCheckBox("cb_degree", "Degree"),
                this.cb_sem = this.CreateCheckBox("cb_sem", "Semester"),
                this.cb_rollno = this.CreateCheckBox("cb_rollno", "Roll No"),
                this.cb_regno = this.CreateCheckBox("cb_regno", "Reg No"),
                this.cb_appno = this.CreateCheckBox("cb_appno", "Application No"),
                this.cb_llogo = this.CreateCheckBox("cb_llogo", "Left Logo"),
                this.cb_rlogo = this.CreateCheckBox("cb_rlogo", "Right Logo"),
                this.cb_year = this.CreateCheckBox("cb_year", "Year"),
                this.cb_seattype = this.CreateCheckBox("cb_seattype", "Seat Type"),
                this.cb_boarding = this.CreateCheckBox("cb_boarding", "Boarding"),
                this.cb_studname = this.CreateCheckBox("cb_studname", "Student Name"),
                this.cb_fname = this.CreateCheckBox("cb_fname", "Father Name"),
                this.cb_mname = this.CreateCheckBox("cb_mname", "Mother Name"),
                this.cb_degname = this.CreateCheckBox("cb_degname", "Degree Name"),
                this.cb_adminno = this.CreateCheckBox("cb_adminno", "Admission No"),
                this.cb_validity = this.CreateCheckBox("cb_validity", "Validity"),
                this.@__BuildControlUpdp_date(),
                this.cb_mobile = this.CreateCheckBox("cb_mobile", "Mobile No"),
                this.cb_mail = this.CreateCheckBox("cb_mail", "Mail"),
                this.cb_website = this.CreateCheckBox("cb_website", "Website"),
                this.cb_CommonClgname = this.CreateCheckBox("cb_CommonClgname", "Common College Name"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n<tr><td colspan=\"4\">"));
            @__parser.AddParsedSubObject(this.lbl_body = this.CreateLabel("lbl_body", "Body"));
            this.lbl_body.CssClass = "grouplabel";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n<tr><td>"));
            // Twelve controls fill three rows exactly. The last row holds Total Column, the
            // Concession check, its caption Label2 and txt_concession, so the name box sits beside
            // its check box.
            this.AddCells(@__parser,
                this.cb_alloted = this.CreateCheckBox("cb_alloted", "Alloted"),
                this.cb_fine = this.CreateCheckBox("cb_fine", "Fine"),
                this.cb_balance = this.CreateCheckBox("cb_balance", "Balance"),
                this.cb_semester = this.CreateCheckBox("cb_semester", "Semester/Year"),
                this.cb_previous = this.CreateCheckBox("cb_previous", "Previous"),
                this.cb_excess = this.CreateCheckBox("cb_excess", "Excess"),
                this.cb_total = this.CreateCheckBox("cb_total", "Total"),
                this.cb_fineinrow = this.CreateCheckBox("cb_fineinrow", "Fine In Row"),
                this.cb_totalcolumn = this.CreateCheckBox("cb_totalcolumn", "Total Column"),
                this.cb_concession = this.CreateCheckBox("cb_concession", "Concession"),
                this.Label2 = this.CreateLabel("Label2", "Concession Name"),
                this.txt_concession = new TextBox());
            // The box is created bare inside the argument list, so its ID and class are set here,
            // after it is already in the tree; the field keeps the reference that makes this
            // possible.
            this.txt_concession.ID = "txt_concession";
            this.txt_concession.CssClass = "textbox textbox1 txtheight2";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n<tr><td colspan=\"4\">"));
            @__parser.AddParsedSubObject(this.lblGrid = this.CreateLabel("lblGrid", "Grid"));
            this.lblGrid.CssClass = "grouplabel";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n<tr><td>"));
            // Seven controls give one full row and a second row of three; the closing literal ends
            // that row with its fourth cell left out.
            this.AddCells(@__parser,
                this.cbFeeAmount = this.CreateCheckBox("cbFeeAmount", "Fee Amount"),
                this.cbDedAmount = this.CreateCheckBox("cbDedAmount", "Deduction Amount"),
                this.cbTotAmount = this.CreateCheckBox("cbTotAmount", "Total Amount"),
                this.cbPaidAmount = this.CreateCheckBox("cbPaidAmount", "Paid Amount"),
                this.cbShowBalOnly = this.CreateCheckBox("cbShowBalOnly", "Show Balance Only"),
                this.cbCurSem = this.CreateCheckBox("cbCurSem", "Current Semester"),
                this.showdatetime = this.CreateCheckBox("showdatetime", "Show Date Time"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n<tr><td colspan=\"4\">"));
            @__parser.AddParsedSubObject(this.lbl_footer = this.CreateLabel("lbl_footer", "Footer"));
            this.lbl_footer.CssClass = "grouplabel";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n<tr><td>"));
            // Student Copy fills the cell opened above. The resource slice after it has to leave a
            // cell open, because AddCells adds its first control without opening one.
            @__parser.AddParsedSubObject(this.cb_student = this.CreateCheckBox("cb_student", "Student Copy"));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3681, 337, true));
            // Twenty-three cells, with the plain literals acting as captions in their own cells.
            // Receipt Format is at index 16, which starts the fifth row together with its list,
            // print and printformat. txtheight at index 20 starts the sixth row, followed by the
            // Challan Format caption and its list.
            this.AddCells(@__parser,
                this.@__BuildControlcb_office(),
                this.@__BuildControlcb_transport(),
                this.@__BuildControlcb_narration(),
                this.@__BuildControlcb_deduction(),
                this.@__BuildControlcb_forcolgname(),
                this.@__BuildControlcb_authsign(),
                this.@__BuildControltxt_authsign(),
                this.@__BuildControlfil1(),
                this.@__BuildControlcb_acayear(),
                this.@__BuildControlcb_exclude(),
                this.@__BuildControlcb_collectedby(),
                this.@__BuildControlsocopypage(),
                this.@__BuildControlcb_modecash(),
                this.@__BuildControlcb_Username(),
                this.@__BuildControlcb_sign(),
                this.@__BuildControlFileUpload1(),
                new System.Web.UI.LiteralControl("Receipt Format"),
                this.@__BuildControlrbl_ReceiptFormat(),
                this.@__BuildControlprint(),
                this.@__BuildControlprintformat(),
                this.@__BuildControltxtheight(),
                new System.Web.UI.LiteralControl("Challan Format"),
                this.@__BuildControlrbl_ChallanFormat());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>\r\n</table>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>The page-size row shows once a receipt format is chosen.</summary>
        protected void ReceiptFormat_OnselectChange(object sender, EventArgs e) {
            // This handler only ever shows the two controls; nothing here hides them again.
            this.print.Visible = true;
            this.printformat.Visible = true;
        }
        
        /// <summary>The height box shows while the 10*6 page size is chosen.</summary>
        protected void printformat_OnselectChange(object sender, EventArgs e) {
            // The comparison is exact and case-sensitive, so any value other than 10*6 hides the
            // box, and picking 10*6 again shows it.
            this.txtheight.Visible = this.printformat.SelectedValue == "10*6";
        }
    }
}
