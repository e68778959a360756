namespace ASP {
    using System;
    using System.Drawing;
    using System.Web.UI.WebControls;
    using AjaxControlToolkit;
    
    
    /// <summary>
    /// financemod_crsettings_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class financemod_crsettings_aspx : global::CRSettings {
        /// <summary>
        /// cb_office control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox cb_office;
        
        /// <summary>
        /// cb_transport control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox cb_transport;
        
        /// <summary>
        /// cb_narration control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox cb_narration;
        
        /// <summary>
        /// cb_deduction control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox cb_deduction;
        
        /// <summary>
        /// cb_forcolgname control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox cb_forcolgname;
        
        /// <summary>
        /// cb_authsign control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox cb_authsign;
        
        /// <summary>
        /// txt_authsign control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txt_authsign;
        
        /// <summary>
        /// fil1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::AjaxControlToolkit.FilteredTextBoxExtender fil1;
        
        /// <summary>
        /// cb_acayear control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox cb_acayear;
        
        /// <summary>
        /// cb_exclude control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox cb_exclude;
        
        /// <summary>
        /// cb_collectedby control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox cb_collectedby;
        
        /// <summary>
        /// socopypage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox socopypage;
        
        /// <summary>
        /// cb_modecash control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox cb_modecash;
        
        /// <summary>
        /// cb_Username control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox cb_Username;
        
        /// <summary>
        /// cb_sign control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.CheckBox cb_sign;
        
        /// <summary>
        /// FileUpload1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
        
        /// <summary>
        /// rbl_ReceiptFormat control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList rbl_ReceiptFormat;
        
        /// <summary>
        /// print control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label print;
        
        /// <summary>
        /// printformat control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList printformat;
        
        /// <summary>
        /// txtheight control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtheight;
        
        /// <summary>
        /// rbl_ChallanFormat control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.RadioButtonList rbl_ChallanFormat;
        
        /// <summary>
        /// btn_save control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btn_save;
        
        /// <summary>
        /// btn_exit control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btn_exit;
        
        private CheckBox CreateCheckBox(string id, string text) {
            CheckBox checkBox = new CheckBox();
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = id;
            checkBox.Text = text;
            return checkBox;
        }
        
        private static void AddItems(ListItemCollection items, params string[] texts) {
            foreach (string text in texts) {
                items.Add(new ListItem(text));
            }
            items[0].Selected = true;
        }
        
        private static void AddFormatItems(ListItemCollection items, int count) {
            for (int index = 1; index <= count; index++) {
                items.Add(new ListItem("Format" + index));
            }
            items[0].Selected = true;
        }
        
        private CheckBox __BuildControlcb_office() {
            cb_office = CreateCheckBox("cb_office", "Office Copy");
            return cb_office;
        }
        
        private CheckBox __BuildControlcb_transport() {
            cb_transport = CreateCheckBox("cb_transport", "Transport Copy");
            return cb_transport;
        }
        
        private CheckBox __BuildControlcb_narration() {
            cb_narration = CreateCheckBox("cb_narration", "Narration");
            return cb_narration;
        }
        
        private CheckBox __BuildControlcb_deduction() {
            cb_deduction = CreateCheckBox("cb_deduction", "Deduction");
            return cb_deduction;
        }
        
        private CheckBox __BuildControlcb_forcolgname() {
            cb_forcolgname = CreateCheckBox("cb_forcolgname", "For College Name");
            return cb_forcolgname;
        }
        
        private CheckBox __BuildControlcb_authsign() {
            cb_authsign = CreateCheckBox("cb_authsign", "Authorised Signatory:");
            return cb_authsign;
        }
        
        private TextBox __BuildControltxt_authsign() {
            TextBox textBox = new TextBox();
            txt_authsign = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txt_authsign";
            textBox.MaxLength = 50;
            textBox.CssClass = "textbox txtheight2";
            return textBox;
        }
        
        private FilteredTextBoxExtender __BuildControlfil1() {
            FilteredTextBoxExtender extender = new FilteredTextBoxExtender();
            fil1 = extender;
            extender.ApplyStyleSheetSkin(this);
            extender.ID = "fil1";
            extender.TargetControlID = "txt_authsign";
            extender.FilterType = FilterTypes.Custom | FilterTypes.UppercaseLetters | FilterTypes.LowercaseLetters;
            extender.ValidChars = " ";
            return extender;
        }
        
        private CheckBox __BuildControlcb_acayear() {
            cb_acayear = CreateCheckBox("cb_acayear", "Academic Year");
            return cb_acayear;
        }
        
        private CheckBox __BuildControlcb_exclude() {
            cb_exclude = CreateCheckBox("cb_exclude", "Exclude Copy");
            return cb_exclude;
        }
        
        private CheckBox __BuildControlcb_collectedby() {
            cb_collectedby = CreateCheckBox("cb_collectedby", "Collected By");
            return cb_collectedby;
        }
        
        private CheckBox __BuildControlsocopypage() {
            socopypage = CreateCheckBox("socopypage", "Students & Office Copy in One Page");
            return socopypage;
        }
        
        private CheckBox __BuildControlcb_modecash() {
            cb_modecash = CreateCheckBox("cb_modecash", "Display Mode With Cash");
            return cb_modecash;
        }
        
        private CheckBox __BuildControlcb_Username() {
            cb_Username = CreateCheckBox("cb_Username", "User Name");
            return cb_Username;
        }
        
        private CheckBox __BuildControlcb_sign() {
            cb_sign = CreateCheckBox("cb_sign", "Signature:");
            return cb_sign;
        }
        
        private FileUpload __BuildControlFileUpload1() {
            FileUpload upload = new FileUpload();
            FileUpload1 = upload;
            upload.ApplyStyleSheetSkin(this);
            upload.ID = "FileUpload1";
            upload.CssClass = " textbox textbox1";
            return upload;
        }
        
        private DropDownList __BuildControlrbl_ReceiptFormat() {
            DropDownList list = new DropDownList();
            rbl_ReceiptFormat = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rbl_ReceiptFormat";
            list.CssClass = "textbox textbox1 ddlheight2";
            list.AutoPostBack = true;
            AddFormatItems(list.Items, 15);
            list.SelectedIndexChanged += new EventHandler(ReceiptFormat_OnselectChange);
            return list;
        }
        
        private Label __BuildControlprint() {
            Label label = new Label();
            print = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "print";
            label.Text = "Page Size";
            label.Visible = false;
            return label;
        }
        
        private DropDownList __BuildControlprintformat() {
            DropDownList list = new DropDownList();
            printformat = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "printformat";
            list.CssClass = "textbox textbox1 ddlheight2";
            list.Visible = false;
            list.AutoPostBack = true;
            AddItems(list.Items, "A4 Sheet", "10*6");
            list.SelectedIndexChanged += new EventHandler(printformat_OnselectChange);
            return list;
        }
        
        private TextBox __BuildControltxtheight() {
            TextBox textBox = new TextBox();
            txtheight = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtheight";
            textBox.Visible = false;
            textBox.CssClass = "textbox textbox1 ddlheight2";
            return textBox;
        }
        
        private RadioButtonList __BuildControlrbl_ChallanFormat() {
            RadioButtonList list = new RadioButtonList();
            rbl_ChallanFormat = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "rbl_ChallanFormat";
            list.RepeatDirection = RepeatDirection.Horizontal;
            AddFormatItems(list.Items, 4);
            return list;
        }
        
        private Button __BuildControlbtn_save() {
            Button button = new Button();
            btn_save = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btn_save";
            button.BackColor = Color.FromArgb(129, 153, 253);
            button.Text = "Save";
            button.CssClass = "textbox btn2  textbox1";
            button.Click += new EventHandler(btnsave_OnClick);
            return button;
        }
        
        private Button __BuildControlbtn_exit() {
            Button button = new Button();
            btn_exit = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btn_exit";
            button.Text = "Exit";
            button.CssClass = "textbox btn2  textbox1";
            button.Visible = false;
            button.Click += new EventHandler(btn_exit_Click);
            return button;
        }
    }
}
