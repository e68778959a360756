/*
 * Builds the server control tree of a finance settings page and links its controls to event
 * handlers on the page class. Three update panels each hold a text box, a panel and a popup
 * extender. For the degree and department sets, the text box is read-only and shows its panel of a
 * "Select All" check box and a check box list when used. Outside these sit a save button, two list
 * boxes with four move buttons, two mode check boxes and a grid with four template columns. Each
 * builder creates one control, applies the theme, sets properties and returns it so its parent can
 * add it in markup order.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    public partial class financemod_crsettings_aspx : CRSettings, System.Web.IHttpHandler {
        /// <summary>
        /// Fills the content template of Updp_strm with the stream text box, its panel and its
        /// popup extender. Literal text goes between them in the same order as the markup. The
        /// extender is added last, after both controls it refers to by ID already exist in the same
        /// container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // These literals carry only the whitespace between tags, so the rendered HTML keeps
            // the markup's layout. Removing them changes spacing but not behaviour.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxt_strm();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlpanel_strm();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::AjaxControlToolkit.PopupControlExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlPopupce_strm();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }
        
        /// <summary>
        /// Creates the Updp_strm update panel but not its children. The ContentTemplate wraps
        /// __BuildControl__control27 in a template builder, so the text box, panel and extender are
        /// created only when the update panel instantiates its template, not when this method runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdp_strm() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            // The field is set before any other property, so the page's code can reach the panel
            // through Updp_strm as soon as it is built.
            this.Updp_strm = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27));
            @__ctrl.ID = "Updp_strm";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the degree text box that serves as the visible face of a dropdown. ReadOnly stops
        /// typing, so its text changes only from server code. It starts as "Degree" at 20 pixels
        /// high. PopupControlExtender8 finds this box through the literal ID "txt_degree2", so
        /// renaming the ID without changing that string breaks the popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_degree2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_degree2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The page's stylesheet theme is applied before the explicit properties below. Any of
            // those properties that the skin also sets is therefore overwritten by the value
            // assigned here.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_degree2";
            @__ctrl.ReadOnly = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "textbox txtheight1";
            @__ctrl.Text = "Degree";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Select All" check box for the degree list. AutoPostBack makes each tick or untick post
        /// back at once and raise CheckedChanged, which is routed to cb_degree2_ChekedChange;
        /// without AutoPostBack the event would wait for the next postback from another control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcb_degree2() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_degree2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cb_degree2";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_degree2_ChekedChange);
            return @__ctrl;
        }
        
        /// <summary>
        /// Degree check box list with no items set here, so it renders empty until items are added
        /// at run time. AutoPostBack posts back on every item change and raises
        /// SelectedIndexChanged into cbl_degree2_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_degree2() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_degree2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbl_degree2";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_degree2_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel that pops up under the degree text box, fixed at 120 by 170 pixels with the
        /// multxtpanel class. It holds the "Select All" check box above the check box list. Its ID
        /// "pdegree" is the PopupControlID string in PopupControlExtender8, so the two must stay in
        /// step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpdegree() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pdegree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pdegree";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "multxtpanel";
            // Children are added through the parser interface in markup order, so the check box
            // renders before the list inside the panel.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlcb_degree2();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlcbl_degree2();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Links txt_degree2 to the pdegree panel by ID strings and sets Position to Bottom, so the
        /// panel appears under the text box. Neither control is referenced directly. A mismatch
        /// between these strings and the actual IDs is not caught when the page is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender8() {
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PopupControlExtender8";
            @__ctrl.TargetControlID = "txt_degree2";
            @__ctrl.PopupControlID = "pdegree";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template body of UpdatePanel3, following the same order as the stream template:
        /// degree text box, degree panel, then the extender that joins them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxt_degree2();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlpdegree();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::AjaxControlToolkit.PopupControlExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlPopupControlExtender8();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }
        
        /// <summary>
        /// Creates UpdatePanel3 and stores it in its field. The degree controls are built only when
        /// the panel instantiates the template that wraps __BuildControl__control28.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28));
            @__ctrl.ID = "UpdatePanel3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Department text box, read-only with "Department" as its starting text. Unlike the degree
        /// box it sets no height, so its size comes from the CSS classes alone. Popupce_dept
        /// targets it by the ID "txt_dept".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_dept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_dept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_dept";
            @__ctrl.CssClass = "textbox txtheight1";
            @__ctrl.ReadOnly = true;
            // Attributes are written into the input tag as they stand, so the browser runs the
            // client function myFunction1 with this element whenever the box gains focus.
            @__ctrl.Attributes["onfocus"] = "return myFunction1(this)";
            @__ctrl.Text = "Department";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Select All" check box for departments. It posts back on every change, and
        /// CheckedChanged runs cb_dept_OnCheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcb_dept() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_dept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cb_dept";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_dept_OnCheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Department check box list, empty when built. Each item change posts back and raises
        /// SelectedIndexChanged into cbl_dept_OnSelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_dept() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_dept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbl_dept";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_dept_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Department popup panel holding the "Select All" check box and the list. It has no pixel
        /// size and relies on the two CSS classes for width and height, unlike pdegree. Its ID
        /// "panel_dept" must match Popupce_dept's PopupControlID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanel_dept() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panel_dept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "panel_dept";
            @__ctrl.CssClass = "multxtpanel multxtpanleheight";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlcb_dept();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlcbl_dept();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows panel_dept below txt_dept, with both controls found through the ID strings set
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.PopupControlExtender __BuildControlPopupce_dept() {
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.Popupce_dept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Popupce_dept";
            @__ctrl.TargetControlID = "txt_dept";
            @__ctrl.PopupControlID = "panel_dept";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template body of updp_dept: department text box, department panel, then the
        /// extender, matching the layout of the other two update panels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxt_dept();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlpanel_dept();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::AjaxControlToolkit.PopupControlExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlPopupce_dept();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }
        
        /// <summary>
        /// Creates updp_dept. Its department controls come into being only when the panel
        /// instantiates the template built on __BuildControl__control29.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupdp_dept() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updp_dept = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control29));
            @__ctrl.ID = "updp_dept";
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button whose Click runs btn_saveChallan_Click. It has no AutoPostBack because a
        /// button submits the form by default. The explicit BackColor is rendered as an inline
        /// style, which takes precedence over a background from the CSS classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSaveChallan() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveChallan = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSaveChallan";
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(129, 153, 253);
            @__ctrl.Text = "Save";
            @__ctrl.CssClass = "textbox btn2  textbox1";
            @__ctrl.Click += new System.EventHandler(this.btn_saveChallan_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label above the list of headers available for selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_slcthdr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_slcthdr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_slcthdr";
            @__ctrl.Text = "Select Header";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left list box of 150 by 300 pixels. No items or SelectionMode are set here, so it starts
        /// empty and, by the ListBox default, allows one selected item at a time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControllb_selecthdr() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lb_selecthdr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lb_selecthdr";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button labelled "&gt;" that runs btnMvOneRt_Click. The label is the only link to list
        /// movement here; what moves between the list boxes is decided in the handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnMvOneRt() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnMvOneRt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnMvOneRt";
            @__ctrl.Text = ">";
            @__ctrl.CssClass = "textbox textbox1 btn";
            @__ctrl.Click += new System.EventHandler(this.btnMvOneRt_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button labelled "&gt;&gt;" that runs btnMvTwoRt_Click, styled like the other three move
        /// buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnMvTwoRt() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnMvTwoRt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnMvTwoRt";
            @__ctrl.Text = ">>";
            @__ctrl.CssClass = "textbox textbox1 btn";
            @__ctrl.Click += new System.EventHandler(this.btnMvTwoRt_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button labelled "&lt;" that runs btnMvOneLt_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnMvOneLt() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnMvOneLt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnMvOneLt";
            @__ctrl.Text = "<";
            @__ctrl.CssClass = "textbox textbox1 btn";
            @__ctrl.Click += new System.EventHandler(this.btnMvOneLt_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button labelled "&lt;&lt;" that runs btnMvTwoLt_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnMvTwoLt() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnMvTwoLt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnMvTwoLt";
            @__ctrl.Text = "<<";
            @__ctrl.CssClass = "textbox textbox1 btn";
            @__ctrl.Click += new System.EventHandler(this.btnMvTwoLt_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label above the right-hand list of chosen headers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_slctedhdr() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_slctedhdr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_slctedhdr";
            @__ctrl.Text = "Selected Headers";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right list box, the same 150 by 300 pixel size as lb_selecthdr so the two sit side by
        /// side. It starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControllb_hdr() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lb_hdr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lb_hdr";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// "GroupHeader" check box that posts back on each change and runs
        /// cb_GHwise_OncheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcb_GHwise() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_GHwise = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cb_GHwise";
            @__ctrl.Text = "GroupHeader";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_GHwise_OncheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Degreewise" check box that posts back on each change and runs
        /// cb_Degwise_OncheckedChanged. Nothing here makes it exclusive with cb_GHwise, so both can
        /// be ticked at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcb_Degwise() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_Degwise = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cb_Degwise";
            @__ctrl.Text = "Degreewise";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_Degwise_OncheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the serial-number label for one grid row. It is not stored in a field because the
        /// item template creates a new instance for every row. The ID "lbl_sno" repeats per row,
        /// which is allowed since each row is its own naming container. Server code finds a given
        /// row's label with FindControl on that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control33() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_sno";
            @__ctrl.DataBinding += this.__DataBinding__control33;
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the row number when the row is data-bound. DisplayIndex is zero-based, so the first
        /// displayed row gets 0 + 1 = "1" and the fourth gets "4". The number is formatted with the
        /// current culture.
        /// </summary>
        public void __DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            // BindingContainer is the row that owns the label. The cast to IDataItemContainer
            // throws if the label is ever placed outside a data-bound item container.
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString((Container.DisplayIndex + 1), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the S.No column: one serial-number label between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        /// <summary>
        /// Centres the S.No data cells, while the column header for the same column is
        /// right-aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// S.No column. The bindable template builder receives null for its value-extraction
        /// method, so this column binds values one way only and gives nothing back to two-way
        /// updates. The header colour matches the other three columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control31() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control32), null);
            @__ctrl.HeaderText = "S.No";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            this.__BuildControl__control34(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row label for the group header value, with no field for the same reason as the
        /// serial-number label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control37() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_ghdr";
            @__ctrl.DataBinding += this.__DataBinding__control37;
            return @__ctrl;
        }
        
        /// <summary>
        /// this.Eval reads the named field from the data item of the row being bound. The source
        /// therefore needs a GroupHeader field, or binding throws. A null or DBNull value becomes
        /// an empty string through Convert.ToString.
        /// </summary>
        public void __DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            @__ctrl.Text = System.Convert.ToString(this.Eval("GroupHeader"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        /// <summary>
        /// Group Header column whose cells show the label from __BuildControl__control36, with a
        /// centred header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control35() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control36), null);
            @__ctrl.HeaderText = "Group Header";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row label showing the Header field of the bound item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control40() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_hdr";
            @__ctrl.DataBinding += this.__DataBinding__control40;
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the Header field of the current row's item, and needs that field in the data
        /// source just as GroupHeader does.
        /// </summary>
        public void __DataBinding__control40(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Header"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Hidden per-row label for the HeaderPk value. Visible = false keeps it out of the HTML,
        /// but its Text is still set during binding. It also stays in view state, so server code
        /// can read a row's key after a postback without showing it to the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control41() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_hdrPk";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += this.__DataBinding__control41;
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the HeaderPk field into the hidden label. A data source without that field makes
        /// binding throw even though the value is never displayed.
        /// </summary>
        public void __DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            @__ctrl.Text = System.Convert.ToString(this.Eval("HeaderPk"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Puts the visible header label and the hidden key label in the same cell, so code holding
        /// the row can fetch both from that one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control40();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        /// <summary>
        /// Header column combining the displayed header text and its hidden key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control38() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control39), null);
            @__ctrl.HeaderText = "Header";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row "Remove" button whose Click runs btn_modifyClickGH. It sets no CommandName or
        /// CommandArgument. The handler therefore receives plain EventArgs, and the row the click
        /// came from is reachable only through the sender button's naming container. In that row
        /// sits lbl_hdrPk.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control44() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnEdit_GH";
            @__ctrl.BackColor = System.Drawing.Color.SandyBrown;
            @__ctrl.CssClass = "textbox textbox1 btn2";
            @__ctrl.Text = "Remove";
            @__ctrl.Click += new System.EventHandler(this.btn_modifyClickGH);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the Remove column: the single button between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        /// <summary>
        /// Remove column holding one button per row, with a centred header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control42() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control43), null);
            @__ctrl.HeaderText = "Remove";
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(12, 166, 202);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in a fixed order: S.No, Group Header, Header, Remove. Code that reads
        /// cells by position, such as Cells[2] for the header labels, depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control31();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control35();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control38();
            __ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control42();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Grid of chosen headers. AutoGenerateColumns is false, so only the four template columns
        /// appear, whatever other fields the data source has. Rows exist only after a data source
        /// is bound, and each binding runs the DataBinding handlers above for every row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlgridGHreport() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gridGHreport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gridGHreport";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            this.__BuildControl__control30(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// A second serial-number label with the ID "lbl_sno", built the same way as the first one.
        /// It lives in the template from __BuildControl__control47, which creates a separate
        /// instance per row, so its ID does not clash with the other one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control48() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_sno";
            @__ctrl.DataBinding += this.__DataBinding__control48;
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the same one-based numbering as the S.No label above, taken from this label's own
        /// binding container, so 0 becomes "1".
        /// </summary>
        public void __DataBinding__control48(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString((Container.DisplayIndex + 1), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body holding just that second serial-number label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }
        
        /// <summary>
        /// Centres the cells of the column that uses this style, in the same way as the S.No style
        /// above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
    }
}
