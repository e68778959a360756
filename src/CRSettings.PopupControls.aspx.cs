/*
 * Builds, in code, the control trees for two modal settings overlays on the CRSettings page: a
 * header settings form and a challan print settings form. Each BuildControl_ method creates one
 * control, stores it in the page field of the same name, sets its properties and wires any events,
 * and returns it to a parent builder that adds it in markup order. The header-name and stream
 * pickers each pair a read-only text box with a popup panel of check boxes, link the two through a
 * PopupControlExtender, and sit in an UpdatePanel whose content comes from a template delegate.
 * Both overlays start hidden, so they render only after server code sets them visible.
 */
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing;
using System.Net.Sockets;
using InsproDataAccess;
using System.Web.Services;
using System.Data.Sql;
using System.Net.Mail;
using System.Web.Configuration;

public partial class CRSettings : System.Web.UI.Page
{
    /// <summary>
    /// Instance fields on a page start fresh on every request, so these hold nothing carried over
    /// from a previous postback.
    /// </summary>
    string st_hdr = "";
    string headerValue = "";
    string footerValue = "";
    Hashtable hat = new Hashtable();

    private TextBox BuildControl_txt_hdrname()
    {
        TextBox textBox = new TextBox();
        // The page field is assigned before configuration so event handlers reading txt_hdrname
        // use the same instance that is rendered.
        txt_hdrname = textBox;
        textBox.ID = "txt_hdrname";
        textBox.CssClass = "textbox txtheight4";
        textBox.ReadOnly = true;
        // The box only shows the current selection, so users cannot type in it; focusing it runs
        // the page's client-side myFunction1.
        textBox.Attributes["onfocus"] = "return myFunction1(this)";
        return textBox;
    }

    private CheckBox BuildControl_cb_hdrname()
    {
        CheckBox checkBox = new CheckBox();
        cb_hdrname = checkBox;
        checkBox.ID = "cb_hdrname";
        // AutoPostBack makes a Select All toggle post back at once, and
        // cb_hdrname_OnCheckedChanged runs on that request; inside the UpdatePanel this is a
        // partial update.
        checkBox.AutoPostBack = true;
        checkBox.Text = "Select All";
        checkBox.CheckedChanged += cb_hdrname_OnCheckedChanged;
        return checkBox;
    }

    private CheckBoxList BuildControl_cbl_hdrname()
    {
        CheckBoxList checkBoxList = new CheckBoxList();
        cbl_hdrname = checkBoxList;
        checkBoxList.ID = "cbl_hdrname";
        // Each item change posts back and raises cbl_hdrname_OnSelectedIndexChanged, so the text
        // box and the Select All box can be kept in step with the list.
        checkBoxList.AutoPostBack = true;
        checkBoxList.SelectedIndexChanged += cbl_hdrname_OnSelectedIndexChanged;
        return checkBoxList;
    }

    private Panel BuildControl_panel_hdrname()
    {
        Panel panel = new Panel();
        panel_hdrname = panel;
        panel.ID = "panel_hdrname";
        panel.CssClass = "multxtpanel multxtpanleheight";
        // Select All is added before the list, so it renders at the top of the popup panel.
        panel.Controls.Add(BuildControl_cb_hdrname());
        panel.Controls.Add(BuildControl_cbl_hdrname());
        return panel;
    }

    private AjaxControlToolkit.PopupControlExtender BuildControl_Popupce_hdrname()
    {
        AjaxControlToolkit.PopupControlExtender extender = new AjaxControlToolkit.PopupControlExtender();
        Popupce_hdrname = extender;
        extender.ID = "Popupce_hdrname";
        // These IDs are plain strings that must match the IDs given to the text box and panel in
        // the same template container; renaming either control without changing them here breaks
        // the popup.
        extender.TargetControlID = "txt_hdrname";
        extender.PopupControlID = "panel_hdrname";
        extender.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
        return extender;
    }

    private void BuildHdrnameTemplate(Control container)
    {
        // Runs when the UpdatePanel instantiates its template, not when BuildControl_Updp_hdrname
        // runs; the extender is added after both its target and its popup control.
        container.Controls.Add(BuildControl_txt_hdrname());
        container.Controls.Add(BuildControl_panel_hdrname());
        container.Controls.Add(BuildControl_Popupce_hdrname());
    }

    private UpdatePanel BuildControl_Updp_hdrname()
    {
        UpdatePanel updatePanel = new UpdatePanel();
        Updp_hdrname = updatePanel;
        // CompiledTemplateBuilder wraps the delegate, so txt_hdrname, panel_hdrname and the
        // extender stay null until the UpdatePanel instantiates ContentTemplate.
        updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildHdrnameTemplate);
        updatePanel.ID = "Updp_hdrname";
        return updatePanel;
    }

    private Label BuildControl_lbl_strm()
    {
        Label label = new Label();
        lbl_strm = label;
        label.ID = "lbl_strm";
        label.Text = "";
        return label;
    }

    private TextBox BuildControl_txt_strm1()
    {
        TextBox textBox = new TextBox();
        txt_strm1 = textBox;
        textBox.ID = "txt_strm1";
        textBox.CssClass = "textbox txtheight2";
        textBox.ReadOnly = true;
        // Same read-only, focus-scripted pattern as the header-name box, for the stream selection.
        textBox.Attributes["onfocus"] = "return myFunction1(this)";
        return textBox;
    }

    private CheckBox BuildControl_cb_strm1()
    {
        CheckBox checkBox = new CheckBox();
        cb_strm1 = checkBox;
        checkBox.ID = "cb_strm1";
        checkBox.Text = "Select All";
        checkBox.AutoPostBack = true;
        // Posts back on toggle so cb_strm1_OnCheckedChanged can select or clear every stream item.
        checkBox.CheckedChanged += cb_strm1_OnCheckedChanged;
        return checkBox;
    }

    private CheckBoxList BuildControl_cbl_strm1()
    {
        CheckBoxList checkBoxList = new CheckBoxList();
        cbl_strm1 = checkBoxList;
        checkBoxList.ID = "cbl_strm1";
        checkBoxList.AutoPostBack = true;
        // Each stream item change posts back to cbl_strm1_OnSelectedIndexChanged.
        checkBoxList.SelectedIndexChanged += cbl_strm1_OnSelectedIndexChanged;
        return checkBoxList;
    }

    private Panel BuildControl_panel_strm1()
    {
        Panel panel = new Panel();
        panel_strm1 = panel;
        panel.ID = "panel_strm1";
        panel.CssClass = "multxtpanel multxtpanleheight";
        // Unlike the header-name panel, the stream panel has a fixed width of 150 pixels.
        panel.Width = Unit.Pixel(150);
        panel.Controls.Add(BuildControl_cb_strm1());
        panel.Controls.Add(BuildControl_cbl_strm1());
        return panel;
    }

    private AjaxControlToolkit.PopupControlExtender BuildControl_PopupControlExtenderst1()
    {
        AjaxControlToolkit.PopupControlExtender extender = new AjaxControlToolkit.PopupControlExtender();
        PopupControlExtenderst1 = extender;
        extender.ID = "PopupControlExtenderst1";
        // Links txt_strm1 to panel_strm1 by ID, so the panel opens below the text box; both IDs
        // must match those set above.
        extender.TargetControlID = "txt_strm1";
        extender.PopupControlID = "panel_strm1";
        extender.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
        return extender;
    }

    private void BuildStreamTemplate(Control container)
    {
        container.Controls.Add(BuildControl_txt_strm1());
        container.Controls.Add(BuildControl_panel_strm1());
        container.Controls.Add(BuildControl_PopupControlExtenderst1());
    }

    private UpdatePanel BuildControl_UpdatePanelst()
    {
        UpdatePanel updatePanel = new UpdatePanel();
        UpdatePanelst = updatePanel;
        // The stream picker is created lazily through the template, the same way as the
        // header-name picker.
        updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildStreamTemplate);
        updatePanel.ID = "UpdatePanelst";
        return updatePanel;
    }

    private Label BuildControl_lbl_disp()
    {
        Label label = new Label();
        lbl_disp = label;
        label.ID = "lbl_disp";
        // The caption starts empty, so this row shows no label text unless other code sets one.
        label.Text = "";
        return label;
    }

    private TextBox BuildControl_txt_dispstream()
    {
        TextBox textBox = new TextBox();
        txt_dispstream = textBox;
        textBox.ID = "txt_dispstream";
        // Unlike the picker boxes, this one is editable and has no popup.
        textBox.CssClass = "textbox txtheight4";
        return textBox;
    }

    private Label BuildControl_lbl_grphdr()
    {
        Label label = new Label();
        lbl_grphdr = label;
        label.ID = "lbl_grphdr";
        label.Text = "Group Header";
        return label;
    }

    private TextBox BuildControl_txt_grphdr()
    {
        TextBox textBox = new TextBox();
        txt_grphdr = textBox;
        textBox.ID = "txt_grphdr";
        textBox.CssClass = "textbox txtheight4";
        return textBox;
    }

    private Label BuildControl_lbl_accno()
    {
        Label label = new Label();
        lbl_accno = label;
        label.ID = "lbl_accno";
        label.Text = "Bank / Account No";
        return label;
    }

    private DropDownList BuildControl_ddl_collegebank()
    {
        DropDownList dropDownList = new DropDownList();
        ddl_collegebank = dropDownList;
        dropDownList.ID = "ddl_collegebank";
        // The bank list has no items here; it must be filled before a bank can be chosen.
        dropDownList.CssClass = "textbox ddlheight2";
        return dropDownList;
    }

    private Button BuildControl_btn_save1()
    {
        Button button = new Button();
        btn_save1 = button;
        button.ID = "btn_save1";
        button.Text = "Save";
        button.CssClass = "textbox btn2 textbox1";
        // Save posts back and runs btn_save1_Click with the values of this form.
        button.Click += btn_save1_Click;
        return button;
    }

    private Button BuildControl_btn_exit1()
    {
        Button button = new Button();
        btn_exit1 = button;
        button.ID = "btn_exit1";
        button.Text = "Exit";
        button.CssClass = "textbox btn2  textbox1";
        // Exit shares imagebtnpopclose_Click with the overlay's close image, so both close paths
        // behave the same.
        button.Click += imagebtnpopclose_Click;
        return button;
    }

    private HtmlGenericControl BuildControl_div_hdrsettings()
    {
        HtmlGenericControl div = new HtmlGenericControl("div");
        div_hdrsettings = div;
        div.ID = "div_hdrsettings";
        // The form is a five-row label/control table built from raw HTML fragments split across
        // separate literals; each opening tag must be matched by a later literal, or the table's
        // markup is left unbalanced.
        div.Controls.Add(new LiteralControl("<table style=\"line-height: 37px;\"><tr><td>"));
        div.Controls.Add(BuildControl_lbl_hdrname());
        div.Controls.Add(new LiteralControl("</td><td>"));
        div.Controls.Add(BuildControl_Updp_hdrname());
        div.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
        div.Controls.Add(BuildControl_lbl_strm());
        div.Controls.Add(new LiteralControl("</td><td>"));
        div.Controls.Add(BuildControl_UpdatePanelst());
        div.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
        div.Controls.Add(BuildControl_lbl_disp());
        div.Controls.Add(new LiteralControl("</td><td>"));
        div.Controls.Add(BuildControl_txt_dispstream());
        div.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
        div.Controls.Add(BuildControl_lbl_grphdr());
        div.Controls.Add(new LiteralControl("</td><td>"));
        div.Controls.Add(BuildControl_txt_grphdr());
        div.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
        div.Controls.Add(BuildControl_lbl_accno());
        div.Controls.Add(new LiteralControl("</td><td>"));
        div.Controls.Add(BuildControl_ddl_collegebank());
        // The table closes here, and the Save and Exit buttons follow in their own div below it.
        div.Controls.Add(new LiteralControl("</td></tr></table><div>"));
        div.Controls.Add(BuildControl_btn_save1());
        div.Controls.Add(BuildControl_btn_exit1());
        div.Controls.Add(new LiteralControl("</div>"));
        return div;
    }

    protected HtmlGenericControl BuildControl_pop_hdrsettings()
    {
        HtmlGenericControl popup = new HtmlGenericControl("div");
        pop_hdrsettings = popup;
        popup.ID = "pop_hdrsettings";
        // With Visible false no markup is sent to the browser, so client script cannot show this
        // overlay; a postback must set Visible to true.
        popup.Visible = false;
        // A full-page translucent backdrop at z-index 1000, absolutely positioned at the top left
        // so it covers the page.
        popup.Attributes["style"] = "height: 50em; z-index: 1000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0; left: 0;";
        // The close image is added first, ahead of the settings content.
        popup.Controls.Add(BuildControl_ImageButton3());
        popup.Controls.Add(CreateResourceBasedLiteralControl(13092, 569, true));
        popup.Controls.Add(BuildControl_div_hdrsettings());
        popup.Controls.Add(new LiteralControl("</div>"));
        return popup;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.ImageButton BuildControl_ImageButton3() {
        System.Web.UI.WebControls.ImageButton @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ImageButton();
        this.ImageButton3 = @__ctrl;
        // Applies the page's style sheet theme skin before the properties below, so these explicit
        // settings take precedence over the skin.
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "ImageButton3";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.ImageUrl = "~/images/close.png";
        @__ctrl.Attributes["Style"] = "height: 30px; width: 30px; position: absolute; margin-top: 76px; margin-left: 285px;";
        // Clicking the close image posts back to the same handler as the Exit button.
        @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imagebtnpopclose_Click);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Label BuildControl_lbl_hdrname() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lbl_hdrname = @__ctrl;
        // Skin first, then ID and caption text, in the same order as the close image.
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lbl_hdrname";
        @__ctrl.Text = "Header Name";
        return @__ctrl;
    }

    private ImageButton BuildControl_ImageButton1()
    {
        ImageButton imageButton = new ImageButton();
        ImageButton1 = imageButton;
        imageButton.ID = "ImageButton1";
        imageButton.Width = Unit.Pixel(40);
        imageButton.Height = Unit.Pixel(40);
        imageButton.ImageUrl = "~/images/close.png";
        imageButton.Attributes["Style"] = "height: 30px; width: 30px; position: absolute; margin-top: 16px; margin-left: 385px;";
        // The challan overlay's close image uses its own handler, ImageButtonChal_Click, not the
        // header overlay's close handler.
        imageButton.Click += ImageButtonChal_Click;
        return imageButton;
    }

    private CheckBox BuildControl_cblTermDisp()
    {
        CheckBox checkBox = new CheckBox();
        cblTermDisp = checkBox;
        checkBox.ID = "cblTermDisp";
        checkBox.Text = "Select";
        checkBox.Attributes["RepeatDirection"] = "Horizontal";
        return checkBox;
    }

    private TextBox BuildControl_txt_ChlCounter()
    {
        TextBox textBox = new TextBox();
        txt_ChlCounter = textBox;
        textBox.ID = "txt_ChlCounter";
        textBox.CssClass = "textbox textbox1 txtheight4";
        return textBox;
    }

    private TextBox BuildControl_txt_ChlParticulars()
    {
        TextBox textBox = new TextBox();
        txt_ChlParticulars = textBox;
        textBox.ID = "txt_ChlParticulars";
        textBox.CssClass = "textbox textbox1 txtheight4";
        return textBox;
    }

    private CheckBox BuildControl_chkChlanDegAcr()
    {
        CheckBox checkBox = new CheckBox();
        chkChlanDegAcr = checkBox;
        checkBox.ID = "chkChlanDegAcr";
        checkBox.Text = "Select";
        return checkBox;
    }

    private CheckBox BuildControl_chkUseIfsc()
    {
        CheckBox checkBox = new CheckBox();
        chkUseIfsc = checkBox;
        checkBox.ID = "chkUseIfsc";
        checkBox.Text = "Select";
        return checkBox;
    }

    private void AddSmartNoDisplayItems(ListItemCollection items)
    {
        // RollNo is preselected, so the radio list always renders with a choice made.
        // ListItem(string) sets Value equal to Text, so the stored values are these exact strings,
        // e.g. "AdmisssionNo" with its spelling as written.
        ListItem rollNo = new ListItem("RollNo");
        rollNo.Selected = true;
        items.Add(rollNo);
        items.Add(new ListItem("RegNo"));
        items.Add(new ListItem("AdmisssionNo"));
        items.Add(new ListItem("ApplicationNo"));
    }

    private RadioButtonList BuildControl_rblSmartNodisplay()
    {
        RadioButtonList radioButtonList = new RadioButtonList();
        rblSmartNodisplay = radioButtonList;
        radioButtonList.ID = "rblSmartNodisplay";
        // Horizontal layout keeps the four options on one row of the settings table.
        radioButtonList.RepeatDirection = RepeatDirection.Horizontal;
        AddSmartNoDisplayItems(radioButtonList.Items);
        return radioButtonList;
    }

    private void AddDenominationItems(ListItemCollection items)
    {
        // None of the three copies is preselected; each item's value equals its text.
        items.Add(new ListItem("College Copy"));
        items.Add(new ListItem("Bank Copy"));
        items.Add(new ListItem("Student Copy"));
    }

    private CheckBoxList BuildControl_cblDenom()
    {
        CheckBoxList checkBoxList = new CheckBoxList();
        cblDenom = checkBoxList;
        checkBoxList.ID = "cblDenom";
        // The three copy options render side by side in one row.
        checkBoxList.RepeatDirection = RepeatDirection.Horizontal;
        AddDenominationItems(checkBoxList.Items);
        return checkBoxList;
    }

    private Label BuildControl_lblacefromyear()
    {
        Label label = new Label();
        lblacefromyear = label;
        label.ID = "lblacefromyear";
        label.Text = "From Year";
        label.Font.Size = FontUnit.Medium;
        // Font settings are applied in code for this caption only, not through a CSS class like
        // the other controls.
        label.Font.Names = new string[] { "Book Antiqua" };
        return label;
    }

    private DropDownList BuildControl_ddlacefromyear()
    {
        DropDownList dropDownList = new DropDownList();
        ddlacefromyear = dropDownList;
        dropDownList.ID = "ddlacefromyear";
        // Only the from-year list posts back on change, so ddlacefromyear_Indexchange can react at
        // once; the to-year list's selection travels with the next postback.
        dropDownList.AutoPostBack = true;
        dropDownList.Font.Names = new string[] { "Book Antiqua" };
        dropDownList.Font.Size = FontUnit.Medium;
        dropDownList.SelectedIndexChanged += ddlacefromyear_Indexchange;
        return dropDownList;
    }

    private Label BuildControl_lblacetoyear()
    {
        Label label = new Label();
        lblacetoyear = label;
        label.ID = "lblacetoyear";
        label.Text = "To Year";
        label.Font.Size = FontUnit.Medium;
        label.Font.Names = new string[] { "Book Antiqua" };
        return label;
    }

    private DropDownList BuildControl_ddlacetoyear()
    {
        DropDownList dropDownList = new DropDownList();
        ddlacetoyear = dropDownList;
        dropDownList.ID = "ddlacetoyear";
        dropDownList.Font.Names = new string[] { "Book Antiqua" };
        dropDownList.Font.Size = FontUnit.Medium;
        // No AutoPostBack or handler here, so changing the to-year triggers nothing until another
        // control posts back.
        return dropDownList;
    }

    private CheckBox BuildControl_cbShowledgerwise()
    {
        CheckBox checkBox = new CheckBox();
        cbShowledgerwise = checkBox;
        checkBox.ID = "cbShowledgerwise";
        checkBox.Text = "Select";
        return checkBox;
    }

    private TextBox BuildControl_txtChallanOfficeFooter()
    {
        TextBox textBox = new TextBox();
        txtChallanOfficeFooter = textBox;
        textBox.ID = "txtChallanOfficeFooter";
        textBox.CssClass = "textbox textbox1 txtheight4";
        return textBox;
    }

    private Button BuildControl_btn_saveChlPrint()
    {
        Button button = new Button();
        btn_saveChlPrint = button;
        button.ID = "btn_saveChlPrint";
        button.Text = "Save";
        button.CssClass = "textbox btn2 textbox1";
        // Save posts back to btn_saveChlPrint_Click, which receives the values of every control in
        // this popup.
        button.Click += btn_saveChlPrint_Click;
        return button;
    }

    /// <summary>
    /// Adds one row of the challan print settings table: the caption cell, then the control's cell.
    /// </summary>
    private void AddChlPrintRow(Control container, Control caption, Control control)
    {
        // Each call writes one complete table row, so it must run between the table's opening and
        // closing literals for the markup to stay valid.
        container.Controls.Add(new LiteralControl("<tr><td>"));
        container.Controls.Add(caption);
        container.Controls.Add(new LiteralControl("</td><td>"));
        container.Controls.Add(control);
        container.Controls.Add(new LiteralControl("</td></tr>"));
    }

    /// <summary>
    /// The challan print settings popup. Like the header settings overlay, it starts hidden and
    /// covers the page with a translucent backdrop; the close image sits in its box.
    /// </summary>
    protected HtmlGenericControl BuildControl_pop_chlprint()
    {
        HtmlGenericControl popup = new HtmlGenericControl("div");
        pop_chlprint = popup;
        popup.ID = "pop_chlprint";
        // Hidden like the header overlay; it appears only after server code sets Visible to true.
        popup.Visible = false;
        // Taller backdrop than the header overlay (60em against 50em), same translucent colour and
        // z-index.
        popup.Attributes["style"] = "height: 60em; z-index: 1000; width: 100%; background-color: rgba(54, 25, 25, .2); position: absolute; top: 0; left: 0;";
        // Opens the white centred box that holds the close image, the title and the settings
        // table; the final literal closes it.
        popup.Controls.Add(new LiteralControl("<div style=\"background-color: White; width: 460px; margin: 60px auto 0px auto; border: 5px solid #0CA6CA; border-top: 30px solid #0CA6CA; border-radius: 10px; padding: 10px;\">"));
        popup.Controls.Add(BuildControl_ImageButton1());
        popup.Controls.Add(new LiteralControl("<center><span class=\"fontstyleheader\">Challan Print Settings</span></center><table style=\"line-height: 37px;\">"));
        // Rows appear in call order. Most captions are plain literals, but the year rows use Label
        // controls so their font settings apply.
        AddChlPrintRow(popup, new LiteralControl("Term Display"), BuildControl_cblTermDisp());
        AddChlPrintRow(popup, new LiteralControl("Challan Counter"), BuildControl_txt_ChlCounter());
        AddChlPrintRow(popup, new LiteralControl("Challan Particulars"), BuildControl_txt_ChlParticulars());
        AddChlPrintRow(popup, new LiteralControl("Degree Acronym"), BuildControl_chkChlanDegAcr());
        AddChlPrintRow(popup, new LiteralControl("Use IFSC"), BuildControl_chkUseIfsc());
        AddChlPrintRow(popup, new LiteralControl("Smart No Display"), BuildControl_rblSmartNodisplay());
        AddChlPrintRow(popup, new LiteralControl("Denomination"), BuildControl_cblDenom());
        AddChlPrintRow(popup, BuildControl_lblacefromyear(), BuildControl_ddlacefromyear());
        AddChlPrintRow(popup, BuildControl_lblacetoyear(), BuildControl_ddlacetoyear());
        AddChlPrintRow(popup, new LiteralControl("Show Ledgerwise"), BuildControl_cbShowledgerwise());
        AddChlPrintRow(popup, new LiteralControl("Challan Office Footer"), BuildControl_txtChallanOfficeFooter());
        // Closes the table and centres the Save button beneath it.
        popup.Controls.Add(new LiteralControl("</table><center>"));
        popup.Controls.Add(BuildControl_btn_saveChlPrint());
        popup.Controls.Add(new LiteralControl("</center></div>"));
        return popup;
    }
}
