/*
 * Builds the page's "general" asset tab: a tab panel whose body is an HTML table of labels, text
 * boxes, drop-down lists, buttons, update panels and AJAX extenders for one asset's fields.
 * __BuildControl__control240 creates the TabPanel and gives it __BuildControl__control241 as a
 * compiled template, so the table is built only when the tab instantiates that template into a
 * container. __BuildControl__control241 adds children to that container in display order,
 * alternating literal HTML fragments with controls returned by per-control builder methods. Each
 * label and text box builder at the end also stores its new control in a page field, which is how
 * other page code reaches it later.
 */
namespace ASP {
    using AjaxControlToolkit;
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Data.SqlClient;
    using System.Security.Cryptography;
    using System.Web.Security;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class assetmgmt_aspx : AssetMgmt, System.Web.IHttpHandler {
        
        /// <summary>
        /// The debugger attribute marks the method as non-user code, so with Just My Code on the
        /// debugger steps over it. The same attribute is on every builder here and changes nothing
        /// at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control241(System.Web.UI.Control __ctrl) {
            // Fills __ctrl, the container the tab passes in when it instantiates its content
            // template. Every child goes through IParserAccessor.AddParsedSubObject, which adds a
            // Control to the container's Controls collection. So the order of calls below is the
            // order of rendered output. The literal strings hold the table's tr and td tags, so
            // moving a control's two calls without moving the literals around them puts it in the
            // wrong cell or breaks the table markup.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 571 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The opening static markup comes from the page's embedded resource block, not an
            // inline string. The two integers select the part of that block and true marks it as
            // ASCII-only text. It is emitted first, so it must open the table, row and cell that
            // Label23 goes into, because the literal after Label23 starts by closing a td.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(26641, 297, true));
            
            #line default
            #line hidden
            
            #line 950 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Each pair of steps like this first calls a builder, which returns a new, configured
            // control that has no parent yet, and then adds it to the container. The local is
            // named Label23 while its builder is numbered control242. The local name matters only
            // inside this method, because the container holds only the control object.
            System.Web.UI.WebControls.Label Label23 = this.__BuildControl__control242();
            
            #line default
            #line hidden
            
            #line 950 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label23);
            
            #line default
            #line hidden
            // Closes the label's cell and opens a left-aligned cell set to 30% of the table width
            // for UpdatePanel3. Line breaks and indentation inside the literal are written to the
            // response exactly as given, and the browser shows them as at most one space.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"text-align:left; width:30%;\">\r\n                                        "));
            
            #line 951 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // An UpdatePanel marks a region that an asynchronous postback can re-render without
            // reloading the rest of the page. ASP.NET requires a ScriptManager on the page before
            // this control can render. The panel's content and triggers are set up in its own
            // builder.
            System.Web.UI.UpdatePanel UpdatePanel3 = this.__BuildControlUpdatePanel3();
            
            #line default
            #line hidden
            
            #line 951 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(UpdatePanel3);
            
            #line default
            #line hidden
            // Closes UpdatePanel3's cell and opens the third cell of the first row, which holds
            // the label from control244.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>"));
            
            #line 953 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // __ctrl244 is kept only in a local named after its builder's number. Like Label23, it
            // is reached later only through the container's Controls collection.
            System.Web.UI.WebControls.Label __ctrl244 = this.__BuildControl__control244();
            
            #line default
            #line hidden
            
            #line 953 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(__ctrl244);
            
            #line default
            #line hidden
            // Closes the label's cell and opens the fourth cell of the first row, for
            // upAssetImage.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                    <td>\r\n                                        "));
            
            #line 954 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // upAssetImage is a second update panel in the same row as UpdatePanel3. Each of the
            // two can be refreshed on its own during a partial postback.
            System.Web.UI.UpdatePanel upAssetImage = this.__BuildControlupAssetImage();
            
            #line default
            #line hidden
            
            #line 954 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(upAssetImage);
            
            #line default
            #line hidden
            // Closes the first row and opens the next. From here on, each row's cells hold label,
            // input, label, input, so each row has four columns.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  \r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            
            #line 960 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label18 fills the first cell of the row for the asset number and asset name. Any
            // link from it to a text box through AssociatedControlID is set in its builder, not
            // here.
            System.Web.UI.WebControls.Label Label18 = this.__BuildControl__control246();
            
            #line default
            #line hidden
            
            #line 960 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label18);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            
            #line 963 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // txtAssetNumber goes in the second cell. Its width, length limit and client
            // attributes come from its builder, like the text box builders shown at the end of
            // this class.
            System.Web.UI.WebControls.TextBox txtAssetNumber = this.__BuildControltxtAssetNumber();
            
            #line default
            #line hidden
            
            #line 963 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtAssetNumber);
            
            #line default
            #line hidden
            // The same closing-and-opening td literal is repeated between every label and its
            // input. Each new field pair needs it so the cell count per row stays at four.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            
            #line 965 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label17 opens the right half of the row, so the asset number and asset name sit side
            // by side.
            System.Web.UI.WebControls.Label Label17 = this.__BuildControl__control247();
            
            #line default
            #line hidden
            
            #line 965 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label17);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            
            #line 968 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // txtAssetName fills the fourth cell, and the literal after it closes the row.
            System.Web.UI.WebControls.TextBox txtAssetName = this.__BuildControltxtAssetName();
            
            #line default
            #line hidden
            
            #line 968 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtAssetName);
            
            #line default
            #line hidden
            // Ending one tr and starting the next in one literal keeps the table well formed. A
            // field row added here needs the same closing and opening pair around it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            
            #line 973 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label22 and txtAssetDescription form the left half of the third field row.
            System.Web.UI.WebControls.Label Label22 = this.__BuildControl__control248();
            
            #line default
            #line hidden
            
            #line 973 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label22);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            
            #line 976 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // txtAssetDescription is added between two cell-boundary literals, so it shares its
            // cell with nothing else.
            System.Web.UI.WebControls.TextBox txtAssetDescription = this.__BuildControltxtAssetDescription();
            
            #line default
            #line hidden
            
            #line 976 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtAssetDescription);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            
            #line 979 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label19 and txtAssetInventoryNum form the right half of the same row.
            System.Web.UI.WebControls.Label Label19 = this.__BuildControl__control249();
            
            #line default
            #line hidden
            
            #line 979 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label19);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            
            #line 982 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // txtAssetInventoryNum ends the row. The literal after it closes the tr and opens the
            // install-date row.
            System.Web.UI.WebControls.TextBox txtAssetInventoryNum = this.__BuildControltxtAssetInventoryNum();
            
            #line default
            #line hidden
            
            #line 982 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtAssetInventoryNum);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            
            #line 987 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label13 opens the first of three rows where one cell holds a date text box, an image
            // and a CalendarExtender, in that order.
            System.Web.UI.WebControls.Label Label13 = this.__BuildControl__control250();
            
            #line default
            #line hidden
            
            #line 987 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label13);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            
            #line 990 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // txtAssetDateInstalled is added before its image and extender, so all three end up in
            // the same cell with the text box first.
            System.Web.UI.WebControls.TextBox txtAssetDateInstalled = this.__BuildControltxtAssetDateInstalled();
            
            #line default
            #line hidden
            
            #line 990 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtAssetDateInstalled);
            
            #line default
            #line hidden
            // This literal holds only a line break, tabs and spaces, so the browser shows at most
            // one space between the text box and the image.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t                        "));
            
            #line 991 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // calImg0 is a server-side Image in the same cell as the date text box. Any link
            // between it and the calendar popup is set in the extender's builder.
            System.Web.UI.WebControls.Image calImg0 = this.__BuildControlcalImg0();
            
            #line default
            #line hidden
            
            #line 991 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(calImg0);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t                        "));
            
            #line 992 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // A CalendarExtender adds client script that opens a date picker for a target control.
            // Like an UpdatePanel, it needs a ScriptManager on the page. Its target and popup
            // button are set in its own builder.
            AjaxControlToolkit.CalendarExtender CalendarExtender0 = this.__BuildControlCalendarExtender0();
            
            #line default
            #line hidden
            
            #line 992 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(CalendarExtender0);
            
            #line default
            #line hidden
            // Closes the date cell, including the image and extender, and opens the cell for
            // Label20.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            
            #line 994 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label20 and txtAssetSerialNum fill the right half of the install-date row.
            System.Web.UI.WebControls.Label Label20 = this.__BuildControl__control251();
            
            #line default
            #line hidden
            
            #line 994 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label20);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            
            #line 997 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // txtAssetSerialNum ends the row, and the next literal opens the last-inventoried row.
            System.Web.UI.WebControls.TextBox txtAssetSerialNum = this.__BuildControltxtAssetSerialNum();
            
            #line default
            #line hidden
            
            #line 997 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtAssetSerialNum);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            
            #line 1002 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // __ctrl252 is another label kept only in a numbered local, like __ctrl244.
            System.Web.UI.WebControls.Label __ctrl252 = this.__BuildControl__control252();
            
            #line default
            #line hidden
            
            #line 1002 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(__ctrl252);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            
            #line 1005 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // txtAssetLastInventoried begins the second date cell. It follows the same pattern as
            // the install date: text box, whitespace, image, whitespace, extender.
            System.Web.UI.WebControls.TextBox txtAssetLastInventoried = this.__BuildControltxtAssetLastInventoried();
            
            #line default
            #line hidden
            
            #line 1005 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtAssetLastInventoried);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t                        "));
            
            #line 1006 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // calImg8 sits next to the last-inventoried text box, just as calImg0 sits next to the
            // install date.
            System.Web.UI.WebControls.Image calImg8 = this.__BuildControlcalImg8();
            
            #line default
            #line hidden
            
            #line 1006 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(calImg8);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t                        "));
            
            #line 1007 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // CalendarExtender8 is the date picker for this row's cell. As with CalendarExtender0,
            // its target is chosen in its builder.
            AjaxControlToolkit.CalendarExtender CalendarExtender8 = this.__BuildControlCalendarExtender8();
            
            #line default
            #line hidden
            
            #line 1007 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(CalendarExtender8);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            
            #line 1009 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label21 and txtAssetBarcode fill the right half of the last-inventoried row.
            System.Web.UI.WebControls.Label Label21 = this.__BuildControl__control253();
            
            #line default
            #line hidden
            
            #line 1009 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label21);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            
            #line 1012 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // txtAssetBarcode ends the row. The following literal opens a row whose cells use
            // valign="top", so content in short cells aligns to the top when a neighbouring cell
            // is taller.
            System.Web.UI.WebControls.TextBox txtAssetBarcode = this.__BuildControltxtAssetBarcode();
            
            #line default
            #line hidden
            
            #line 1012 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtAssetBarcode);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td valign=\"top\">\r\n                                        "));
            
            #line 1017 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // __ctrl254 labels the retired-date field, the third and last date cell with an image
            // and a calendar extender.
            System.Web.UI.WebControls.Label __ctrl254 = this.__BuildControl__control254();
            
            #line default
            #line hidden
            
            #line 1017 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(__ctrl254);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td valign=\"top\">\r\n                                        "));
            
            #line 1020 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // txtAssetRetiredDate is added inside a top-aligned cell, followed in the same cell by
            // calImg9 and CalendarExtender9.
            System.Web.UI.WebControls.TextBox txtAssetRetiredDate = this.__BuildControltxtAssetRetiredDate();
            
            #line default
            #line hidden
            
            #line 1020 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtAssetRetiredDate);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t                        "));
            
            #line 1021 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // calImg9 belongs to the retired-date cell and is separated from the text box only by
            // whitespace.
            System.Web.UI.WebControls.Image calImg9 = this.__BuildControlcalImg9();
            
            #line default
            #line hidden
            
            #line 1021 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(calImg9);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t                        "));
            
            #line 1022 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // CalendarExtender9 completes the third date cell. The literal after it then opens the
            // spanning cells for the notes label and notes box.
            AjaxControlToolkit.CalendarExtender CalendarExtender9 = this.__BuildControlCalendarExtender9();
            
            #line default
            #line hidden
            
            #line 1022 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(CalendarExtender9);
            
            #line default
            #line hidden
            // The notes label's cell gets rowspan="2" and the notes box's cell gets rowspan="3".
            // So this row has four cells. The MAC address row below needs only its first two,
            // because columns three and four are still taken. The IP row needs two cells and has
            // no cell in column three, because the label's span has ended while the notes span
            // continues. Adding or removing a row in this range means changing both rowspan
            // values.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td style=\"vertical-align:top\" rowspan=\"2\">\r\n                                        "));
            
            #line 1024 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label14 sits in the top-aligned cell that spans two rows, so it stays beside the
            // notes box across the retired-date and MAC rows.
            System.Web.UI.WebControls.Label Label14 = this.__BuildControl__control255();
            
            #line default
            #line hidden
            
            #line 1024 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label14);
            
            #line default
            #line hidden
            // Closes the label's spanning cell and opens the three-row cell for txtAssetNotes,
            // which lets the notes box grow taller than one field row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td rowspan=\"3\">\r\n                                        "));
            
            #line 1027 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // txtAssetNotes is the only control in its cell, and that cell covers the
            // retired-date, MAC address and IP rows.
            System.Web.UI.WebControls.TextBox txtAssetNotes = this.__BuildControltxtAssetNotes();
            
            #line default
            #line hidden
            
            #line 1027 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtAssetNotes);
            
            #line default
            #line hidden
            // The MAC row starts with only two cells of its own, because the spanning cells from
            // the row above fill its last two columns.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td valign=\"top\">\r\n                                        "));
            
            #line 1032 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label24's builder is named after the label's ID rather than a number, as are all
            // label builders called from here on.
            System.Web.UI.WebControls.Label Label24 = this.__BuildControlLabel24();
            
            #line default
            #line hidden
            
            #line 1032 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label24);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td valign=\"top\">\r\n                                        "));
            
            #line 1035 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // txtAssetPrimaryMacAddress closes the MAC row after just two cells, as the rowspans
            // above require.
            System.Web.UI.WebControls.TextBox txtAssetPrimaryMacAddress = this.__BuildControltxtAssetPrimaryMacAddress();
            
            #line default
            #line hidden
            
            #line 1035 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtAssetPrimaryMacAddress);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td valign=\"top\">\r\n                                        "));
            
            #line 1040 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label25 opens the IP row, the last row that the notes cell's rowspan covers.
            System.Web.UI.WebControls.Label Label25 = this.__BuildControlLabel25();
            
            #line default
            #line hidden
            
            #line 1040 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label25);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td valign=\"top\">\r\n                                        "));
            
            #line 1043 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // txtIPAddress shares its cell with upIPWarning, which follows after a line break.
            System.Web.UI.WebControls.TextBox txtIPAddress = this.__BuildControltxtIPAddress();
            
            #line default
            #line hidden
            
            #line 1043 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtIPAddress);
            
            #line default
            #line hidden
            // The br tag places upIPWarning on its own line below the IP field, inside the same
            // cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                        "));
            
            #line 1047 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // upIPWarning sits under the IP text box, so its content can change in a partial
            // postback without re-rendering the rest of the form.
            System.Web.UI.UpdatePanel upIPWarning = this.__BuildControlupIPWarning();
            
            #line default
            #line hidden
            
            #line 1047 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(upIPWarning);
            
            #line default
            #line hidden
            // Closes the IP row and opens the manufacturer and model row. Label cells now use the
            // CSS vertical-align:top instead of the valign attribute used above.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                <td style=\"vertical-align:top\">\r\n                                    "));
            
            #line 1052 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label26 heads the manufacturer cell group. Its builder also sets its ID and text.
            System.Web.UI.WebControls.Label Label26 = this.__BuildControlLabel26();
            
            #line default
            #line hidden
            
            #line 1052 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label26);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line 1054 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // ddlAssetManufacturer and the SqlDataSource after it are siblings in one cell. Any
            // DataSourceID link between them is set in the list's builder.
            System.Web.UI.WebControls.DropDownList ddlAssetManufacturer = this.__BuildControlddlAssetManufacturer();
            
            #line default
            #line hidden
            
            #line 1054 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(ddlAssetManufacturer);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1055 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // A SqlDataSource renders no markup, so its place in the tree affects only the order
            // of children, not the layout. Its query runs when a bound control asks it for data,
            // not when it is added here.
            System.Web.UI.WebControls.SqlDataSource SqlDS_ddlAssetManufacturer = this.__BuildControlSqlDS_ddlAssetManufacturer();
            
            #line default
            #line hidden
            
            #line 1055 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(SqlDS_ddlAssetManufacturer);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            
            #line 1057 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // After a br, the add and remove buttons sit on one line below the manufacturer list,
            // with whitespace between them.
            System.Web.UI.WebControls.Button btnAddManufacturer = this.__BuildControlbtnAddManufacturer();
            
            #line default
            #line hidden
            
            #line 1057 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnAddManufacturer);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1058 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnRemoveManufacturer is followed in the same cell by ConfirmButtonExtender2.
            System.Web.UI.WebControls.Button btnRemoveManufacturer = this.__BuildControlbtnRemoveManufacturer();
            
            #line default
            #line hidden
            
            #line 1058 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnRemoveManufacturer);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1059 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // A ConfirmButtonExtender shows a browser confirmation before a button posts back, and
            // declining cancels the postback. Which button it watches is set in its builder. Every
            // add and remove group in this table ends with one such extender, numbered 2 through
            // 10.
            AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender2 = this.__BuildControlConfirmButtonExtender2();
            
            #line default
            #line hidden
            
            #line 1059 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(ConfirmButtonExtender2);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"vertical-align:top\">\r\n                                    "));
            
            #line 1061 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label27 opens the right half of the row for the machine model list. That group has
            // the same parts as the manufacturer group.
            System.Web.UI.WebControls.Label Label27 = this.__BuildControlLabel27();
            
            #line default
            #line hidden
            
            #line 1061 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label27);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line 1063 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // ddlAssetMachineModel is added directly to the cell, not inside an update panel, just
            // like the manufacturer list.
            System.Web.UI.WebControls.DropDownList ddlAssetMachineModel = this.__BuildControlddlAssetMachineModel();
            
            #line default
            #line hidden
            
            #line 1063 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(ddlAssetMachineModel);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1064 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // SqlDS_ddlAssetMachineModel follows its list in the same cell and, being non-visual,
            // changes nothing in the layout.
            System.Web.UI.WebControls.SqlDataSource SqlDS_ddlAssetMachineModel = this.__BuildControlSqlDS_ddlAssetMachineModel();
            
            #line default
            #line hidden
            
            #line 1064 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(SqlDS_ddlAssetMachineModel);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            
            #line 1066 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The add and remove model buttons follow a br, so they sit under the model list.
            System.Web.UI.WebControls.Button btnAddMachineModel = this.__BuildControlbtnAddMachineModel();
            
            #line default
            #line hidden
            
            #line 1066 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnAddMachineModel);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1067 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnRemoveMachineModel is the button right before ConfirmButtonExtender3 in this
            // cell.
            System.Web.UI.WebControls.Button btnRemoveMachineModel = this.__BuildControlbtnRemoveMachineModel();
            
            #line default
            #line hidden
            
            #line 1067 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnRemoveMachineModel);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1068 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // ConfirmButtonExtender3 ends the model group. The literal after it closes the row and
            // opens the department and classification row.
            AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender3 = this.__BuildControlConfirmButtonExtender3();
            
            #line default
            #line hidden
            
            #line 1068 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(ConfirmButtonExtender3);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                </tr>\r\n                                <tr>\r\n                                <td style=\"vertical-align:top\">\r\n                                    "));
            
            #line 1071 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label28 labels the department group, whose list is inside an update panel instead of
            // being added directly.
            System.Web.UI.WebControls.Label Label28 = this.__BuildControlLabel28();
            
            #line default
            #line hidden
            
            #line 1071 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label28);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line 1073 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // upAssetDepartment wraps the department list, so a partial postback that targets this
            // panel can refresh the list without a full page reload.
            System.Web.UI.UpdatePanel upAssetDepartment = this.__BuildControlupAssetDepartment();
            
            #line default
            #line hidden
            
            #line 1073 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(upAssetDepartment);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            
            #line 1076 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The local named txtAddDept holds the Button returned by __BuildControlbtnAddDept.
            // The local name has no effect here, because only the returned control is added to the
            // container.
            System.Web.UI.WebControls.Button txtAddDept = this.__BuildControlbtnAddDept();
            
            #line default
            #line hidden
            
            #line 1076 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtAddDept);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1077 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnRemoveDept sits next to the add button, and the extender that follows belongs to
            // this group.
            System.Web.UI.WebControls.Button btnRemoveDept = this.__BuildControlbtnRemoveDept();
            
            #line default
            #line hidden
            
            #line 1077 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnRemoveDept);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1078 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // ConfirmButtonExtender4 ends the department cell.
            AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender4 = this.__BuildControlConfirmButtonExtender4();
            
            #line default
            #line hidden
            
            #line 1078 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(ConfirmButtonExtender4);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"vertical-align:top\">\r\n                                    "));
            
            #line 1080 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label29 opens the classification half of the row.
            System.Web.UI.WebControls.Label Label29 = this.__BuildControlLabel29();
            
            #line default
            #line hidden
            
            #line 1080 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label29);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line 1082 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // upAssetClassification holds the classification list in a region that can be
            // refreshed on its own.
            System.Web.UI.UpdatePanel upAssetClassification = this.__BuildControlupAssetClassification();
            
            #line default
            #line hidden
            
            #line 1082 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(upAssetClassification);
            
            #line default
            #line hidden
            // Unlike the other groups, no br comes before the classification buttons. An
            // UpdatePanel renders a block-level div by default, so the buttons still start on a
            // new line below it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1084 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnAddClassification follows the panel directly in the same cell.
            System.Web.UI.WebControls.Button btnAddClassification = this.__BuildControlbtnAddClassification();
            
            #line default
            #line hidden
            
            #line 1084 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnAddClassification);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1085 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnRemoveClassification is followed by ConfirmButtonExtender5 in the same cell.
            System.Web.UI.WebControls.Button btnRemoveClassification = this.__BuildControlbtnRemoveClassification();
            
            #line default
            #line hidden
            
            #line 1085 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnRemoveClassification);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1086 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // ConfirmButtonExtender5 ends the classification group, and the literal after it
            // closes the row.
            AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender5 = this.__BuildControlConfirmButtonExtender5();
            
            #line default
            #line hidden
            
            #line 1086 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(ConfirmButtonExtender5);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                </tr>\r\n                                <tr>\r\n                                <td style=\"vertical-align:top\">\r\n                                    "));
            
            #line 1089 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label30 opens the owner and location row, which has the same layout as the
            // department row.
            System.Web.UI.WebControls.Label Label30 = this.__BuildControlLabel30();
            
            #line default
            #line hidden
            
            #line 1089 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label30);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line 1091 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // upAssetOwner wraps the owner list, so it can be refreshed in a partial postback.
            System.Web.UI.UpdatePanel upAssetOwner = this.__BuildControlupAssetOwner();
            
            #line default
            #line hidden
            
            #line 1091 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(upAssetOwner);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            
            #line 1093 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnAddOwner follows a br, so it sits under the owner panel.
            System.Web.UI.WebControls.Button btnAddOwner = this.__BuildControlbtnAddOwner();
            
            #line default
            #line hidden
            
            #line 1093 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnAddOwner);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1094 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnRemoveOwner is followed by ConfirmButtonExtender6.
            System.Web.UI.WebControls.Button btnRemoveOwner = this.__BuildControlbtnRemoveOwner();
            
            #line default
            #line hidden
            
            #line 1094 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnRemoveOwner);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1095 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // ConfirmButtonExtender6 ends the owner cell. The next literal opens the location
            // label cell.
            AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender6 = this.__BuildControlConfirmButtonExtender6();
            
            #line default
            #line hidden
            
            #line 1095 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(ConfirmButtonExtender6);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"vertical-align:top\">\r\n                                    "));
            
            #line 1097 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label32 labels the location group in the right half of the row.
            System.Web.UI.WebControls.Label Label32 = this.__BuildControlLabel32();
            
            #line default
            #line hidden
            
            #line 1097 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label32);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line 1099 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // upAssetLocationDDL wraps the location list, so the list can be re-rendered on its
            // own.
            System.Web.UI.UpdatePanel upAssetLocationDDL = this.__BuildControlupAssetLocationDDL();
            
            #line default
            #line hidden
            
            #line 1099 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(upAssetLocationDDL);
            
            #line default
            #line hidden
            // The extra blank line in this literal only adds whitespace before the br. It does not
            // change the layout.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                                    <br />\r\n                                    "));
            
            #line 1103 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnAddLocation and btnRemoveLocation are added one after the other under the
            // location panel.
            System.Web.UI.WebControls.Button btnAddLocation = this.__BuildControlbtnAddLocation();
            
            #line default
            #line hidden
            
            #line 1103 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnAddLocation);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1104 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnRemoveLocation comes right before ConfirmButtonExtender7.
            System.Web.UI.WebControls.Button btnRemoveLocation = this.__BuildControlbtnRemoveLocation();
            
            #line default
            #line hidden
            
            #line 1104 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnRemoveLocation);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 1105 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // ConfirmButtonExtender7 ends the location group. No inline literal follows it.
            AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender7 = this.__BuildControlConfirmButtonExtender7();
            
            #line default
            #line hidden
            
            #line 1105 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(ConfirmButtonExtender7);
            
            #line default
            #line hidden
            
            #line 1117 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The static markup between the location group and Label33 comes from the resource
            // block. It must close the location cell and row and open a td for Label33, because
            // the literal after Label33 starts with a closing td.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(26938, 2776, true));
            
            #line default
            #line hidden
            
            #line 2115 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label33 opens the function and room number row.
            System.Web.UI.WebControls.Label Label33 = this.__BuildControlLabel33();
            
            #line default
            #line hidden
            
            #line 2115 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label33);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line 2117 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // upDDLAssetFunction wraps the function list. Its data source is added outside the
            // panel, next to it.
            System.Web.UI.UpdatePanel upDDLAssetFunction = this.__BuildControlupDDLAssetFunction();
            
            #line default
            #line hidden
            
            #line 2117 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(upDDLAssetFunction);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 2118 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // SqlDS_ddlFunctionFilter goes after the panel in the same cell, not inside it. Being
            // non-visual, it adds nothing to what the panel re-renders.
            System.Web.UI.WebControls.SqlDataSource SqlDS_ddlFunctionFilter = this.__BuildControlSqlDS_ddlFunctionFilter();
            
            #line default
            #line hidden
            
            #line 2118 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(SqlDS_ddlFunctionFilter);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            
            #line 2120 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnAddFunction follows a br under the function panel.
            System.Web.UI.WebControls.Button btnAddFunction = this.__BuildControlbtnAddFunction();
            
            #line default
            #line hidden
            
            #line 2120 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnAddFunction);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 2121 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnRemoveFunction is followed by ConfirmButtonExtender8.
            System.Web.UI.WebControls.Button btnRemoveFunction = this.__BuildControlbtnRemoveFunction();
            
            #line default
            #line hidden
            
            #line 2121 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnRemoveFunction);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 2122 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // ConfirmButtonExtender8 ends the function cell.
            AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender8 = this.__BuildControlConfirmButtonExtender8();
            
            #line default
            #line hidden
            
            #line 2122 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(ConfirmButtonExtender8);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line 2124 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label34 labels the room number list in the right half of the row.
            System.Web.UI.WebControls.Label Label34 = this.__BuildControlLabel34();
            
            #line default
            #line hidden
            
            #line 2124 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label34);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line 2126 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // ddlAssetRoomNumber is added directly to the cell, like the manufacturer and model
            // lists, with its data source next to it.
            System.Web.UI.WebControls.DropDownList ddlAssetRoomNumber = this.__BuildControlddlAssetRoomNumber();
            
            #line default
            #line hidden
            
            #line 2126 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(ddlAssetRoomNumber);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 2127 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // SqlDS_ddlAssetRoomNumber follows the room list and renders no markup.
            System.Web.UI.WebControls.SqlDataSource SqlDS_ddlAssetRoomNumber = this.__BuildControlSqlDS_ddlAssetRoomNumber();
            
            #line default
            #line hidden
            
            #line 2127 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(SqlDS_ddlAssetRoomNumber);
            
            #line default
            #line hidden
            // The blank lines around the br in this literal add only whitespace. The buttons still
            // start on the line below the list.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                    <br />\r\n\r\n                                    "));
            
            #line 2130 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnAddRoomNumber and btnRemoveRoomNumber follow the room list.
            System.Web.UI.WebControls.Button btnAddRoomNumber = this.__BuildControlbtnAddRoomNumber();
            
            #line default
            #line hidden
            
            #line 2130 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnAddRoomNumber);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 2131 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnRemoveRoomNumber is followed by ConfirmButtonExtender9.
            System.Web.UI.WebControls.Button btnRemoveRoomNumber = this.__BuildControlbtnRemoveRoomNumber();
            
            #line default
            #line hidden
            
            #line 2131 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnRemoveRoomNumber);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 2132 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // ConfirmButtonExtender9 ends the room group. The literal after it closes the row and
            // opens the status row.
            AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender9 = this.__BuildControlConfirmButtonExtender9();
            
            #line default
            #line hidden
            
            #line 2132 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(ConfirmButtonExtender9);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                                </td>\r\n                                </tr>\r\n                                <tr>\r\n                                <td style=\"vertical-align:top\">\r\n                                    "));
            
            #line 2136 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label35 labels the status list.
            System.Web.UI.WebControls.Label Label35 = this.__BuildControlLabel35();
            
            #line default
            #line hidden
            
            #line 2136 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label35);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line 2138 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // ddlAssetStatus is added directly to the cell, with SqlDS_ddlAssetStatus right after
            // it.
            System.Web.UI.WebControls.DropDownList ddlAssetStatus = this.__BuildControlddlAssetStatus();
            
            #line default
            #line hidden
            
            #line 2138 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(ddlAssetStatus);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 2139 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // SqlDS_ddlAssetStatus is the ninth and last drop-down group's data source in this
            // table.
            System.Web.UI.WebControls.SqlDataSource SqlDS_ddlAssetStatus = this.__BuildControlSqlDS_ddlAssetStatus();
            
            #line default
            #line hidden
            
            #line 2139 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(SqlDS_ddlAssetStatus);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            
            #line 2141 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnAddStatus follows a br under the status list.
            System.Web.UI.WebControls.Button btnAddStatus = this.__BuildControlbtnAddStatus();
            
            #line default
            #line hidden
            
            #line 2141 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnAddStatus);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 2142 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnRemoveStatus is followed by ConfirmButtonExtender10, the last extender in the
            // table.
            System.Web.UI.WebControls.Button btnRemoveStatus = this.__BuildControlbtnRemoveStatus();
            
            #line default
            #line hidden
            
            #line 2142 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnRemoveStatus);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 2143 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // ConfirmButtonExtender10 ends the status group.
            AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender10 = this.__BuildControlConfirmButtonExtender10();
            
            #line default
            #line hidden
            
            #line 2143 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(ConfirmButtonExtender10);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line 2145 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label36 labels the cell that holds three hyperlinks instead of an input.
            System.Web.UI.WebControls.Label Label36 = this.__BuildControlLabel36();
            
            #line default
            #line hidden
            
            #line 2145 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label36);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line 2147 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // geoZoom1, geoZoom2 and geoZoom3 are separated only by whitespace literals, so they
            // render side by side. Their URLs and text are set in their builders.
            System.Web.UI.WebControls.HyperLink geoZoom1 = this.__BuildControlgeoZoom1();
            
            #line default
            #line hidden
            
            #line 2147 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(geoZoom1);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 2148 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // geoZoom2 is the middle link of the three.
            System.Web.UI.WebControls.HyperLink geoZoom2 = this.__BuildControlgeoZoom2();
            
            #line default
            #line hidden
            
            #line 2148 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(geoZoom2);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 2149 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // geoZoom3 is the last link. The literal after it closes the row.
            System.Web.UI.WebControls.HyperLink geoZoom3 = this.__BuildControlgeoZoom3();
            
            #line default
            #line hidden
            
            #line 2149 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(geoZoom3);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"vertical-align:top;\">\r\n                                        "));
            
            #line 2153 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label37 opens the device URL row, whose second cell holds a label, a text box and a
            // button.
            System.Web.UI.WebControls.Label Label37 = this.__BuildControlLabel37();
            
            #line default
            #line hidden
            
            #line 2153 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(Label37);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            
            #line 2156 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // lblhttp is added before txtDeviceURL in the same cell, so its text shows just ahead
            // of the URL field.
            System.Web.UI.WebControls.Label lblhttp = this.__BuildControllblhttp();
            
            #line default
            #line hidden
            
            #line 2156 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(lblhttp);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line 2157 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // txtDeviceURL sits between lblhttp and btnLaunchDeviceURL.
            System.Web.UI.WebControls.TextBox txtDeviceURL = this.__BuildControltxtDeviceURL();
            
            #line default
            #line hidden
            
            #line 2157 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(txtDeviceURL);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line 2158 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // btnLaunchDeviceURL is the last control before the second resource block.
            System.Web.UI.WebControls.Button btnLaunchDeviceURL = this.__BuildControlbtnLaunchDeviceURL();
            
            #line default
            #line hidden
            
            #line 2158 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(btnLaunchDeviceURL);
            
            #line default
            #line hidden
            
            #line 2162 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // A second resource block supplies the static markup between the device URL row and
            // upCustomFields. It must close that row, since no inline literal here does.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(29714, 282, true));
            
            #line default
            #line hidden
            
            #line 2171 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // upCustomFields is the last control in the template. It comes after all the fixed
            // field rows.
            System.Web.UI.UpdatePanel upCustomFields = this.__BuildControlupCustomFields();
            
            #line default
            #line hidden
            
            #line 2171 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            __parser.AddParsedSubObject(upCustomFields);
            
            #line default
            #line hidden
            // Closes the table. The method returns nothing, and its result is the filled Controls
            // collection of __ctrl.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </table>\r\n                                            \r\n                            "));
        }
        
        /// <summary>
        /// Creates the tab panel for this content and returns it unparented, for the caller to add
        /// to its tab container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControl__control240() {
            AjaxControlToolkit.TabPanel @__ctrl;
            
            #line 566 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Creates a new TabPanel on each call. Nothing is cached between calls.
            @__ctrl = new AjaxControlToolkit.TabPanel();
            
            #line default
            #line hidden
            
            #line 569 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 569 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // CompiledTemplateBuilder wraps a delegate to __BuildControl__control241. When the tab
            // instantiates its ContentTemplate, the delegate runs with the container as __ctrl. So
            // the table's controls are created at that point, not when the tab is constructed.
            // Without this assignment the tab would have a header and no body.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control241));
            
            #line default
            #line hidden
            
            #line 569 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // CssClass PopInnerDiv is set after the skin is applied just above, so this value wins
            // over any CssClass from the theme.
            @__ctrl.CssClass = "PopInnerDiv";
            
            #line default
            #line hidden
            
            #line 567 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The header text is looked up in the global resource class SMResources for the
            // current UI culture. If the lookup returns null, Convert.ToString yields an empty
            // string, so the header is blank and no error is raised here.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementGeneralTabHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Returns the configured tab panel. Its content exists only after the template is
            // instantiated.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold label for txtAssetValue and stores it in the Label38 page field before
        /// returning it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel38() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1141 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // A new Label is created on each call, and the field below is overwritten each time.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1141 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Storing the control in the page field lets other page code reach it by name after
            // the template is built. If the builder runs again, the field points at the newer
            // instance.
            this.Label38 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1141 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Setting TemplateControl ties the label to this page, which the control uses when it
            // resolves relative paths. The skin step that follows applies the page's style sheet
            // theme, if there is one.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1141 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1141 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The skin was applied before the ID, AssociatedControlID, font and text are set, so
            // these explicit values override matching values from a theme skin.
            @__ctrl.ID = "Label38";
            
            #line default
            #line hidden
            
            #line 1142 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // With AssociatedControlID set, the Label renders as an HTML label element whose for
            // attribute points at txtAssetValue's client ID. That control must be findable when
            // the label renders, or rendering raises an HttpException.
            @__ctrl.AssociatedControlID = "txtAssetValue";
            
            #line default
            #line hidden
            
            #line 1138 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Font.Bold is rendered as an inline font-weight style on the label.
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1139 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The label text comes from the SMResources entry AssetValueText. A null lookup
            // becomes an empty string through Convert.ToString.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetValueText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Returns the label unparented, and the caller adds it to its cell.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text box for the asset value and stores it in the txtAssetValue field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAssetValue() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1152 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 1152 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The field is assigned right after construction, so it points at the control before
            // any property is set.
            this.txtAssetValue = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1152 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // TemplateControl links the text box to this page, and the skin step after it applies
            // any theme values before the explicit ones below.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1152 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1152 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The ID txtAssetValue is the value that Label38's AssociatedControlID looks up.
            // Changing one without the other breaks the label's link.
            @__ctrl.ID = "txtAssetValue";
            
            #line default
            #line hidden
            
            #line 1153 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Unit(175D, Pixel) renders as a width style of 175px.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1154 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "trimTxtInput(this)");
            
            #line default
            #line hidden
            
            #line 1155 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The onblur attribute set just above calls the page script function trimTxtInput with
            // the input element when the field loses focus. MaxLength 16 renders as the maxlength
            // attribute, which the browser applies while typing, so a 17th character is not
            // accepted there.
            @__ctrl.MaxLength = 16;
            
            #line default
            #line hidden
            
            #line 1156 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The addEditFormField CSS class is added to the input. A skin CssClass is replaced,
            // because this assignment comes after the skin is applied.
            @__ctrl.CssClass = "addEditFormField";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold label for txtAssetPurchaseOrder and stores it in the Label39 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel39() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1179 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1179 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Label39 is overwritten on each call, just as Label38 is.
            this.Label39 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1179 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1179 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1179 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl.ID = "Label39";
            
            #line default
            #line hidden
            
            #line 1180 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Links this label to txtAssetPurchaseOrder, so it renders as a label element. That ID
            // must exist when the label renders.
            @__ctrl.AssociatedControlID = "txtAssetPurchaseOrder";
            
            #line default
            #line hidden
            
            #line 1176 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1177 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The text comes from the SMResources key AssetManagementPurchaseOrderInvoiceLbl.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementPurchaseOrderInvoiceLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the purchase order text box and stores it in the txtAssetPurchaseOrder field,
        /// with the same width, blur script and CSS class as txtAssetValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAssetPurchaseOrder() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1190 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 1190 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The field assignment is what lets other page code read the purchase order text
            // later.
            this.txtAssetPurchaseOrder = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1190 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1190 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1190 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl.ID = "txtAssetPurchaseOrder";
            
            #line default
            #line hidden
            
            #line 1191 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1192 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "trimTxtInput(this)");
            
            #line default
            #line hidden
            
            #line 1193 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Allows up to 100 characters in the browser, compared with 16 for the asset value
            // box.
            @__ctrl.MaxLength = 100;
            
            #line default
            #line hidden
            
            #line 1194 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // This box uses the same CSS class as the asset value box.
            @__ctrl.CssClass = "addEditFormField";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold label for txtFiscalYear and stores it in the Label40 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel40() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1219 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1219 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            this.Label40 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1219 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1219 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1219 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl.ID = "Label40";
            
            #line default
            #line hidden
            
            #line 1216 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Font.Bold is set before AssociatedControlID here, unlike the other labels. Both are
            // plain property sets, so their order has no effect.
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1220 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // Points the label at txtFiscalYear, so it renders as a label element for that input.
            @__ctrl.AssociatedControlID = "txtFiscalYear";
            
            #line default
            #line hidden
            
            #line 1217 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The text comes from the SMResources key FiscalYearText.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "FiscalYearText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fiscal year text box and stores it in the txtFiscalYear field. Unlike the
        /// other text boxes here, it gets no CssClass, so any class it has comes only from a theme
        /// skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFiscalYear() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1229 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 1229 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            this.txtFiscalYear = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1229 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1229 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1229 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl.ID = "txtFiscalYear";
            
            #line default
            #line hidden
            
            #line 1230 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The fiscal year box is 175 pixels wide, like the other text boxes here.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1231 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "trimTxtInput(this)");
            
            #line default
            #line hidden
            
            #line 1232 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // MaxLength 4 lets the browser accept at most four characters, after the onblur script
            // attribute set just above.
            @__ctrl.MaxLength = 4;
            
            #line default
            #line hidden
            // Returns the text box unparented, for the caller to place in the table.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold label stored in the Label41 field. It has no AssociatedControlID, so it
        /// renders as a span instead of a label element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel41() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1242 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1242 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            this.Label41 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1242 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1242 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 1242 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The ID Label41 is set after the skin is applied, the same order as in the other
            // label builders.
            @__ctrl.ID = "Label41";
            
            #line default
            #line hidden
            
            #line 1239 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1240 "eFMS\Facility_Services\Asset_Management\assetmgmt.aspx"
            // The text comes from the SMResources key AssetManagementVendorLbl, and a null lookup
            // yields an empty string.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementVendorLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Returns the label for the caller to add to its container.
            return @__ctrl;
        }
    }
}
