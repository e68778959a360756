/*
 * Builds a group of controls for the settings page: a bar of two link buttons, a title row with a
 * drop-down and plus and minus buttons, and a stream picker that opens as a popup. Each builder
 * creates one control, stores it in the page field of the same name, applies the page's skin, sets
 * its properties and event, and returns it for a parent to add. The stream picker spans four
 * builders: the panel builder calls the select-all and list builders, and a popup extender links
 * the read-only text box to that panel by their string IDs.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using AjaxControlToolkit;
    
    
    public partial class financemod_crsettings_aspx : CRSettings, System.Web.IHttpHandler {
        
        /// <summary>
        /// The literal between the two links renders a spaced bar between them. The order of the
        /// AddParsedSubObject calls is the order in which the links appear, and the whitespace
        /// literals only keep the markup's layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlDiv1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div1 = @__ctrl;
            @__ctrl.ID = "Div1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControllnkHdrSettings();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;|&nbsp;\r\n                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControllnkChlPrintSettings();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The field is assigned first so the page's handlers can reach the link.
        /// ApplyStyleSheetSkin runs before ID and Text, so a value set here wins over the skin's
        /// value for the same property; moving it below would let the skin override them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkHdrSettings() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkHdrSettings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkHdrSettings";
            @__ctrl.Text = "Header Settings";
            @__ctrl.Click += new System.EventHandler(this.lnkHdrSettings_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkChlPrintSettings() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkChlPrintSettings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // View state and postback events are matched to controls by ID, so this ID must stay
            // the same from request to request and unique on the page, or clicks stop reaching
            // lnkChlPrintSettings_Click.
            @__ctrl.ID = "lnkChlPrintSettings";
            @__ctrl.Text = "Challan Print Settings";
            @__ctrl.Click += new System.EventHandler(this.lnkChlPrintSettings_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_title() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_title = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_title";
            @__ctrl.Text = "Title";
            return @__ctrl;
        }
        
        /// <summary>
        /// A click posts back and runs btnplus1_Click; btnminus1 shares the same CssClass, so the
        /// two buttons render alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnplus1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnplus1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnplus1";
            @__ctrl.Text = "+";
            @__ctrl.CssClass = "textbox textbox1 btn";
            @__ctrl.Click += new System.EventHandler(this.btnplus1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike ddl_college, this list has no AutoPostBack and no change handler, so a new choice
        /// reaches the server only with the next postback from another control, such as the plus or
        /// minus button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddl_title() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddl_title = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_title";
            @__ctrl.CssClass = "textbox textbox1 ddlheight2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnminus1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnminus1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnminus1";
            @__ctrl.Text = "-";
            @__ctrl.CssClass = "textbox textbox1 btn";
            @__ctrl.Click += new System.EventHandler(this.btnminus1_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_stream() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_stream = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_stream";
            @__ctrl.Text = "Stream";
            return @__ctrl;
        }
        
        /// <summary>
        /// The box is read-only and starts with the text Stream. A read-only TextBox does not load
        /// text changed in the browser on postback, so what it shows has to be set from server
        /// code. The onfocus attribute is written onto the input as given and calls the client
        /// function myFunction1 with the box, and the popup extender targets this box by its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxt_strm() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txt_strm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_strm";
            @__ctrl.CssClass = "textbox txtheight1";
            @__ctrl.ReadOnly = true;
            @__ctrl.Attributes["onfocus"] = "return myFunction1(this)";
            @__ctrl.Text = "Stream";
            return @__ctrl;
        }
        
        /// <summary>
        /// Ticking or unticking Select All posts back at once and runs cb_strm_OnCheckedChanged, so
        /// the list's ticks can be changed on the server in the same round trip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcb_strm() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cb_strm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cb_strm";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cb_strm_OnCheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// No items are added here, so the list is empty until page code fills it; each change of a
        /// tick posts back to cbl_strm_OnSelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_strm() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbl_strm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbl_strm";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cbl_strm_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// The panel is the body of the popup: Select All renders first, then the list. Its
        /// children come from their own builders, so their fields and handlers are set before they
        /// join the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanel_strm() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panel_strm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "panel_strm";
            @__ctrl.CssClass = "multxtpanel multxtpanleheight";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlcb_strm();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl2;
            @__ctrl2 = this.__BuildControlcbl_strm();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// TargetControlID and PopupControlID are strings resolved when the page runs, so they must
        /// equal the IDs given to txt_strm and panel_strm; renaming either control without changing
        /// these strings breaks the popup. Position Bottom places the panel below the text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.PopupControlExtender __BuildControlPopupce_strm() {
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.Popupce_strm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Popupce_strm";
            @__ctrl.TargetControlID = "txt_strm";
            @__ctrl.PopupControlID = "panel_strm";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
    }
}
