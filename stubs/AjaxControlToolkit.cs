// Stand-in for AjaxControlToolkit's CalendarExtender and TextBoxWatermarkExtender, which no
// package registry here serves: only the members the page sets. The calendar renders nothing;
// the watermark puts its text into the target box as a placeholder.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class CalendarExtender : Control
    {
        public string TargetControlID { get; set; }
        public string Format { get; set; }
        public string PopupButtonID { get; set; }
    }

    public class TextBoxWatermarkExtender : Control
    {
        public string TargetControlID { get; set; }
        public string WatermarkText { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            WebControl target = NamingContainer.FindControl(TargetControlID) as WebControl;
            if (target != null)
                target.Attributes["placeholder"] = WatermarkText;
        }
    }
}
