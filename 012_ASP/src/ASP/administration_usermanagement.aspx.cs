/*
 * Builds the header and item content for seven template columns on the user management
 * administration page. Each TemplateField method wraps two builder methods in template builders,
 * and the framework calls those methods whenever it creates a header or a row cell, so every call
 * makes new controls. Six of the header templates add a label whose text comes from the
 * SMResources global resources or from a fixed string. Most item templates add one checkbox, and
 * two of them also add a toolbar where each icon button is followed by a hidden field. All content
 * is added to the container through IParserAccessor in render order, with whitespace and markup
 * literals placed between the controls.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class administration__usermanagement_aspx : global::UserManagement, IHttpHandler
    {
        /// <summary>
        /// Export button for the toolbar that __BuildControl__control50 builds. Its only content is
        /// an icon span, so the title attribute gives the button its visible tooltip text.
        /// </summary>
        private HtmlButton __BuildControl__control56()
        {
            HtmlButton button = new HtmlButton();
            // Makes this page the control's template control before the control is placed in a
            // cell, so anything resolved against the template is resolved against this page.
            button.TemplateControl = this;
            // The template runs once per row, so this fixed ID appears in every row. The
            // containing data control's naming containers keep the rendered client IDs apart.
            button.ID = "btnAssetExport";
            ((IAttributeAccessor)button).SetAttribute("class", "btn btn-default");
            ((IAttributeAccessor)button).SetAttribute("title", "Export");
            // HtmlButton is a container control, so a parsed sub-object becomes a child and the
            // icon span renders inside the button element.
            IParserAccessor parser = button;
            parser.AddParsedSubObject(new LiteralControl("<span class=\"fa fa-arrow-circle-down\"></span>"));
            return button;
        }

        /// <summary>
        /// Hidden field that follows the export button. Every button in both toolbars has a partner
        /// whose ID is the button ID with the prefix hdn, for example btnAssetExport and
        /// hdnbtnAssetExport.
        /// </summary>
        private HiddenField __BuildControl__control57()
        {
            HiddenField hidden = new HiddenField();
            hidden.TemplateControl = this;
            hidden.ID = "hdnbtnAssetExport";
            return hidden;
        }

        /// <summary>
        /// Import button, built like the export button but with an up-arrow icon and its own ID.
        /// </summary>
        private HtmlButton __BuildControl__control58()
        {
            HtmlButton button = new HtmlButton();
            button.TemplateControl = this;
            button.ID = "btnAssetImport";
            ((IAttributeAccessor)button).SetAttribute("class", "btn btn-default");
            ((IAttributeAccessor)button).SetAttribute("title", "Import");
            IParserAccessor parser = button;
            parser.AddParsedSubObject(new LiteralControl("<span class=\"fa fa-arrow-circle-up\"></span>"));
            return button;
        }

        /// <summary>
        /// Partner hidden field for the import button, following the hdn-plus-button-ID pattern.
        /// </summary>
        private HiddenField __BuildControl__control59()
        {
            HiddenField hidden = new HiddenField();
            hidden.TemplateControl = this;
            hidden.ID = "hdnbtnAssetImport";
            return hidden;
        }

        /// <summary>
        /// Audits button, the last button in this toolbar, shown with a file icon.
        /// </summary>
        private HtmlButton __BuildControl__control60()
        {
            HtmlButton button = new HtmlButton();
            button.TemplateControl = this;
            button.ID = "btnAssetAudit";
            ((IAttributeAccessor)button).SetAttribute("class", "btn btn-default");
            ((IAttributeAccessor)button).SetAttribute("title", "Audits");
            IParserAccessor parser = button;
            parser.AddParsedSubObject(new LiteralControl("<span class=\"fa fa-file\"></span>"));
            return button;
        }

        /// <summary>
        /// Partner hidden field for the audits button. It is the last control added to the toolbar.
        /// </summary>
        private HiddenField __BuildControl__control61()
        {
            HiddenField hidden = new HiddenField();
            hidden.TemplateControl = this;
            hidden.ID = "hdnbtnAssetAudit";
            return hidden;
        }

        /// <summary>
        /// Fills one item cell of the column built by __BuildControl__control47. It adds leading
        /// whitespace, then the control from __BuildControl__control51, then a div with the
        /// btn-group classes that holds ten controls.
        /// </summary>
        private void __BuildControl__control50(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            // This newline-and-indent literal goes before each toolbar control. For the first
            // control it is already part of the opening div string, and the loop adds it for all
            // later controls.
            const string spacer = "\r\n                                    ";

            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control51());
            // The opening div literal already ends with the spacer, and that is why the loop below
            // skips the spacer at index zero.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                <div class=\"btnToolBar btn-group btn-group-xs\">" + spacer));

            // The array order is the render order. The last six entries alternate a button and its
            // hdn hidden field.
            Control[] toolbar =
            {
                __BuildControl__control52(), __BuildControl__control53(),
                __BuildControl__control54(), __BuildControl__control55(),
                __BuildControl__control56(), __BuildControl__control57(),
                __BuildControl__control58(), __BuildControl__control59(),
                __BuildControl__control60(), __BuildControl__control61()
            };
            // Worked count: ten controls get nine spacers from the loop plus the one at the end of
            // the opening div, so exactly one spacer comes before each control.
            for (int i = 0; i < toolbar.Length; i++)
            {
                if (i > 0)
                    parser.AddParsedSubObject(new LiteralControl(spacer));
                parser.AddParsedSubObject(toolbar[i]);
            }

            // Closes the div. All ten controls must be added before this literal, or they would
            // render outside the button group.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </div>\r\n                            "));
        }

        /// <summary>
        /// Column whose header cell is filled by __BuildControl__control48 and whose item cells are
        /// filled by __BuildControl__control50.
        /// </summary>
        private TemplateField __BuildControl__control47()
        {
            TemplateField tf = new TemplateField();
            // CompiledTemplateBuilder keeps the method as a delegate and calls it from
            // InstantiateIn, passing the container control that receives the content.
            tf.HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control48);
            // The null extract-values delegate means two-way binding reads no values back from
            // these item cells.
            tf.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control50, null);
            return tf;
        }

        /// <summary>
        /// Header label for the knowledge base column. No ID is set, so the framework gives it one
        /// automatically when an ID is needed.
        /// </summary>
        private Label __BuildControl__control64()
        {
            Label label = new Label();
            label.TemplateControl = this;
            // The theme skin is applied before Text is set, so the text assigned on the next line
            // overrides any text the skin sets.
            label.ApplyStyleSheetSkin(this.Page);
            // Looks up KnowledgebaseText in the SMResources global resources for the current UI
            // culture. Convert.ToString turns a null lookup result into an empty string.
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "KnowledgebaseText"), CultureInfo.CurrentCulture);
            return label;
        }

        /// <summary>
        /// Header template body. The label sits between whitespace literals that only affect
        /// indentation in the rendered markup.
        /// </summary>
        private void __BuildControl__control63(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control64());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Knowledge base checkbox for each row. Every row has one with the ID cbKnowledgeBase, so
        /// code reading its value must search within a specific row.
        /// </summary>
        private CheckBox __BuildControl__control66()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = "cbKnowledgeBase";
            return checkBox;
        }

        /// <summary>
        /// Item template body for the knowledge base column: the checkbox between whitespace
        /// literals.
        /// </summary>
        private void __BuildControl__control65(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control66());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Pairs the knowledge base header label with the checkbox item template. Like the other
        /// columns, it passes no extract-values delegate.
        /// </summary>
        private TemplateField __BuildControl__control62()
        {
            TemplateField tf = new TemplateField();
            tf.HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control63);
            tf.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control65, null);
            return tf;
        }

        /// <summary>
        /// Licensing header label, with its text from the LicensingText resource key.
        /// </summary>
        private Label __BuildControl__control69()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this.Page);
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "LicensingText"), CultureInfo.CurrentCulture);
            return label;
        }

        private void __BuildControl__control68(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control69());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Licensing checkbox. Its ID, cbLicensing, is repeated in each row, like the other
        /// checkboxes.
        /// </summary>
        private CheckBox __BuildControl__control71()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = "cbLicensing";
            return checkBox;
        }

        private void __BuildControl__control70(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control71());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Column that combines the licensing label header with the licensing checkbox cell.
        /// </summary>
        private TemplateField __BuildControl__control67()
        {
            TemplateField tf = new TemplateField();
            tf.HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control68);
            tf.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control70, null);
            return tf;
        }

        /// <summary>
        /// Unlike most header labels, this one has a fixed ID, Label10, and fixed English text that
        /// is not read from SMResources, so its text does not change with the culture.
        /// </summary>
        private Label __BuildControl__control74()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = "Label10";
            label.Text = "Remote Management";
            return label;
        }

        private void __BuildControl__control73(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control74());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Remote management checkbox, created anew for each row that instantiates the item
        /// template.
        /// </summary>
        private CheckBox __BuildControl__control76()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = "cbRemoteManagement";
            return checkBox;
        }

        private void __BuildControl__control75(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control76());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Column pairing the Remote Management header with the cbRemoteManagement checkbox cell.
        /// </summary>
        private TemplateField __BuildControl__control72()
        {
            TemplateField tf = new TemplateField();
            tf.HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control73);
            tf.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control75, null);
            return tf;
        }

        /// <summary>
        /// Site summary header label, with its text from the SiteSummaryText resource key.
        /// </summary>
        private Label __BuildControl__control79()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this.Page);
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "SiteSummaryText"), CultureInfo.CurrentCulture);
            return label;
        }

        private void __BuildControl__control78(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control79());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Site summary checkbox, skinned from the page theme and identified by cbSiteSummary.
        /// </summary>
        private CheckBox __BuildControl__control81()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = "cbSiteSummary";
            return checkBox;
        }

        private void __BuildControl__control80(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control81());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Column pairing the site summary label header with the cbSiteSummary checkbox cell.
        /// </summary>
        private TemplateField __BuildControl__control77()
        {
            TemplateField tf = new TemplateField();
            tf.HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control78);
            tf.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control80, null);
            return tf;
        }

        /// <summary>
        /// Ticketing header label. It has an explicit ID, Label11, and its text comes from the
        /// TicketingText resource.
        /// </summary>
        private Label __BuildControl__control84()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = "Label11";
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingText"), CultureInfo.CurrentCulture);
            return label;
        }

        private void __BuildControl__control83(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control84());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Ticketing checkbox. It is added to each ticketing cell before the ticket toolbar.
        /// </summary>
        private CheckBox __BuildControl__control86()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = "cbTicketing";
            return checkBox;
        }

        /// <summary>
        /// The ticket toolbar buttons follow the asset toolbar pattern: Bootstrap btn classes, a
        /// title attribute for the tooltip, and a Font Awesome icon span as their only content.
        /// </summary>
        private HtmlButton __BuildControl__control87()
        {
            HtmlButton button = new HtmlButton();
            button.TemplateControl = this;
            button.ID = "btnTicketDashboard";
            ((IAttributeAccessor)button).SetAttribute("class", "btn btn-default");
            ((IAttributeAccessor)button).SetAttribute("title", "Dashboard");
            IParserAccessor parser = button;
            parser.AddParsedSubObject(new LiteralControl("<span class=\"fa fa-bar-chart\"></span>"));
            return button;
        }

        private HiddenField __BuildControl__control88()
        {
            HiddenField hidden = new HiddenField();
            hidden.TemplateControl = this;
            hidden.ID = "hdnbtnTicketDashboard";
            return hidden;
        }

        /// <summary>
        /// Delete button for the ticket toolbar, shown with a trash icon.
        /// </summary>
        private HtmlButton __BuildControl__control89()
        {
            HtmlButton button = new HtmlButton();
            button.TemplateControl = this;
            button.ID = "btnTicketDelete";
            ((IAttributeAccessor)button).SetAttribute("class", "btn btn-default");
            ((IAttributeAccessor)button).SetAttribute("title", "Delete");
            IParserAccessor parser = button;
            parser.AddParsedSubObject(new LiteralControl("<span class=\"fa fa-trash\"></span>"));
            return button;
        }

        private HiddenField __BuildControl__control90()
        {
            HiddenField hidden = new HiddenField();
            hidden.TemplateControl = this;
            hidden.ID = "hdnbtnTicketDelete";
            return hidden;
        }

        /// <summary>
        /// Ticket export button. It has the same icon and title as the asset export button but a
        /// different ID.
        /// </summary>
        private HtmlButton __BuildControl__control91()
        {
            HtmlButton button = new HtmlButton();
            button.TemplateControl = this;
            button.ID = "btnTicketExport";
            ((IAttributeAccessor)button).SetAttribute("class", "btn btn-default");
            ((IAttributeAccessor)button).SetAttribute("title", "Export");
            IParserAccessor parser = button;
            parser.AddParsedSubObject(new LiteralControl("<span class=\"fa fa-arrow-circle-down\"></span>"));
            return button;
        }

        private HiddenField __BuildControl__control92()
        {
            HiddenField hidden = new HiddenField();
            hidden.TemplateControl = this;
            hidden.ID = "hdnbtnTicketExport";
            return hidden;
        }

        /// <summary>
        /// Assign Users button, shown with a user-circle icon.
        /// </summary>
        private HtmlButton __BuildControl__control93()
        {
            HtmlButton button = new HtmlButton();
            button.TemplateControl = this;
            button.ID = "btnTicketUpdate";
            ((IAttributeAccessor)button).SetAttribute("class", "btn btn-default");
            ((IAttributeAccessor)button).SetAttribute("title", "Assign Users");
            IParserAccessor parser = button;
            parser.AddParsedSubObject(new LiteralControl("<span class=\"fa fa-user-circle\"></span>"));
            return button;
        }

        private HiddenField __BuildControl__control94()
        {
            HiddenField hidden = new HiddenField();
            hidden.TemplateControl = this;
            hidden.ID = "hdnbtnTicketUpdate";
            return hidden;
        }

        /// <summary>
        /// Merge Tickets button. The fa-rotate-180 class turns the fork icon upside down.
        /// </summary>
        private HtmlButton __BuildControl__control95()
        {
            HtmlButton button = new HtmlButton();
            button.TemplateControl = this;
            button.ID = "btnTicketMerge";
            ((IAttributeAccessor)button).SetAttribute("class", "btn btn-default");
            ((IAttributeAccessor)button).SetAttribute("title", "Merge Tickets");
            IParserAccessor parser = button;
            parser.AddParsedSubObject(new LiteralControl("<span class=\"fa fa-code-fork fa-rotate-180\"></span>"));
            return button;
        }

        /// <summary>
        /// Partner hidden field for the merge button. It is the last control in the ticket toolbar.
        /// </summary>
        private HiddenField __BuildControl__control96()
        {
            HiddenField hidden = new HiddenField();
            hidden.TemplateControl = this;
            hidden.ID = "hdnbtnTicketMerge";
            return hidden;
        }

        /// <summary>
        /// Ticketing item cell: the checkbox, then a btn-group div of five button and hidden-field
        /// pairs, laid out the same way as __BuildControl__control50.
        /// </summary>
        private void __BuildControl__control85(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            const string spacer = "\r\n                                    ";

            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control86());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                <div class=\"btnToolBar btn-group btn-group-xs\">" + spacer));

            // Five pairs in fixed render order, each button directly followed by its hdn hidden
            // field.
            Control[] toolbar =
            {
                __BuildControl__control87(), __BuildControl__control88(),
                __BuildControl__control89(), __BuildControl__control90(),
                __BuildControl__control91(), __BuildControl__control92(),
                __BuildControl__control93(), __BuildControl__control94(),
                __BuildControl__control95(), __BuildControl__control96()
            };
            // Ten controls again give nine loop spacers plus the one in the opening div literal,
            // so each control has one spacer before it.
            for (int i = 0; i < toolbar.Length; i++)
            {
                if (i > 0)
                    parser.AddParsedSubObject(new LiteralControl(spacer));
                parser.AddParsedSubObject(toolbar[i]);
            }

            // This closing literal adds an extra indented blank line compared with the asset
            // toolbar's. It changes only the rendered whitespace.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                </div>\r\n                                \r\n                            "));
        }

        /// <summary>
        /// Column pairing the ticketing header label with the checkbox-and-toolbar item cell.
        /// </summary>
        private TemplateField __BuildControl__control82()
        {
            TemplateField tf = new TemplateField();
            tf.HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control83);
            tf.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control85, null);
            return tf;
        }

        /// <summary>
        /// Reports header label, with its text from the ReportsText resource key and no explicit
        /// ID.
        /// </summary>
        private Label __BuildControl__control99()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this.Page);
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "ReportsText"), CultureInfo.CurrentCulture);
            return label;
        }

        private void __BuildControl__control98(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control99());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Reports checkbox for each row, found by the ID cbReports within its row.
        /// </summary>
        private CheckBox __BuildControl__control101()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = "cbReports";
            return checkBox;
        }

        private void __BuildControl__control100(Control __ctrl)
        {
            IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control101());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Reports column. Like the other columns built here, its item builder passes no
        /// extract-values delegate.
        /// </summary>
        private TemplateField __BuildControl__control97()
        {
            TemplateField tf = new TemplateField();
            tf.HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control98);
            tf.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control100, null);
            return tf;
        }
    }
}
