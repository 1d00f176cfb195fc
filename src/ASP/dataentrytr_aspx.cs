/*
 * Builds the columns of a data-bound grid or view on this data-entry page, one TemplateField per
 * column (Holding No., road, W.G.U. name, Date), each with edit, item and footer templates. Each
 * template builder keeps a delegate to a __BuildControl method and calls it per row, so every row
 * gets its own literals, textboxes, image buttons and calendar or watermark extenders, added as
 * children through IParserAccessor in call order. Item and edit controls fill themselves from the
 * current row through this.Eval during DataBinding; footer controls have no binding. Only the date
 * column registers an extractor, which hands the edited date text back under the key "date_col".
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class dataentrytr_aspx : sbm.dataentrytr, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Item template body for the Holding No. column: the template builder calls it once per
        /// data row with that row's container, and it adds whatever __BuildControl__control286
        /// returns as the container's only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control285(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control286();
            // Children go in through IParserAccessor.AddParsedSubObject rather than Controls.Add;
            // for ordinary controls this appends to Controls, so the order of these calls is the
            // order the children render in.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Whitespace-only literal that sits in front of the footer's holding number box; it
        /// carries no data and only keeps the cell's spacing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control288() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            // Pointing TemplateControl at this page makes Eval, theme skins and "~/" paths resolve
            // against the page even though the control is built inside a row template.
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 46257, 47, true);
            #pragma warning restore 1026
            __ctrl.Text = " \r\n                                            ";
            return __ctrl;
        }
        
        /// <summary>
        /// Footer textbox for a holding number; it has no DataBinding handler, so it starts empty
        /// in every footer row the builder creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control289() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            // The skin is applied before ID, MaxLength and style are set, so any of those values
            // given here override the theme's defaults rather than being overwritten by them.
            __ctrl.ApplyStyleSheetSkin(this);
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 46304, 97, false);
            #pragma warning restore 1026
            // The ID is unique only inside the footer row's naming container, so lookups have to
            // go through that row (FindControl on it), not through the page.
            __ctrl.ID = "txtholdingno";
            // MaxLength is rendered as the input's maxlength attribute; the browser limits typing
            // to 245 characters, but text posted to the server is not cut to that length here.
            __ctrl.MaxLength = 245;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 60px;");
            return __ctrl;
        }
        
        /// <summary>
        /// Footer template body for Holding No.: adds the spacing literal and then the txtholdingno
        /// box, so the literal renders first in the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control287(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control288();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control289();
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        /// <summary>
        /// Assembles the Holding No. column: edit and item views use bindable builders so their
        /// controls bind with each row, while the footer uses a plain builder because the footer
        /// row has no data item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control281() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The extractor argument is null, so this column's edit template returns no values
            // through two-way extraction; edited values from it are not collected automatically.
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control282), null);
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control285), null);
            // CompiledTemplateBuilder cannot extract values, so anything typed into the footer is
            // read only by code that finds the footer controls itself.
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control287));
            __ctrl.HeaderText = "Holding No.";
            return __ctrl;
        }

        /// <summary>
        /// Spacing literal in front of the road edit box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control292() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 46641, 46, true);
            #pragma warning restore 1026
            __ctrl.Text = "\r\n                                            ";
            return __ctrl;
        }
        
        /// <summary>
        /// Edit-row textbox for the road; its text comes from the row's "road" field when the row
        /// binds, not when the box is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control293() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 46687, 123, false);
            #pragma warning restore 1026
            __ctrl.ID = "txtroadedit";
            __ctrl.MaxLength = 245;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px;");
            // Attaching the handler here means the value is read only when DataBinding reaches
            // this control; a box that is created but never bound keeps empty text.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control293);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs when the edit row binds: this.Eval("road") reads the field from the item currently
        /// being bound, and Convert.ToString turns null or DBNull into an empty string; a field
        /// name missing from the item makes Eval throw.
        /// </summary>
        public void __DataBinding__control293(object sender, System.EventArgs e) {
            // The handler is attached in __BuildControl__control293, so sender is that textbox.
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // No HtmlEncode here, unlike the item view: the TextBox writes its Text as the encoded
            // value attribute when it renders, so encoding again would show entities in the box.
            target.Text = System.Convert.ToString(this.Eval("road"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Edit template body for the road column: spacing literal first, then the bound
        /// txtroadedit box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control291(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control292();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control293();
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        /// <summary>
        /// Read-only road text for item rows, made of fixed strings around one bound slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control295() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            // Two static strings and one bound string render alternately as static 0, bound 0,
            // static 1; with road "a<b" the cell gets newline and indent, then "a&lt;b", then
            // newline and indent.
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 46843, 63, false);
            #pragma warning restore 1026
            __ctrl.SetStaticString(0, "\r\n                                            ");
            __ctrl.SetStaticString(1, "\r\n                                        ");
            // The bound slot stays empty until this handler runs during the row's DataBinding.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control295);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the single bound slot of the road literal with the row's road value.
        /// </summary>
        public void __DataBind__control295(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // A literal writes its strings as they are, so HtmlEncode is what stops characters
            // such as "<" or "&" in the data from being read as HTML; null or DBNull becomes an
            // empty string before encoding.
            target.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("road"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Item template body for the road column: one data-bound literal per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control294(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control295();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }

        /// <summary>
        /// Spacing literal in front of the footer road box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control297() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 47037, 47, true);
            #pragma warning restore 1026
            __ctrl.Text = " \r\n                                            ";
            return __ctrl;
        }
        
        /// <summary>
        /// Footer textbox for the road, with no binding, so it is empty in each footer row built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control298() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 47084, 93, false);
            #pragma warning restore 1026
            __ctrl.ID = "txtroad";
            __ctrl.MaxLength = 245;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px;");
            return __ctrl;
        }
        
        /// <summary>
        /// Footer template body for the road column: spacing literal, then txtroad.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control296(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control297();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control298();
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        /// <summary>
        /// Assembles the road column; same layout as Holding No.: bindable edit and item views, a
        /// plain footer and no extractor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control290() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            // As with Holding No., a null extractor means edited road text is not returned through
            // two-way extraction.
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control291), null);
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control294), null);
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control296));
            // HeaderText is the only header content; there is no header template, so the header
            // cell shows this text.
            __ctrl.HeaderText = "Name of the Road/Lane";
            return __ctrl;
        }
        
        /// <summary>
        /// Spacing literal in front of the W.G.U. edit box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control301() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 47409, 46, true);
            #pragma warning restore 1026
            __ctrl.Text = "\r\n                                            ";
            return __ctrl;
        }
        
        /// <summary>
        /// Edit-row textbox for the W.G.U. name, 60 pixels wide with the same 245-character limit
        /// as the other boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control302() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 47455, 124, false);
            #pragma warning restore 1026
            __ctrl.ID = "txtnamewguedit";
            __ctrl.MaxLength = 245;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 60px;");
            // The handler fills the box from the row's "sgv" field at DataBinding time.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control302);
            return __ctrl;
        }
        
        /// <summary>
        /// Reads the field "sgv" even though the control IDs use another name; renaming the field
        /// means changing both this handler and __DataBind__control304 together.
        /// </summary>
        public void __DataBinding__control302(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("sgv"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control300(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control301();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control302();
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        /// <summary>
        /// Read-only W.G.U. text for item rows; the same static, bound, static layout as the road
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control304() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 47612, 62, false);
            #pragma warning restore 1026
            __ctrl.SetStaticString(0, "\r\n                                            ");
            __ctrl.SetStaticString(1, "\r\n                                        ");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control304);
            return __ctrl;
        }
        
        /// <summary>
        /// Encodes the row's "sgv" value into the literal's bound slot; null or DBNull comes out as
        /// an empty cell.
        /// </summary>
        public void __DataBind__control304(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sgv"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Item template body for the W.G.U. column: one data-bound literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control303(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control304();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }

        /// <summary>
        /// Spacing literal in front of the footer W.G.U. box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control306() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 47805, 47, true);
            #pragma warning restore 1026
            __ctrl.Text = " \r\n                                            ";
            return __ctrl;
        }
        
        /// <summary>
        /// Footer textbox for the W.G.U. name; no binding, empty in each footer row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control307() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 47852, 95, false);
            #pragma warning restore 1026
            __ctrl.ID = "txtnamewgu";
            __ctrl.MaxLength = 245;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 60px;");
            return __ctrl;
        }
        
        /// <summary>
        /// Footer template body for the W.G.U. column: spacing literal, then txtnamewgu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control305(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control306();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control307();
            __parser.AddParsedSubObject(__ctrl2);
        }
        
        /// <summary>
        /// Assembles the W.G.U. column with bindable edit and item views, a plain footer and no
        /// extractor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control299() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control300), null);
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control303), null);
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control305));
            __ctrl.HeaderText = "Name of W.G.U. (HH, Institution, Shop, Mall Factory)";
            return __ctrl;
        }
        
        /// <summary>
        /// Spacing literal that opens the date edit cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control310() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 48122, 50, true);
            #pragma warning restore 1026
            __ctrl.Text = "\r\n                                                ";
            return __ctrl;
        }
        
        /// <summary>
        /// Calendar popup for the date edit box; it is created per edit row, so each row's extender
        /// works on that row's own textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControl__control311() {
            AjaxControlToolkit.CalendarExtender __ctrl;
            __ctrl = new AjaxControlToolkit.CalendarExtender();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 48172, 228, false);
            #pragma warning restore 1026
            __ctrl.ID = "CalendarExtender2";
            // TargetControlID is matched by ID in the same naming container, so it must equal the
            // ID of the textbox in this same template; the extender is added before the box, and
            // the match still works because the target is looked up later in the page cycle.
            __ctrl.TargetControlID = "txtdateofedit";
            // The calendar writes the chosen date into the box in day/month/year order with
            // two-digit day and month and a four-digit year.
            __ctrl.Format = "dd/MM/yyyy";
            // Clicking the image with this ID opens the popup; the ID must match the ImageButton
            // built by __BuildControl__control315.
            __ctrl.PopupButtonID = "imgCalenderEdit";
            return __ctrl;
        }
        
        /// <summary>
        /// Spacing literal between the calendar extender and the date box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control312() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 48400, 52, true);
            #pragma warning restore 1026
            __ctrl.Text = "  \r\n                                                ";
            return __ctrl;
        }
        
        /// <summary>
        /// Edit-row date box; unlike the text boxes it sets no MaxLength, so its length is limited
        /// only by what the calendar or the user types.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control313() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 48452, 214, false);
            #pragma warning restore 1026
            __ctrl.ID = "txtdateofedit";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 90px;");
            // The box gets the row's date only when DataBinding reaches it.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control313);
            return __ctrl;
        }
        
        /// <summary>
        /// Unlike the other bound boxes, this one checks Page.GetDataItem() first; when that
        /// returns null, the Text keeps whatever value it already had.
        /// </summary>
        public void __DataBinding__control313(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // With a format argument, Eval returns an empty string for a null or DBNull date, so a
            // row without a date shows an empty box rather than throwing.
            if ((this.Page.GetDataItem() != null)) {
                // "{0:dd/MM/yyyy}" matches what the calendar writes and the item view shows, so
                // 5 March shows as 05/03/2024 in the box as in the popup.
                target.Text = System.Convert.ToString(this.Eval("date_col", "{0:dd/MM/yyyy}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Literal holding an HTML comment; it is sent to the browser as-is and shows nothing on
        /// the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control314() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 48666, 27, true);
            #pragma warning restore 1026
            __ctrl.Text = "<!--DOB selection image -->";
            return __ctrl;
        }
        
        /// <summary>
        /// Image that opens the edit-row calendar; its ID is what CalendarExtender2 uses as
        /// PopupButtonID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control315() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 48693, 99, false);
            #pragma warning restore 1026
            __ctrl.ID = "imgCalenderEdit";
            // "~/" is resolved from the application root, which works because TemplateControl
            // points at this page.
            __ctrl.ImageUrl = "~/images/cal.gif";
            return __ctrl;
        }
        
        /// <summary>
        /// Spacing literal that closes the date edit cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control316() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 48792, 43, true);
            #pragma warning restore 1026
            __ctrl.Text = " \r\n                                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Edit template body for the Date column: seven children in this order (spacing, calendar
        /// extender, spacing, date box, comment literal, image button, spacing), which is also the
        /// render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control309(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control310();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            AjaxControlToolkit.CalendarExtender __ctrl2;
            __ctrl2 = this.__BuildControl__control311();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control312();
            __parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControl__control313();
            __parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control314();
            __parser.AddParsedSubObject(__ctrl5);
            
            System.Web.UI.WebControls.ImageButton __ctrl6;
            __ctrl6 = this.__BuildControl__control315();
            __parser.AddParsedSubObject(__ctrl6);
            
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control316();
            __parser.AddParsedSubObject(__ctrl7);
        }
        
        /// <summary>
        /// Two-way extractor for the date edit template: when the edited row's values are
        /// collected, this returns the date box's raw text under the key "date_col", the same name
        /// the box was bound from.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control309(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox __ctrl;
            // FindControl searches the row's naming container; a missing ID yields null, but a
            // control with that ID that is not a TextBox makes the cast throw.
            __ctrl = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("txtdateofedit")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            // If the box is not found, the dictionary comes back empty and no "date_col" entry is
            // supplied at all.
            if ((__ctrl != null)) {
                // The value stays a string in the calendar's day/month/year form; nothing here
                // parses it, so whoever consumes it has to read it with that same order.
                __values["date_col"] = __ctrl.Text;
            }
            return __values;
        }

        /// <summary>
        /// Read-only date for item rows: a literal with two static strings around one bound slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control318() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 49239, 56, false);
            #pragma warning restore 1026
            // The static strings hold only line breaks and indentation, so the cell's visible
            // content is just the bound date.
            __ctrl.SetStaticString(0, "\r\n                                            \r\n                                            ");
            __ctrl.SetStaticString(1, "\r\n                                            \r\n                                        ");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control318);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the item row's date slot in three steps: Eval formats the field, LocalDateTime
        /// receives that formatted result, and its return value is turned to text and HTML-encoded.
        /// </summary>
        public void __DataBind__control318(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The format item "{0: dd/MM/yyyy}" has a space after the colon, and that space is
            // part of the custom date pattern, so a formatted date begins with a space; a null or
            // DBNull date reaches LocalDateTime as an empty string.
            target.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.LocalDateTime(this.Eval("date_col", "{0: dd/MM/yyyy}")), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Item template body for the Date column: one data-bound literal per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control317(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control318();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }

        /// <summary>
        /// Spacing plus an HTML comment literal that opens the footer date cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control320() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 49456, 138, true);
            #pragma warning restore 1026
            __ctrl.Text = "\r\n                                            <!-- Ajax control for date control -->\r\n                " +
                "                                    ";
            return __ctrl;
        }
        
        /// <summary>
        /// Calendar popup for the footer date box; it targets txtdateof and opens from
        /// imgCalender11 in the same footer row, using the same day/month/year format as the edit
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControl__control321() {
            AjaxControlToolkit.CalendarExtender __ctrl;
            __ctrl = new AjaxControlToolkit.CalendarExtender();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 49594, 273, false);
            #pragma warning restore 1026
            __ctrl.ID = "CalendarExtender15";
            __ctrl.TargetControlID = "txtdateof";
            __ctrl.Format = "dd/MM/yyyy";
            __ctrl.PopupButtonID = "imgCalender11";
            return __ctrl;
        }
        
        /// <summary>
        /// Spacing plus another HTML comment literal between the two footer extenders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control322() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 49867, 171, true);
            #pragma warning restore 1026
            __ctrl.Text = "                            \r\n                                                <!-- Ajax control for Water" +
                "mark textbox -->\r\n                                                ";
            return __ctrl;
        }
        
        /// <summary>
        /// Watermark for the footer date box: it shows hint text while the box is empty, on the
        /// same box as CalendarExtender15, so one textbox carries both extenders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TextBoxWatermarkExtender __BuildControl__control323() {
            AjaxControlToolkit.TextBoxWatermarkExtender __ctrl;
            __ctrl = new AjaxControlToolkit.TextBoxWatermarkExtender();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 50038, 328, false);
            #pragma warning restore 1026
            __ctrl.ID = "TextBoxWatermarkExtender15";
            __ctrl.TargetControlID = "txtdateof";
            // The watermark text is only a hint to the user; the calendar's Format is what decides
            // the date's real layout.
            __ctrl.WatermarkText = "dd/mm/yyyy";
            return __ctrl;
        }
        
        /// <summary>
        /// Spacing literal in front of the footer date box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control324() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 50366, 52, true);
            #pragma warning restore 1026
            __ctrl.Text = "\r\n\r\n                                                ";
            return __ctrl;
        }
        
        /// <summary>
        /// Footer date box; unbound and without MaxLength, filled by typing or by the calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control325() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 50418, 78, false);
            #pragma warning restore 1026
            __ctrl.ID = "txtdateof";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 90px;");
            return __ctrl;
        }
        
        /// <summary>
        /// Image that opens the footer calendar; its ID must match CalendarExtender15's
        /// PopupButtonID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control326() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 50496, 147, false);
            #pragma warning restore 1026
            __ctrl.ID = "imgCalender11";
            __ctrl.ImageUrl = "~/images/cal.gif";
            return __ctrl;
        }
        
        /// <summary>
        /// Closing literal that also carries an HTML comment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control327() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 50643, 70, true);
            #pragma warning restore 1026
            __ctrl.Text = " <!--DOB selection image -->\r\n                                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Footer template body for the Date column: eight children added in order (spacing,
        /// calendar, spacing, watermark, spacing, date box, image, closing literal); both extenders
        /// come before their target box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control319(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control320();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            AjaxControlToolkit.CalendarExtender __ctrl2;
            __ctrl2 = this.__BuildControl__control321();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control322();
            __parser.AddParsedSubObject(__ctrl3);
            
            AjaxControlToolkit.TextBoxWatermarkExtender __ctrl4;
            __ctrl4 = this.__BuildControl__control323();
            __parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control324();
            __parser.AddParsedSubObject(__ctrl5);
            
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControl__control325();
            __parser.AddParsedSubObject(__ctrl6);
            
            System.Web.UI.WebControls.ImageButton __ctrl7;
            __ctrl7 = this.__BuildControl__control326();
            __parser.AddParsedSubObject(__ctrl7);
            
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control327();
            __parser.AddParsedSubObject(__ctrl8);
        }
        
        /// <summary>
        /// Assembles the Date column, the only one of the four shown columns that passes an
        /// extractor to its edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control308() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            // Passing __ExtractValues__control309 lets the data control collect the edited date as
            // "date_col" when a row is updated; the build delegate and the extractor must agree on
            // the textbox ID.
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control309), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control309));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control317), null);
            // The footer uses a plain builder, so the footer date box is never bound and its text
            // is not extracted.
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control319));
            __ctrl.HeaderText = "Date";
            return __ctrl;
        }
        
        /// <summary>
        /// One more whitespace-only literal tied to this page; it holds no data and no binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control330() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            #pragma warning disable 1026
            this.__PageInspector_SetTraceData(__ctrl, null, 52356, 46, true);
            #pragma warning restore 1026
            __ctrl.Text = "\r\n                                            ";
            return __ctrl;
        }
    }
}
