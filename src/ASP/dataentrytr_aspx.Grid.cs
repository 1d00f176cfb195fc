/*
 * Builds the page's GridView `grdVwTRData` in code and defines its ten columns: three read-only
 * bound columns, four columns from the `__BuildControl__control281/290/299/308` calls, two Yes/No
 * template columns and a command-button column. Each Yes/No column has three templates. The item
 * template shows the row's value when the row is bound. The edit template holds a hidden bound
 * label and an editing drop-down. The footer template offers a drop-down for a new row. Template
 * methods are passed to `CompiledBindableTemplateBuilder` or `CompiledTemplateBuilder`, so the
 * grid calls them again for every row it creates. `Eval` in the `DataBinding` handlers only works
 * while the grid is binding that row. Whitespace literals between controls keep the rendered
 * layout, and the grid sends five row events to handlers on the page.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class dataentrytr_aspx
    {
        /// <summary>
        /// Returns a CRLF followed by `width` spaces; for example, `Indent(44)` is a 46-character
        /// string. It is only used as layout whitespace between controls.
        /// </summary>
        private static string Indent(int width)
        {
            return "\r\n" + new string(' ', width);
        }

        /// <summary>
        /// Wraps fixed text in a `LiteralControl` with this page as its template control, so it can
        /// be added to a template container as plain markup.
        /// </summary>
        private LiteralControl BuildLiteral(string text)
        {
            LiteralControl literal = new LiteralControl(text);
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// The label has `Visible` set to false, so it renders nothing, but it stays in the row and
        /// can be found by id. Its text is refreshed from `dataField` each time the row binds, and
        /// `Convert.ToString` turns a DBNull into an empty string.
        /// </summary>
        private Label BuildHiddenBoundLabel(string id, string dataField)
        {
            Label lbl = new Label();
            lbl.TemplateControl = this;
            lbl.ApplyStyleSheetSkin(this);
            lbl.ID = id;
            lbl.Visible = false;
            lbl.Attributes["style"] = "width: 100px;";
            lbl.DataBinding += delegate
            {
                lbl.Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
            };
            return lbl;
        }

        /// <summary>
        /// A `DataBoundLiteralControl` with two static slots and one bound slot renders in the
        /// order static 0, bound 0, static 1. Static 0 is left empty, static 1 is a newline indent,
        /// and bound 0 gets the field value when the row binds.
        /// </summary>
        private DataBoundLiteralControl BuildBoundLiteral(string dataField)
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(1, Indent(44));
            literal.DataBinding += delegate
            {
                literal.SetDataBoundString(0, Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture));
            };
            return literal;
        }

        /// <summary>
        /// `ListItem(text)` uses the text as the value too, so `SelectedValue` is "Yes" or "No".
        /// The page stores its first character, Y or N, as wstcoll.
        /// </summary>
        private DropDownList BuildYesNoDropDown(string id)
        {
            DropDownList ddl = new DropDownList();
            ddl.TemplateControl = this;
            ddl.ApplyStyleSheetSkin(this);
            ddl.ID = id;
            ddl.Attributes["style"] = "width: 100px;";
            ddl.Items.Add(new ListItem("Yes"));
            ddl.Items.Add(new ListItem("No"));
            return ddl;
        }

        /// <summary>
        /// The order of `AddParsedSubObject` calls is the render order. `ddlwastegivenedit` is
        /// found by id in `RowEditing`, which preselects it, and in `RowUpdating`, which reads its
        /// value.
        /// </summary>
        private void BuildWasteGivenEditTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control330());
            parser.AddParsedSubObject(BuildHiddenBoundLabel("lblwastegiven", "wstcoll"));
            parser.AddParsedSubObject(BuildLiteral(Indent(44)));
            parser.AddParsedSubObject(BuildYesNoDropDown("ddlwastegivenedit"));
            parser.AddParsedSubObject(BuildLiteral(Indent(44)));
        }

        /// <summary>
        /// Shows the row's wstcoll value. The page's query maps the stored codes to Yes or No with
        /// a SQL CASE before binding, so this is the mapped text.
        /// </summary>
        private void BuildWasteGivenItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildBoundLiteral("wstcoll"));
        }

        /// <summary>
        /// This template has no bound controls, so it uses the non-bindable builder. `btnAdd_Click`
        /// finds `ddlwastegiven` through `FooterRow.Cells[7]`, which is this column's position in
        /// `BuildGridColumns`.
        /// </summary>
        private void BuildWasteGivenFooterTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildLiteral(" " + Indent(44)));
            parser.AddParsedSubObject(BuildYesNoDropDown("ddlwastegiven"));
            parser.AddParsedSubObject(BuildLiteral(Indent(44)));
        }

        /// <summary>
        /// This is the eighth column, index 7. The 100-pixel item width matches the 100-pixel
        /// drop-downs and labels inside it.
        /// </summary>
        private TemplateField BuildWasteGivenField()
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(BuildWasteGivenEditTemplate, null);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildWasteGivenItemTemplate, null);
            field.FooterTemplate = new CompiledTemplateBuilder(BuildWasteGivenFooterTemplate);
            field.HeaderText = "Waste Given";
            field.ItemStyle.Wrap = true;
            field.ItemStyle.Width = Unit.Pixel(100);
            return field;
        }

        /// <summary>
        /// Same layout as the Waste Given edit template, but bound to wstcollsm with ids ending in
        /// "sm". It opens with an indent literal instead of `__BuildControl__control330`.
        /// </summary>
        private void BuildSegregatedEditTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildLiteral(Indent(44)));
            parser.AddParsedSubObject(BuildHiddenBoundLabel("lblwastegivensm", "wstcollsm"));
            parser.AddParsedSubObject(BuildLiteral(Indent(44)));
            parser.AddParsedSubObject(BuildYesNoDropDown("ddlwastegivensmedit"));
            parser.AddParsedSubObject(BuildLiteral(Indent(44)));
        }

        /// <summary>
        /// Displays wstcollsm exactly as the data source supplies it when the row binds.
        /// </summary>
        private void BuildSegregatedItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildBoundLiteral("wstcollsm"));
        }

        /// <summary>
        /// Footer entry drop-down `ddlwastegivensm` for this column, laid out the same way as the
        /// Waste Given footer.
        /// </summary>
        private void BuildSegregatedFooterTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildLiteral(" " + Indent(44)));
            parser.AddParsedSubObject(BuildYesNoDropDown("ddlwastegivensm"));
            parser.AddParsedSubObject(BuildLiteral(Indent(44)));
        }

        /// <summary>
        /// This is the ninth column, index 8. It uses the same template pattern and 100-pixel item
        /// width as the Waste Given column.
        /// </summary>
        private TemplateField BuildSegregatedField()
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(BuildSegregatedEditTemplate, null);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildSegregatedItemTemplate, null);
            field.FooterTemplate = new CompiledTemplateBuilder(BuildSegregatedFooterTemplate);
            field.HeaderText = "Waste Given in Segregated Manner";
            field.ItemStyle.Wrap = true;
            field.ItemStyle.Width = Unit.Pixel(100);
            return field;
        }

        /// <summary>
        /// The button's `CommandName` "Edit" is a built-in GridView command, so clicking it raises
        /// `RowEditing` with that row's index.
        /// </summary>
        private void BuildSaveItemTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildLiteral(Indent(43)));
            parser.AddParsedSubObject(BuildCommandButton("btnEdit", "Edit", "Edit"));
            parser.AddParsedSubObject(BuildLiteral(Indent(40)));
        }

        /// <summary>
        /// "Update" and "Cancel" are built-in GridView command names, so these buttons raise
        /// `RowUpdating` and `RowCancelingEdit` on the page.
        /// </summary>
        private void BuildSaveEditTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildLiteral(Indent(44)));
            parser.AddParsedSubObject(BuildCommandButton("btnUpdate", "Update", "Update"));
            parser.AddParsedSubObject(BuildCommandButton("btnCancel", "Cancel", "Cancel"));
            parser.AddParsedSubObject(BuildLiteral(Indent(40)));
        }

        /// <summary>
        /// Shared button factory. `CommandName` decides which grid event a click raises.
        /// </summary>
        private Button BuildCommandButton(string id, string text, string commandName)
        {
            Button btn = new Button();
            btn.TemplateControl = this;
            btn.ApplyStyleSheetSkin(this);
            btn.ID = id;
            btn.Text = text;
            btn.CommandName = commandName;
            return btn;
        }

        /// <summary>
        /// Also stores the new button in the page field `btnAdd`, so the page can show or hide the
        /// footer Save button. Each time the footer template is instantiated, the field is
        /// reassigned to the newest button.
        /// </summary>
        private Button BuildAddButton()
        {
            btnAdd = BuildCommandButton("btnAdd", "Save", "insert");
            return btnAdd;
        }

        /// <summary>
        /// "insert" is not one of GridView's built-in commands, so a click only raises
        /// `RowCommand`. There the page routes it to `btnAdd_Click`.
        /// </summary>
        private void BuildSaveFooterTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildLiteral(new string(' ', 36) + Indent(44)));
            parser.AddParsedSubObject(BuildAddButton());
            parser.AddParsedSubObject(BuildLiteral(Indent(40)));
        }

        /// <summary>
        /// The last column, index 9. Its item, edit and footer templates supply Edit, Update/Cancel
        /// and Save, so every row type gets its action buttons here.
        /// </summary>
        private TemplateField BuildSaveField()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildSaveItemTemplate, null);
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(BuildSaveEditTemplate, null);
            field.FooterTemplate = new CompiledTemplateBuilder(BuildSaveFooterTemplate);
            field.HeaderText = "Save Record";
            field.FooterStyle.Font.Size = FontUnit.XXSmall;
            field.HeaderStyle.Width = Unit.Percentage(15);
            return field;
        }

        /// <summary>
        /// A read-only `BoundField` still renders plain cell text in edit mode. That is why the
        /// page can read `Cells[n].Text` from the row being edited or updated.
        /// </summary>
        private BoundField BuildReadOnlyField(string headerText, string dataField)
        {
            BoundField field = new BoundField();
            field.HeaderText = headerText;
            field.DataField = dataField;
            field.ReadOnly = true;
            return field;
        }

        /// <summary>
        /// Column 0; `RowEditing` and `RowUpdating` read the reporter id from `Cells[0].Text`.
        /// </summary>
        private BoundField __BuildControl__control256()
        {
            return BuildReadOnlyField("Reporter ID", "reporter_id");
        }

        /// <summary>
        /// Column 1; the page compares `Cells[1].Text` with the centre codes "T" and "A" to choose
        /// its branches.
        /// </summary>
        private BoundField __BuildControl__control264()
        {
            return BuildReadOnlyField("Centre", "ctnm");
        }

        /// <summary>
        /// Column 2; `RowUpdating` parses `Cells[2].Text` with `Convert.ToInt32` as the ward number
        /// for an insert.
        /// </summary>
        private BoundField __BuildControl__control272()
        {
            return BuildReadOnlyField("Ward No.", "wardno");
        }

        /// <summary>
        /// Edit-mode content for holdingno: an indent, then a 60-pixel textbox filled from the
        /// row's holdingno at bind time. `MaxLength` 245 caps what the browser lets the user type.
        /// </summary>
        private void __BuildControl__control282(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildLiteral(Indent(44)));
            TextBox box = new TextBox();
            box.TemplateControl = this;
            box.ApplyStyleSheetSkin(this);
            box.ID = "txtholdingnoedit";
            box.MaxLength = 245;
            box.Attributes["style"] = "width: 60px;";
            box.DataBinding += delegate
            {
                box.Text = Convert.ToString(Eval("holdingno"), CultureInfo.CurrentCulture);
            };
            parser.AddParsedSubObject(box);
        }

        /// <summary>
        /// The bound holdingno value sits between two indents and is HTML-encoded before it is
        /// placed in the output, so any markup characters in it display as text.
        /// </summary>
        private DataBoundLiteralControl __BuildControl__control286()
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, Indent(44));
            literal.SetStaticString(1, Indent(40));
            literal.DataBinding += delegate
            {
                literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(Eval("holdingno"), CultureInfo.CurrentCulture)));
            };
            return literal;
        }

        /// <summary>
        /// The add order fixes the cell indexes the page relies on: 0 Reporter ID, 1 Centre, 2 Ward
        /// No., 7 Waste Given, 8 Segregated, 9 Save Record.
        /// </summary>
        private void BuildGridColumns(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control256());
            columns.Add(__BuildControl__control264());
            columns.Add(__BuildControl__control272());
            columns.Add(__BuildControl__control281());
            columns.Add(__BuildControl__control290());
            columns.Add(__BuildControl__control299());
            columns.Add(__BuildControl__control308());
            columns.Add(BuildWasteGivenField());
            columns.Add(BuildSegregatedField());
            columns.Add(BuildSaveField());
        }

        /// <summary>
        /// The page field `grdVwTRData` is assigned before configuration, so handlers can reach the
        /// grid. `AutoGenerateColumns` false limits the grid to the columns built here.
        /// `ShowFooter` true is needed for the footer entry controls to render and for `FooterRow`
        /// to exist in `btnAdd_Click`.
        /// </summary>
        private GridView __BuildControlgrdVwTRData()
        {
            GridView grid = new GridView();
            grdVwTRData = grid;
            grid.TemplateControl = this;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "grdVwTRData";
            grid.AutoGenerateColumns = false;
            grid.ShowFooter = true;
            grid.Attributes["style"] = "font-size: 10pt; text-align: center;";
            grid.Width = Unit.Percentage(100);
            grid.HeaderStyle.CssClass = "header2";
            grid.CssClass = "mydatagrid";
            BuildGridColumns(grid.Columns);
            grid.RowDataBound += grdVwTRData_RowDataBound;
            grid.RowCommand += grdVwTRData_RowCommand;
            grid.RowEditing += grdVwTRData_RowEditing;
            grid.RowUpdating += grdVwTRData_RowUpdating;
            grid.RowCancelingEdit += grdVwTRData_RowCancelingEdit;
            return grid;
        }

        /// <summary>
        /// Whitespace literal with a 32-space indent that follows the grid in the page layout.
        /// </summary>
        private LiteralControl __BuildControl__control376()
        {
            return BuildLiteral(Indent(32));
        }
    }
}
