/*
 * Builds a hidden settings panel as a tree of server controls. The panel holds header list boxes,
 * move buttons, checkboxes, two report grids and a popup for adding a new title. Each builder
 * creates one control, sets its properties, stores it in a page field where the page declares one,
 * and appends its children through IParserAccessor.AddParsedSubObject. The order of those calls is
 * the render order, and the literal strings between the calls carry the table markup.
 * gridDegReport gets six template columns, and each column's item template is rebuilt for every
 * data row. In those rows, the label DataBinding handlers call Eval to copy one field of the
 * current row into the label text.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    using System.Drawing.Imaging;
    using System.Web.Configuration;
    
    
    public partial class financemod_crsettings_aspx : CRSettings, System.Web.IHttpHandler {
        
        /// <summary>
        /// Serial-number column. The header is right-aligned, which the other columns here do not
        /// do. The header colour FromArgb(12, 166, 202) is hex 0C A6 CA, the same #0CA6CA used for
        /// the border of panel_description, so the grid header matches the popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control46() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // CompiledBindableTemplateBuilder calls the delegate once for each row and fills that
            // row's cell container with fresh controls. The null second argument means no
            // extract-values method is given, so the template only displays data and supplies
            // nothing for two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control47), null);
            @__ctrl.HeaderText = "S.No";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            // The column's ItemStyle object is passed to a separate method that sets its
            // properties in place, so the same styling reaches every item cell of this column.
            this.@__BuildControl__control49(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Called again for every row by the Degree template, so each row gets its own label
        /// instance. Inside each row the ID "lbl_deg" stays distinct because GridViewRow is a
        /// naming container. ApplyStyleSheetSkin applies any skin from the page theme before the
        /// properties below are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control52() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_deg";
            // The handler is attached here but runs only when the grid is data-bound. At that
            // point the page's data-binding context points at the current row, which is what Eval
            // reads.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control52);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once for each row when the grid is data-bound. Convert.ToString turns a null or
        /// DBNull "Degree" value into an empty string, so an empty cell means no value rather than
        /// an error.
        /// </summary>
        public void @__DataBinding__control52(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Degree"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Second label in the Degree cell. It carries the row's DegCode next to the shown degree
        /// name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control53() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbldegCode";
            // Visible = false keeps the code out of the rendered HTML. The label still sits in the
            // row's control tree, so server code can find it by the ID "lbldegCode" and read its
            // Text.
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control53);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs per row. Eval needs a DegCode field or property on the bound item; if the data
        /// source has no such member, Eval throws instead of returning empty.
        /// </summary>
        public void @__DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            // Formatting uses CurrentCulture, so a non-integer numeric code can vary by culture.
            // For example, 12.5 renders as "12,5" under a culture that uses a comma as decimal
            // separator.
            @__ctrl.Text = System.Convert.ToString(this.Eval("DegCode"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fills one Degree cell with whitespace, the visible lbl_deg, more whitespace, then the
        /// hidden lbldegCode. Both labels live in the same cell, so cell-level lookups by ID find
        /// either one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These whitespace literals only keep the markup indentation in the output. Dropping
            // them changes no behaviour, but the row's Controls collection indexes would shift.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        /// <summary>
        /// Degree column. Its item template is the two-label cell above, and its header uses the
        /// same colour and centring as the other data columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control50() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // Same per-row template mechanism as the S.No column, pointing at the Degree cell
            // builder.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control51), null);
            @__ctrl.HeaderText = "Degree";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible department label, rebuilt for each row like the degree label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control56() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_dept";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control56);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's Department value into the label through the page's data-binding
        /// context. A null or DBNull value becomes an empty string rather than an error.
        /// </summary>
        public void @__DataBinding__control56(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Department"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Hidden partner of lbl_dept that holds the department code for the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control57() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbldeptCode";
            // Not rendered, but kept in the row's control tree so lbldeptCode can be read on the
            // server after binding.
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control57);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads DeptCode. As with the other Eval calls here, the bound item must expose that
        /// member or binding throws.
        /// </summary>
        public void @__DataBinding__control57(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            @__ctrl.Text = System.Convert.ToString(this.Eval("DeptCode"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Department cell: whitespace literal, lbl_dept, whitespace, lbldeptCode, whitespace. Same
        /// layout as the Degree cell, so code that walks both cells by ID works the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        /// <summary>
        /// Department column, placed third in the grid, after S.No and Degree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control54() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control55), null);
            @__ctrl.HeaderText = "Department";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Group-header label. Unlike the degree and department cells, this cell has no hidden code
        /// label beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control60() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_ghdr";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control60);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's GroupHeader value, or an empty string when the value is null or DBNull.
        /// </summary>
        public void @__DataBinding__control60(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            @__ctrl.Text = System.Convert.ToString(this.Eval("GroupHeader"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Group Header cell with only lbl_ghdr between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        /// <summary>
        /// Fourth column, headed "Group Header", built from the single-label cell above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control58() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control59), null);
            @__ctrl.HeaderText = "Group Header";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible label for the semester/year text of each row, bound to TextVal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control63() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_hdr";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control63);
            return @__ctrl;
        }
        
        /// <summary>
        /// TextVal supplies the shown text. The matching code comes from TextValCode in the hidden
        /// label that follows.
        /// </summary>
        public void @__DataBinding__control63(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            @__ctrl.Text = System.Convert.ToString(this.Eval("TextVal"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Hidden label holding the row's TextValCode next to the text shown in lbl_hdr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control64() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_hdrPk";
            // Hidden the same way as the other code labels, so the code is available on the server
            // but absent from the page.
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control64);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads TextValCode for the current row. With CurrentCulture formatting, the text of a
        /// non-string value follows the server culture.
        /// </summary>
        public void @__DataBinding__control64(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            @__ctrl.Text = System.Convert.ToString(this.Eval("TextValCode"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Semester/Year cell: lbl_hdr followed by the hidden lbl_hdrPk, separated by whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control62(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        /// <summary>
        /// Fifth column. The header text "Semester/ Year" is shown as written, including the space
        /// after the slash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control61() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control62), null);
            @__ctrl.HeaderText = "Semester/ Year";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates one button per row, and every row's button raises btn_modifyClickDeg. No
        /// CommandName or CommandArgument is set, so the handler can tell rows apart only through
        /// the sender, for example its NamingContainer row and the hidden code labels in that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control67() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnEdit_GH";
            // The fixed SandyBrown back colour is set on the control after the skin is applied, so
            // it takes precedence over any BackColor the skin sets.
            @__ctrl.BackColor = System.Drawing.Color.SandyBrown;
            @__ctrl.CssClass = "textbox textbox1 btn2";
            @__ctrl.Text = "Remove";
            @__ctrl.Click += new System.EventHandler(this.btn_modifyClickDeg);
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove cell: just the button between whitespace literals, with no bound data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control66(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.Button @__ctrl1 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        /// <summary>
        /// Sixth and last column. Its header text matches the button caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control65() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control66), null);
            @__ctrl.HeaderText = "Remove";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Columns appear left to right in the order they are added: S.No, Degree, Department,
        /// Group Header, Semester/Year, Remove. Reordering these calls reorders the grid, and any
        /// code that reads row cells by index would then read the wrong column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6 = this.@__BuildControl__control65();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Builds the degree report grid and stores it in the gridDegReport field first, so page
        /// code that binds or hides the grid can reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlgridDegReport() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gridDegReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gridDegReport";
            @__ctrl.BackColor = System.Drawing.Color.White;
            // With automatic columns off, only the six declared template columns render. If the
            // data source also has other fields, those fields stay unseen unless a template reads
            // them.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            // The columns collection is filled only after the grid exists and is configured, and
            // it is filled through the grid's own Columns property.
            this.@__BuildControl__control45(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main settings layout. Each control call is wrapped by literal strings that
        /// close one table cell and open the next, so every control lands in its own cell. Moving a
        /// control call without its neighbouring literals would break the table nesting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_challanprint() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_challanprint = @__ctrl;
            @__ctrl.ID = "div_challanprint";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControlDiv1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Adds markup from the page's embedded string resource instead of an inline string.
            // The two numbers select that block and only make sense as a pair.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10593, 372, true));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbl_title();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbtnplus1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControlddl_title();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControlbtnminus1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllbl_stream();
            @__parser.AddParsedSubObject(@__ctrl6);
            // This literal ends the current cell and starts the next one. That is why the
            // UpdatePanel that follows sits in a separate column of the same row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            // Three UpdatePanels sit side by side, each in its own cell. A partial postback can
            // then refresh one of them without redrawing the rest of the layout.
            System.Web.UI.UpdatePanel @__ctrl7 = this.@__BuildControlUpdp_strm();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            System.Web.UI.UpdatePanel @__ctrl8 = this.@__BuildControlUpdatePanel3();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            System.Web.UI.UpdatePanel @__ctrl9 = this.@__BuildControlupdp_dept();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    <div>\r\n                                                        "));
            // The btnSaveChallan button is followed by more resource-based markup before the
            // header label and list box that come next.
            System.Web.UI.WebControls.Button @__ctrl10 = this.@__BuildControlbtnSaveChallan();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10965, 585, true));
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllbl_slcthdr();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                                    "));
            // The lb_selecthdr list box is placed in one cell. The four buttons added next sit in
            // the following cell, each separated by a <br />, and the second list box lb_hdr is in
            // the cell after that.
            System.Web.UI.WebControls.ListBox @__ctrl12 = this.@__BuildControllb_selecthdr();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    <br />\r\n                                                    "));
            System.Web.UI.WebControls.Button @__ctrl13 = this.@__BuildControlbtnMvOneRt();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                                    "));
            System.Web.UI.WebControls.Button @__ctrl14 = this.@__BuildControlbtnMvTwoRt();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                                    "));
            System.Web.UI.WebControls.Button @__ctrl15 = this.@__BuildControlbtnMvOneLt();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                                    "));
            System.Web.UI.WebControls.Button @__ctrl16 = this.@__BuildControlbtnMvTwoLt();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControllbl_slctedhdr();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                                    "));
            System.Web.UI.WebControls.ListBox @__ctrl18 = this.@__BuildControllb_hdr();
            @__parser.AddParsedSubObject(@__ctrl18);
            // After lb_hdr, resource markup closes that section. The two checkboxes that follow
            // appear in the layout that this markup opens.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11550, 887, true));
            System.Web.UI.WebControls.CheckBox @__ctrl19 = this.@__BuildControlcb_GHwise();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.CheckBox @__ctrl20 = this.@__BuildControlcb_Degwise();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12437, 375, true));
            // Both report grids are added to the tree here, one after the other. Each is shown or
            // hidden only through its own Visible setting.
            System.Web.UI.WebControls.GridView @__ctrl21 = this.@__BuildControlgridGHreport();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.GridView @__ctrl22 = this.@__BuildControlgridDegReport();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12812, 280, true));
            // Returns the finished container. Its children keep the exact order in which they were
            // added above.
            return @__ctrl;
        }
        
        /// <summary>
        /// Title line of the popup, in large bold green text, stored in lbl_description11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_description11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_description11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_description11";
            @__ctrl.Text = "Add New Title";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box where the new title is typed. It is kept in txt_description11 so the Add
        /// handler can read the entered value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_description11() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_description11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_description11";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            // The inline style sets the font family and a 13px left margin. The font properties
            // set below are rendered through the control's style as well.
            @__ctrl.Attributes["Style"] = "font-family: \'Book Antiqua\';\r\n                                                margin-left: 13px";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button of the popup. Its click goes to btndescpopadd_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtn_adddesc1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_adddesc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_adddesc1";
            @__ctrl.Text = "Add";
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.CssClass = "textbox btn1 textbox1";
            @__ctrl.Click += new System.EventHandler(this.btndescpopadd_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Exit button of the popup. Its click goes to btndescpopexit_Click, separate from the Add
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtn_exitdesc1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btn_exitdesc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_exitdesc1";
            @__ctrl.Text = "Exit";
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.CssClass = "textbox btn1 textbox1";
            @__ctrl.Click += new System.EventHandler(this.btndescpopexit_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The popup box starts with Visible = false. Its 25px top border in #0CA6CA forms a
        /// coloured title strip above the white body, and the 200px top margin pushes the box down
        /// inside the overlay.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpanel_description() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.panel_description = @__ctrl;
            @__ctrl.ID = "panel_description";
            @__ctrl.Visible = false;
            @__ctrl.Attributes["class"] = "table";
            @__ctrl.Attributes["style"] = "background-color: White;\r\n                                height: 120px; width: 238px; border: 5px solid #0CA6CA; border-top: 25px solid #0CA6CA;\r\n                                margin-top: 200px; border-radius: 10px;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each literal opens or closes a table row, so the title, the text box and the two
            // buttons each sit in their own centred row, with both buttons sharing the last row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td align=\"center\">\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbl_description11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td align=\"center\">\r\n                                            "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxt_description11();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td align=\"center\">\r\n                                            "));
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbtn_adddesc1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtn_exitdesc1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Full-page overlay. It is absolutely positioned at top 0 and left 0 with 100% width and
        /// height, and it dims the page with a 0.2-alpha background. The very large z-index keeps
        /// it above the rest of the content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgdiv3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgdiv3 = @__ctrl;
            @__ctrl.ID = "imgdiv3";
            // A control renders only when it and every ancestor are visible. Showing the popup
            // therefore needs both imgdiv3.Visible and panel_description.Visible set to true,
            // because both start false.
            @__ctrl.Visible = false;
            @__ctrl.Attributes["style"] = "height: 100%; z-index: 100000000;\r\n                        width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0;\r\n                        left: 0px;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <center>\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControlpanel_description();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </center>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of everything built here. Because div_challan starts hidden, none of its content
        /// reaches the browser until page code sets div_challan.Visible to true, whatever the
        /// children's own settings are.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_challan() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_challan = @__ctrl;
            // TemplateControl is set to the page so that resolution relative to the page works for
            // this container's subtree.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "div_challan";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControldiv_challanprint();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    \r\n                    "));
            // The overlay is added after the main layout inside the same root. Its high z-index,
            // not its position in the markup, is what keeps it on top.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlimgdiv3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    \r\n                "));
            return @__ctrl;
        }
    }
}
