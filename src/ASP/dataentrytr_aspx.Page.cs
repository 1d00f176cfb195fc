using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class dataentrytr_aspx
    {
        public dataentrytr_aspx()
        {
            AppRelativeVirtualPath = "~/dataentrytr.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }

        // Visual Studio's Page Inspector records where each control stands in the markup; outside
        // it there is nothing to record.
        private void __PageInspector_SetTraceData(object control, object parent, int offset, int length, bool isLiteral)
        {
        }

        private void __BuildControlTree(Control page)
        {
            // The visibility rules act on btnAdd before the grid builds its footer, or when it
            // has no rows to build one for; the footer's own button takes its place once built.
            BuildAddButton();
            IParserAccessor parser = page;
            parser.AddParsedSubObject(BuildLiteral("<!DOCTYPE html>\r\n<html>\r\n<head><title>Data Entry TR</title></head>\r\n<body>\r\n"));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(BuildLiteral("\r\n</body>\r\n</html>\r\n"));
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            form.ID = "form1";
            IParserAccessor parser = form;

            lblLoadMessage = new Label();
            lblLoadMessage.ID = "lblLoadMessage";
            parser.AddParsedSubObject(lblLoadMessage);
            parser.AddParsedSubObject(BuildLiteral(Indent(32) + "Year: "));

            TxtYearSearch = new TextBox();
            TxtYearSearch.ID = "TxtYearSearch";
            parser.AddParsedSubObject(TxtYearSearch);
            parser.AddParsedSubObject(BuildLiteral(Indent(32)));

            parser.AddParsedSubObject(__BuildControlgrdVwTRData());
            parser.AddParsedSubObject(__BuildControl__control376());

            hidReporterID = new HiddenField();
            hidReporterID.ID = "hidReporterID";
            parser.AddParsedSubObject(hidReporterID);

            btnTRMain = new Button();
            btnTRMain.ID = "btnTRMain";
            btnTRMain.Text = "TR Main";
            btnTRMain.Click += btnTRMain_Click;
            parser.AddParsedSubObject(btnTRMain);
            return form;
        }
    }
}
