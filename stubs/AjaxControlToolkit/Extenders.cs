// Stand-in for AjaxControlToolkit (not served by NuGet): only the members this page uses.
// The extenders render nothing, so popup panels show in place and dates are typed by hand.
using System;
using System.Web.UI;

namespace AjaxControlToolkit
{
    public enum PopupControlPopupPosition { Bottom }

    [Flags]
    public enum FilterTypes { Custom = 1, UppercaseLetters = 2, LowercaseLetters = 4 }

    public abstract class ExtenderControlBase : Control
    {
        public string TargetControlID { get; set; }

        protected override void Render(HtmlTextWriter writer) { }
    }

    public class PopupControlExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }
        public PopupControlPopupPosition Position { get; set; }
    }

    public class FilteredTextBoxExtender : ExtenderControlBase
    {
        public FilterTypes FilterType { get; set; }
        public string ValidChars { get; set; }
    }

    public class CalendarExtender : ExtenderControlBase
    {
    }
}
