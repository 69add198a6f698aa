/*
 * Builds the server control tree and the head script for the knowledge base dashboard page, a page
 * type that extends KnowledgeBase_Dashboard and uses the SMTemplate master page. The constructor
 * fills two type-wide caches once: the page's string resource and its file dependency list.
 * FrameworkInitialize then points each instance at that resource and calls __BuildControlTree,
 * which registers three content templates for the master's placeholders. Each template method
 * calls builder methods that create one control, store it in a base-type field, set properties and
 * wire Click handlers, then adds the results to the parent in markup order. Script written by
 * __RenderContent1 sets hidden fields and clicks hidden buttons by their ClientID, which raises
 * server events through partial postbacks.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Routing;
    using AjaxControlToolkit;
    using System.Drawing;
    using System.Web.UI.DataVisualization.Charting;
    using Microsoft.VisualBasic;
    using System.Net.Mail;
    using System.Security.Cryptography;
    using System.IO.Compression;
    
    
    #line 95 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
    
    
    /// <summary>
    /// Page handler whose members work on one instance per request, except for the three static
    /// fields, which every instance of the type shares. Requests reach it through the IHttpHandler
    /// interface it declares, and the base page pipeline does the request work. Its own code only
    /// assembles controls and script before that pipeline runs, so behaviour such as event
    /// handling, data loading and button states is decided by the base type and its handlers.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class knowledgebase_dashboard_aspx : global::KnowledgeBase_Dashboard, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has filled the two cached statics below, so later
        /// instances skip that work. Nothing in this type sets it back to false, so the caches are
        /// built once for the life of the loaded type.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Opaque handle returned by ReadStringResource that holds the static script text written
        /// in slices by WriteUTF8ResourceString. FrameworkInitialize passes it to
        /// SetStringResourcePointer for each instance before any rendering happens, so every
        /// request reads the same shared block.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the eight dependency paths, created once and attached to each instance
        /// by AddWrappedFileDependencies. A change to any listed file (the page, the master, their
        /// code files, or either user control and its code file) then invalidates the compiled
        /// page, so a later request picks up the new version.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Records the app-relative path on every construction, then fills the type-wide caches
        /// only while __initialized is false. Later instances reuse the cached string resource and
        /// dependency list without rebuilding them. A path added to the dependency list needs both
        /// a larger array and a new assignment, because the array size is fixed before the
        /// assignments run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public knowledgebase_dashboard_aspx() {
            // Set before the cache block so the page knows its own virtual path in every instance,
            // including those that skip the block because the caches already exist.
            this.AppRelativeVirtualPath = "~/KnowledgeBase/Dashboard.aspx";
            if ((knowledgebase_dashboard_aspx.__initialized == false)) {
                // Read once per type and kept in a static field. The four slices written by
                // __RenderContent1 index into this resource by byte offset, so the resource and
                // those offsets have to match.
                knowledgebase_dashboard_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Fixed at eight slots, indexes 0 to 7. An assignment at index 8 or above would
                // throw IndexOutOfRangeException before the caches are stored, and __initialized
                // would stay false.
                dependencies = new string[8];
                // Paths are app-relative, starting with ~, and come in pairs of markup file and
                // code file: the page, the master page, the category tree user control and the
                // dashboard widget user control.
                dependencies[0] = "~/KnowledgeBase/Dashboard.aspx";
                dependencies[1] = "~/SMTemplate.master";
                dependencies[2] = "~/SMTemplate.master.cs";
                dependencies[3] = "~/KnowledgeBase/Dashboard.aspx.cs";
                // The category tree control is created directly in this tree (see ctrlTreeView),
                // which is why its markup and code file are listed as dependencies.
                dependencies[4] = "~/KnowledgeBase/customcontrols/categoryTree.ascx";
                dependencies[5] = "~/KnowledgeBase/customcontrols/categoryTree.ascx.cs";
                // No control of the dashboard widget type is created anywhere in this tree, yet
                // its files are listed, so editing them still invalidates this page.
                dependencies[6] = "~/Dashboard/customcontrol/dashboardWidget.ascx";
                dependencies[7] = "~/Dashboard/customcontrol/dashboardWidget.ascx.cs";
                // The paths are wrapped once here rather than on each request, and every instance
                // shares the result through the static field.
                knowledgebase_dashboard_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so an exception thrown by either call above leaves the flag false and
                // the next construction retries the whole block instead of running with a
                // half-filled cache.
                knowledgebase_dashboard_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Template for the headscript placeholder. Instead of adding child controls, it installs
        /// __RenderContent1 as the render delegate, so that method writes the placeholder's output
        /// directly each time it renders. No control objects exist for the script text, which means
        /// it cannot be changed through the control tree. All changes have to go through
        /// __RenderContent1 and the string resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            
            #line 118 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The delegate replaces normal child rendering for this container. Any child control
            // added to it would not render through the usual path, so the container holds only the
            // script written by __RenderContent1.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Writes the page's client script by alternating fixed text with the rendered ClientID of
        /// each referenced control, so the script finds each control by the id it gets inside the
        /// master page's naming containers. The fixed stretches come from the string resource in
        /// four slices whose offsets and lengths follow one another with no gaps: 0+723=723,
        /// 723+326=1049, 1049+1065=2114 and 2114+779=2893. The resource must therefore hold at
        /// least 2893 bytes in that order. This method runs at render time, after server code has
        /// settled each control's ID.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 4 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
      // First resource slice, bytes 0 to 722. Its last bytes must open the selector statement that
      // the ddlAdvancedSearch ClientID written next completes. Changing this text without changing
      // the offsets would split the script in the wrong places.
      this.WriteUTF8ResourceString(__w, 0, 723, true);

            
            #line default
            #line hidden
            // The script reads the value of the option selected in ddlAdvancedSearch and stores it
            // in hdnSearchSource. The scope choice therefore posts back in a hidden field. With
            // the two items built here, the stored value is either everything or tickets, never
            // the localized caption.
            __w.Write(this.ddlAdvancedSearch.ClientID);
            __w.Write(" option:selected').val();\r\n        var hdn = $('#");
            // hdnSearchSource is looked up by its ClientID, not its server ID. The master page's
            // content placeholder prefixes rendered ids, so the plain server name would not match
            // any element on the page.
            __w.Write(this.hdnSearchSource.ClientID);
            // viewArticle puts the given id into hdnArticleID and then clicks btnViewArticle from
            // script. The id therefore travels with the same postback that raises
            // btnViewArticle_OnClick, so the handler can read it from the hidden field's Value.
            __w.Write("');\r\n        hdn.val(source);\r\n    }\r\n\r\n    function viewArticle(articleid) {\r\n        $('#");
            __w.Write(this.hdnArticleID.ClientID);
            __w.Write("').val(articleid);\r\n        $('#");
            __w.Write(this.btnViewArticle.ClientID);
            // viewTicket uses the same pattern with btnViewTicket: it writes its argument into
            // hdnArticleID, then clicks the button, and the postback runs btnViewTicket_OnClick.
            __w.Write("').click();\r\n    }\r\n\r\n    function viewTicket(ticketid) {\r\n        $('#");
            __w.Write(this.hdnArticleID.ClientID);
            __w.Write("').val(ticketid);\r\n        $('#");
            __w.Write(this.btnViewTicket.ClientID);
            // When the document is ready, the script focuses txtSearch and watches its keyup
            // events. Key code 13 is Enter, and it makes the script click btnSearch, so pressing
            // Enter in the box runs btnSearch_OnClick even though the text box itself never posts
            // back.
            __w.Write("').click();\r\n    }\r\n\r\n    $(document).ready(function () {\r\n        $('#");
            __w.Write(this.txtSearch.ClientID);
            __w.Write("').focus().keyup(function (event) {\r\n            if (event.keyCode == 13) {\r\n                $(\"#");
            // The btnSearch selector is opened here with a double quote. The resource slice that
            // follows has to close it and the surrounding handler before it continues with the
            // next block of script.
            __w.Write(this.btnSearch.ClientID);
            // Second resource slice, 326 bytes starting at offset 723. The next write inserts
            // panelAddWidget's ClientID, so this slice must end exactly where the script expects
            // that id.
            this.WriteUTF8ResourceString(__w, 723, 326, true);
            __w.Write(this.panelAddWidget.ClientID);
            // Third slice, 1065 bytes from offset 1049. It comes before the chart-expansion code:
            // the script then sets hdnWidgetID to the chart id and hdnchartdisplaywidth to the
            // main display width, scrolls the window to the top, clicks btnExpandChart and returns
            // false.
            this.WriteUTF8ResourceString(__w, 1049, 1065, true);
            __w.Write(this.hdnWidgetID.ClientID);
            // hdnWidgetID must hold the chart id before the click below, because the click sends a
            // postback that carries the hidden field values the form holds at that moment.
            __w.Write("').val(chartID);\r\n            $('#");
            __w.Write(this.hdnchartdisplaywidth.ClientID);
            // Scrolling to the top happens before the click, so the user sees the top of the page
            // while the expanded chart is loading.
            __w.Write("').val(maindisplaywidth);\r\n            $(window).scrollTop(0);\r\n            $('#");
            __w.Write(this.btnExpandChart.ClientID);
            // removeWidget reads the clicked element's id and keeps the characters from index 28
            // to the end, then writes them to hdnRemoveWidgetID. With a 30-character id, that
            // leaves the last two characters. With an id shorter than 28 characters, JavaScript's
            // substring swaps its arguments and returns an empty string.
            __w.Write("').click();\r\n            \r\n            return false;\r\n        }\r\n\r\n        function removeWidget(e) {\r\n            var widgetID = $(e).attr('id');\r\n            var wid = widgetID.substring(28, widgetID.length);\r\n            $('#");
            __w.Write(this.hdnRemoveWidgetID.ClientID);
            // The script then looks at the next sibling of the element's parent and finds a child
            // with the removeWidget class. If there is one, the same cut at index 28 gives the
            // value for hdnNextWidgetID. If there is none, that field keeps the value it already
            // had.
            __w.Write("').val(wid);\r\n\r\n            var nextWidgetID = $(e).parent().next().children('.removeWidget').attr('id');\r\n\r\n            if (nextWidgetID != undefined) {\r\n                var nextWid = nextWidgetID.substring(28, nextWidgetID.length);\r\n                $('#");
            __w.Write(this.hdnNextWidgetID.ClientID);
            // SelectCalendarRange runs before the click, so hdnCalStart and hdnCalEnd carry the
            // current date range with the removal postback. Its return value is ignored here, so
            // btnRemoveWidget is clicked even when the range check shows an error.
            __w.Write("').val(nextWid);\r\n            }\r\n            SelectCalendarRange();\r\n            $('#");
            __w.Write(this.btnRemoveWidget.ClientID);
            // SelectCalendarRange reads the text of txtDashboardStart and txtDashboardEnd and
            // turns each into a Date with the browser's Date constructor. It takes the current
            // moment as the latest allowed end.
            __w.Write("').click();\r\n            return false;\r\n        }\r\n\r\n        function SelectCalendarRange() {\r\n            var startDate = $get(\"");
            __w.Write(this.txtDashboardStart.ClientID);
            __w.Write("\").value;\r\n            var endDate = $get(\"");
            __w.Write(this.txtDashboardEnd.ClientID);
            // If the start is later than the end, the script shows lblDateError and returns false.
            // Because btnCalendarDates uses return SelectCalendarRange() as its client click, that
            // false cancels the refresh postback. Otherwise the label is hidden again, which
            // clears an error left from an earlier attempt.
            __w.Write("\").value;\r\n            var maxEndDate = new Date();\r\n\r\n            startDate = new Date(startDate);\r\n            endDate = new Date(endDate);\r\n\r\n            if (startDate > endDate) {\r\n                var error = $get('");
            __w.Write(this.lblDateError.ClientID);
            // This label is fetched again in the else branch, so the element exists on the page
            // even when no error shows. That is why the label is hidden with a display style
            // rather than by turning off server-side visibility.
            __w.Write("');\r\n                error.style.display = \"block\";\r\n                return false;\r\n            }\r\n            else {\r\n                var error = $get('");
            __w.Write(this.lblDateError.ClientID);
            // If the end is after the current moment, the script shows lblDateError2 and returns
            // false in the same way. The start check runs first, so when both conditions fail only
            // lblDateError appears. The second message shows up only after the first problem is
            // corrected.
            __w.Write("');\r\n                error.style.display = \"none\";\r\n            }\r\n\r\n            if (endDate > maxEndDate) {\r\n                var error = $get('");
            __w.Write(this.lblDateError2.ClientID);
            __w.Write("');\r\n                error.style.display = \"block\";\r\n                return false;\r\n            }\r\n            else {\r\n                var error = $get('");
            __w.Write(this.lblDateError2.ClientID);
            // The text box values are copied into hdnCalStart and hdnCalEnd only after both checks
            // pass. The text boxes are read-only, and the server does not process posted text for
            // a read-only TextBox. These hidden fields are what carry the chosen range to server
            // code.
            __w.Write("');\r\n                error.style.display = \"none\";\r\n            }\r\n\r\n            $get(\"");
            __w.Write(this.hdnCalStart.ClientID);
            __w.Write("\").value = $get(\"");
            __w.Write(this.txtDashboardStart.ClientID);
            __w.Write("\").value;\r\n            $get(\"");
            __w.Write(this.hdnCalEnd.ClientID);
            __w.Write("\").value = $get(\"");
            __w.Write(this.txtDashboardEnd.ClientID);
            // Fourth slice, 779 bytes from offset 2114. It finishes the hdnCalEnd copy and starts
            // a routine that saves five hidden field values into txt1 to txt5.
            this.WriteUTF8ResourceString(__w, 2114, 779, true);
            // The values are saved in this order: txt1 from hdnWidgetID, txt2 from
            // hdnchartdisplaywidth, txt3 from hdnRemoveWidgetID, txt4 from hdnCalStart and txt5
            // from hdnCalEnd.
            __w.Write(this.hdnWidgetID.ClientID);
            __w.Write("').value;\r\n        txt2 = $get('");
            __w.Write(this.hdnchartdisplaywidth.ClientID);
            __w.Write("').value;\r\n        txt3 = $get('");
            __w.Write(this.hdnRemoveWidgetID.ClientID);
            __w.Write("').value;\r\n        txt4 = $get('");
            __w.Write(this.hdnCalStart.ClientID);
            __w.Write("').value;\r\n        txt5 = $get('");
            __w.Write(this.hdnCalEnd.ClientID);
            // endRequest removes the Background class from every cell of rows under
            // grdSearchResults. It then writes txt1 to txt5 back into the same five hidden fields,
            // so values set before a partial postback are present again afterwards. Keep the save
            // list and the restore list in the same order when adding a field.
            __w.Write("').value;\r\n    }\r\n    function endRequest(sender, args) {\r\n        $('.grdSearchResults tr td').removeClass('Background');\r\n        $get('");
            // hdnWidgetID gets txt1 back, the value saved first. hdnNextWidgetID is not in either
            // list, so a partial postback does not restore it.
            __w.Write(this.hdnWidgetID.ClientID);
            __w.Write("').value = txt1;\r\n        $get('");
            __w.Write(this.hdnchartdisplaywidth.ClientID);
            __w.Write("').value = txt2;\r\n        $get('");
            __w.Write(this.hdnRemoveWidgetID.ClientID);
            __w.Write("').value = txt3;\r\n        $get('");
            __w.Write(this.hdnCalStart.ClientID);
            __w.Write("').value = txt4;\r\n        $get('");
            __w.Write(this.hdnCalEnd.ClientID);
            // Closes the restore function and the script block. Nothing follows the script in this
            // placeholder's output.
            __w.Write("').value = txt5;\r\n    }  \r\n</script>\r\n\r\n");
        }
        
        /// <summary>
        /// Creates the Literal that fills the title placeholder with the localized page title. Its
        /// text comes from the SMResources global resource key KnowledgeBase_PageTitle and is
        /// converted with the current culture. If the lookup returns null, Convert.ToString turns
        /// it into an empty string, so the title is blank instead of throwing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            
            #line 1162 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 1163 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Storing the control in the base type's Literal1 field gives page code a handle to
            // change the title later in the request, before the page renders.
            this.Literal1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1164 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // TemplateControl ties the control to this page, so resource lookups and relative
            // paths made through it resolve against this page rather than the master page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1165 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "Literal1";
            
            #line default
            #line hidden
            
            #line 1166 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The resource is read when the template is instantiated, which happens after
            // __BuildControlTree has called InitializeCulture. The text therefore follows the
            // culture chosen for this request.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "KnowledgeBase_PageTitle"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for the title placeholder: a line break with indentation, then the title
        /// Literal, then a line break. AddParsedSubObject appends children in call order, and they
        /// render in that order, so the calls below follow the markup's sequence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1161 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 1162 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The Literal is built and stored in Literal1 before it is attached. The field is
            // assigned even if adding the control to its parent were to fail.
            System.Web.UI.WebControls.Literal __ctrl1 = this.__BuildControlLiteral1();
            
            #line default
            #line hidden
            
            #line 1162 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1167 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hidden field that carries an id from the client script to server handlers. viewArticle
        /// and viewTicket both set it before clicking their hidden buttons, so those handlers read
        /// its Value on the postback that follows. It sits outside every UpdatePanel, in the action
        /// bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnArticleID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 1170 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 1171 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.hdnArticleID = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1172 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1173 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "hdnArticleID";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Server button that exists so script can click it: viewArticle sets hdnArticleID and then
        /// clicks it, which raises btnViewArticle_OnClick, a handler declared on the base type. The
        /// hide class keeps it off screen, but it must still render. With server-side visibility
        /// off, it would be left out of the page and the script click would find nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnViewArticle() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 1178 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 1179 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnViewArticle = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1180 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1181 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The stylesheet skin is applied before ID, CssClass and the handler are set. Values
            // assigned afterwards override any skin value for the same property, so the hide class
            // here wins over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1182 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnViewArticle";
            
            #line default
            #line hidden
            
            #line 1183 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The hide class only changes appearance. Unlike turning off server-side visibility,
            // it keeps the button in the rendered page so script can find and click it.
            @__ctrl.CssClass = "hide";
            
            #line default
            #line hidden
            
            #line 1184 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The handler is attached while the tree is built, so it is in place before postback
            // events are raised later in the page lifecycle.
            @__ctrl.Click += new System.EventHandler(this.btnViewArticle_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden partner of btnViewArticle, used by viewTicket. Its click raises
        /// btnViewTicket_OnClick. The same rule applies: it must render, hidden only by the hide
        /// class, or the script click has no element to act on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnViewTicket() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 1190 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 1191 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnViewTicket = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1192 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1193 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1194 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnViewTicket";
            
            #line default
            #line hidden
            
            #line 1195 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "hide";
            
            #line default
            #line hidden
            
            #line 1196 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnViewTicket_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Search input. The script focuses it when the page loads and watches it for the Enter
        /// key. AutoPostBack is off, so typing or changing the text posts nothing on its own, and a
        /// search runs only when btnSearch is clicked, directly or through the script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1203 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 1204 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.txtSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1205 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1206 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1207 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "txtSearch";
            
            #line default
            #line hidden
            
            #line 1208 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The sm_search class styles the box. The advancedSearch overlay div, added right
            // after it in the same template, sits inside the same relatively positioned container.
            @__ctrl.CssClass = "sm_search";
            
            #line default
            #line hidden
            
            #line 1209 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Search icon rendered as the content of btnSearch, which gives the link button its
        /// visible face. Its alt text is the fixed word search rather than a resource string, so it
        /// is not localized like the rest of the page's text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlImg1() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            
            #line 1213 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            
            #line default
            #line hidden
            
            #line 1214 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.Img1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1215 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "Img1";
            
            #line default
            #line hidden
            
            #line 1216 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Alt = "search";
            
            #line default
            #line hidden
            
            #line 1217 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Src = "images/search_white.png";
            
            #line default
            #line hidden
            
            #line 1218 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Attributes["class"] = "searchButton";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Link button whose only content is Img1. Clicking it, pressing Enter in the search box
        /// through the script, or pressing Enter inside Panel1 through its DefaultButton all raise
        /// btnSearch_OnClick. Since it sits inside UpdatePanel1's template, its postback is handled
        /// as a partial update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnSearch() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            
            #line 1223 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            
            #line 1224 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1225 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1226 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1227 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnSearch";
            
            #line default
            #line hidden
            // The icon is added as a parsed child rather than set as Text, so the link renders the
            // image as its content and has no text of its own.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1228 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlImage __ctrl1 = this.__BuildControlImg1();
            
            #line default
            #line hidden
            
            #line 1228 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1229 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The Click handler is wired after the child image is added. The order does not change
            // behaviour, because events are raised only later, during postback processing.
            @__ctrl.Click += new System.EventHandler(this.btnSearch_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1: txtSearch, an empty advancedSearch overlay div, then
        /// btnSearch, all inside a relatively positioned div. The UpdatePanel instantiates this
        /// template, so these controls live inside its content container and refresh along with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1202 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The relative position on the wrapping div lets the overlay div inside it be
            // positioned against the search box instead of against the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div style=\"position:relative\">\r\n                    "));
            
            #line 1203 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSearch();
            
            #line default
            #line hidden
            
            #line 1203 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1210 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div id=\"advancedSearch\" class=\"down-arrow-input-overlay\" ></div>\r\n                    "));
            
            #line 1223 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl2 = this.__BuildControlbtnSearch();
            
            #line default
            #line hidden
            
            #line 1223 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1231 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                 </div>\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Holds the search box and button. In Conditional update mode the panel refreshes only
        /// when one of its own controls posts back or server code calls Update, so partial
        /// postbacks elsewhere on the page leave the typed search text as it is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            
            #line 1237 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            
            #line 1238 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1239 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The panel runs __BuildControl__control2 through this builder when it instantiates
            // its content template, so the search controls are created at that point and not while
            // this method runs.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            
            #line default
            #line hidden
            
            #line 1240 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            #line hidden
            
            #line 1241 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Conditional mode means updates elsewhere on the page do not re-render this panel
            // unless server code calls Update on UpdatePanel1.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel around the search UpdatePanel. DefaultButton names btnSearch by its server ID. The
        /// panel looks that control up when it renders, and the button lives inside the
        /// UpdatePanel's template, so renaming btnSearch means changing this value too, or the
        /// panel cannot find its default button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            
            #line 1235 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 1236 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.Panel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1237 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1238 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1239 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "Panel1";
            
            #line default
            #line hidden
            
            #line 1240 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The DefaultButton makes Enter inside the panel trigger btnSearch in the browser. The
            // keyup script on txtSearch clicks the same button, so both paths lead to one handler.
            @__ctrl.DefaultButton = "btnSearch";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1241 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 1242 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlUpdatePanel1();
            
            #line default
            #line hidden
            
            #line 1242 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1243 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button for creating an article. It starts with the kbButton-Enabled class and
        /// raises btnCreateArticle_OnClick. Its tooltip comes from the
        /// KnowledgeBase_CreateArticleText resource and, as with the other localized strings, a
        /// null lookup becomes an empty tooltip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnCreateArticle() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 1247 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 1248 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnCreateArticle = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1249 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1250 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1251 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Relative image path. It is resolved for the client through the control's
            // TemplateControl, which is this page, so the path is read against the page's own
            // folder.
            @__ctrl.ImageUrl = "images/createFile.png";
            
            #line default
            #line hidden
            
            #line 1252 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnCreateArticle";
            
            #line default
            #line hidden
            
            #line 1253 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "kbButton-Enabled";
            
            #line default
            #line hidden
            
            #line 1254 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("SMResources", "KnowledgeBase_CreateArticleText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1255 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // ImageButton clicks use ImageClickEventHandler, whose event arguments carry the click
            // coordinates, instead of the plain EventHandler used by Button.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCreateArticle_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit image button. It starts with the kbButton-Disabled class and has no Click handler
        /// attached in this tree, so clicking it raises no server event through this wiring. Only
        /// its CSS class marks it as disabled; the control itself is not disabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnEditArticle() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 1261 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 1262 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnEditArticle = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1263 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1264 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1265 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ImageUrl = "images/editFile.png";
            
            #line default
            #line hidden
            
            #line 1266 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnEditArticle";
            
            #line default
            #line hidden
            
            #line 1267 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The disabled look comes only from this CSS class. A page that switches the button to
            // kbButton-Enabled has to wire a handler as well before a click does anything on the
            // server.
            @__ctrl.CssClass = "kbButton-Disabled";
            
            #line default
            #line hidden
            
            #line 1268 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("SMResources", "KnowledgeBase_EditArticleText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete image button set up like the edit button: disabled styling at the start, a
        /// localized tooltip, and no Click handler wired in this tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnDeleteArticle() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 1274 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 1275 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnDeleteArticle = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1276 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1277 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1278 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ImageUrl = "images/deleteFile.png";
            
            #line default
            #line hidden
            
            #line 1279 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnDeleteArticle";
            
            #line default
            #line hidden
            
            #line 1280 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "kbButton-Disabled";
            
            #line default
            #line hidden
            
            #line 1281 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("SMResources", "KnowledgeBase_DeleteArticleText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Gear-image administration button, always styled as enabled. It raises btnReview_OnClick
        /// and takes its tooltip from KnowledgeBase_Administration.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnReview() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 1287 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 1288 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnReview = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1289 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1290 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1291 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ImageUrl = "images/gear.png";
            
            #line default
            #line hidden
            
            #line 1292 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnReview";
            
            #line default
            #line hidden
            
            #line 1293 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "kbButton-Enabled";
            
            #line default
            #line hidden
            
            #line 1294 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("SMResources", "KnowledgeBase_Administration"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1295 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnReview_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Graph-image button that raises btnGenerateDashboard_OnClick. Its tooltip comes from
        /// KnowledgeBase_DashboardText. It is the last of the five action bar buttons, which render
        /// left to right in the order the container template adds them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnGenerateDashboard() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 1301 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 1302 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnGenerateDashboard = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1303 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1304 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1305 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ImageUrl = "images/graph.png";
            
            #line default
            #line hidden
            
            #line 1306 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnGenerateDashboard";
            
            #line default
            #line hidden
            
            #line 1307 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "kbButton-Enabled";
            
            #line default
            #line hidden
            
            #line 1308 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("SMResources", "KnowledgeBase_DashboardText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1309 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnGenerateDashboard_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption shown above the search-scope list in the sidebar, styled by the
        /// lblAdvancedSearch class and localized through KnowledgeBase_SearchInText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1316 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1317 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.Label1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1318 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1319 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1320 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            
            #line 1321 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "lblAdvancedSearch";
            
            #line default
            #line hidden
            
            #line 1322 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "KnowledgeBase_SearchInText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First list item, with value everything. This value, not the localized text, is what the
        /// script copies into hdnSearchSource, so server code should compare against the value and
        /// not the caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 1328 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 1329 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Value = "everything";
            
            #line default
            #line hidden
            
            #line 1330 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Only the caption is localized. The value stays fixed in every culture, which keeps
            // what the server reads stable when the language changes.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "KnowledgeBase_EverythingText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second list item, with value tickets and the KnowledgeBase_TicketsText caption. The
        /// script reports it the same way as the first item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 1332 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 1333 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Value = "tickets";
            
            #line default
            #line hidden
            
            #line 1334 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "KnowledgeBase_TicketsText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the item collection in order, so everything is at index 0. When no item is marked
        /// selected, the list renders its first item as selected, so everything is the default
        /// scope.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            
            #line 1327 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 1327 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1331 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 1331 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Search-scope list read by the client script. AppendDataBoundItems keeps the two static
        /// items when the list is data bound, adding bound items after them instead of replacing
        /// them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAdvancedSearch() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 1324 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 1325 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.ddlAdvancedSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1326 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1327 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1328 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "ddlAdvancedSearch";
            
            #line default
            #line hidden
            
            #line 1329 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Set before the static items are added. Binding later in the request appends to
            // everything and tickets instead of clearing them.
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            
            #line 1330 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "ddlAdvancedSearch";
            
            #line default
            #line hidden
            
            #line 1331 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Items go straight into the Items collection, not through AddParsedSubObject. Item
            // order follows the order of the Add calls.
            this.__BuildControl__control3(@__ctrl.Items);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the scope value copied by the script, so server code reads the chosen scope
        /// from this field on postback rather than from the list itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSearchSource() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 1336 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 1337 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.hdnSearchSource = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1338 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1339 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "hdnSearchSource";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the category tree user control and stores it in ctrlTreeView.
        /// InitializeAsUserControl links the control to this page so it can run its own
        /// initialization against the hosting page. The ID is set after that call, through a cast
        /// to Control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.knowledgebase_customcontrols_categorytree_ascx __BuildControlctrlTreeView() {
            ASP.knowledgebase_customcontrols_categorytree_ascx @__ctrl;
            
            #line 1346 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new ASP.knowledgebase_customcontrols_categorytree_ascx();
            
            #line default
            #line hidden
            
            #line 1347 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.ctrlTreeView = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1348 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 1349 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "ctrlTreeView";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upTreeView. It holds only the category tree, with whitespace
        /// literals on either side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1344 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 1345 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The tree control is built and stored in ctrlTreeView while the template is
            // instantiated. Until upTreeView instantiates its content, that field stays
            // unassigned.
            ASP.knowledgebase_customcontrols_categorytree_ascx __ctrl1 = this.__BuildControlctrlTreeView();
            
            #line default
            #line hidden
            
            #line 1345 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1350 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Conditional UpdatePanel around the category tree. The tree re-renders only on a postback
        /// from inside it or an explicit Update call, so other partial updates leave it as
        /// rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupTreeView() {
            System.Web.UI.UpdatePanel @__ctrl;
            
            #line 1342 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            
            #line 1343 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.upTreeView = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1344 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The template builder runs __BuildControl__control6 when the panel instantiates its
            // content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            
            #line default
            #line hidden
            
            #line 1345 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "upTreeView";
            
            #line default
            #line hidden
            
            #line 1346 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel placed in the sidebar after the search-scope area. Its only control child is
        /// upTreeView, with whitespace literals around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControltreeView() {
            System.Web.UI.WebControls.Panel @__ctrl;
            
            #line 1340 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 1341 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.treeView = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1342 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1343 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1344 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "treeView";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1345 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 1346 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlupTreeView();
            
            #line default
            #line hidden
            
            #line 1346 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1351 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field inside the ticket UpdatePanel, placed before the details table, so it
        /// re-renders together with the ticket data whenever upTicket updates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnTicketID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 1355 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 1356 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.hdnTicketID = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1357 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1358 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "hdnTicketID";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ticket id label in the header cell of the details table. No text is set here, so it
        /// renders empty until server code fills it. Its look comes from the ticketLabel class
        /// after the skin is applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketID() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1362 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1363 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblTicketID = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1364 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1365 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblTicketID";
            
            #line default
            #line hidden
            
            #line 1366 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "ticketLabel";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Header cell that spans both columns of the details table, with class ticketHeader,
        /// holding lblTicketID between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1408 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The td tag name is passed to the constructor so the cell renders as a data cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 1408 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Attributes["class"] = "ticketHeader";
            
            #line default
            #line hidden
            
            #line 1408 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // ColSpan 2 matches the two cells used in the caption and value rows below, so the
            // header spans the full table width.
            @__ctrl.ColSpan = 2;
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1409 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 1410 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblTicketID();
            
            #line default
            #line hidden
            
            #line 1410 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1411 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single header cell to the first row's cell collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 1407 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 1407 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// First table row, with no class. It holds only the header cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 1404 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 1406 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.__BuildControl__control10(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the event row, styled by ticketLabel, with text from
        /// DashboardEventSummaryEvCatHeader.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketEventLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1416 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1417 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblTicketEventLabel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1418 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1419 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "ticketLabel";
            
            #line default
            #line hidden
            
            #line 1420 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1421 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblTicketEventLabel";
            
            #line default
            #line hidden
            
            #line 1422 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "DashboardEventSummaryEvCatHeader"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the event row. It has no whitespace literals around the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1414 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1415 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblTicketEventLabel();
            
            #line default
            #line hidden
            
            #line 1415 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the event row. It has no text here, so it stays empty until it is
        /// filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketEvent() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1427 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1428 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblTicketEvent = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1429 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1430 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblTicketEvent";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the event row, in the second column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1425 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1426 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblTicketEvent();
            
            #line default
            #line hidden
            
            #line 1426 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the value cell, so the caption renders in the left
        /// column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 1413 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control14();
            
            #line default
            #line hidden
            
            #line 1413 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1424 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 1424 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Second row, holding the event caption and value. It has no alternate class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 1412 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 1413 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.__BuildControl__control13(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the priority row, with text from Admin_TixAndEvts_PriorityText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketPriorityLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1435 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1436 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblTicketPriorityLabel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1437 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1438 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "ticketLabel";
            
            #line default
            #line hidden
            
            #line 1439 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1440 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblTicketPriorityLabel";
            
            #line default
            #line hidden
            
            #line 1441 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_PriorityText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the priority row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1433 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1434 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblTicketPriorityLabel();
            
            #line default
            #line hidden
            
            #line 1434 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the priority row, empty until filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketPriority() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1446 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1447 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblTicketPriority = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1448 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1449 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblTicketPriority";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the priority row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1444 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1445 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblTicketPriority();
            
            #line default
            #line hidden
            
            #line 1445 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the priority caption and value cells in left-to-right order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 1432 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 1432 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1443 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control19();
            
            #line default
            #line hidden
            
            #line 1443 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Third row, priority, marked alternate. Across the data rows the class alternates: event
        /// plain, priority alternate, status plain, open date alternate, description plain,
        /// comments alternate. Inserting a row between them means shifting the classes to keep the
        /// stripe pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 1431 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 1431 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Attributes["class"] = "alternate";
            
            #line default
            #line hidden
            
            #line 1432 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.__BuildControl__control17(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the status row. Its text comes from AssetManagementStatusLbl, a key
        /// shared with another area of the application.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketStatusLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1454 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1455 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblTicketStatusLabel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1456 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1457 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblTicketStatusLabel";
            
            #line default
            #line hidden
            
            #line 1458 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1459 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "ticketLabel";
            
            #line default
            #line hidden
            
            #line 1460 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementStatusLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the status row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1452 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1453 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblTicketStatusLabel();
            
            #line default
            #line hidden
            
            #line 1453 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the status row, empty until filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1465 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1466 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblTicketStatus = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1467 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1468 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblTicketStatus";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the status row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1463 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1464 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblTicketStatus();
            
            #line default
            #line hidden
            
            #line 1464 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the status caption and value cells in left-to-right order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 1451 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control22();
            
            #line default
            #line hidden
            
            #line 1451 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1462 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control23();
            
            #line default
            #line hidden
            
            #line 1462 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fourth row, status, with no class, so it renders between two alternate rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 1450 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 1451 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.__BuildControl__control21(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the open-date row, with text from TicketingOpenDateColumnHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketOpenLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1473 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1474 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblTicketOpenLabel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1475 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1476 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblTicketOpenLabel";
            
            #line default
            #line hidden
            
            #line 1477 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1478 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "ticketLabel";
            
            #line default
            #line hidden
            
            #line 1479 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingOpenDateColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the open-date row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1471 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1472 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblTicketOpenLabel();
            
            #line default
            #line hidden
            
            #line 1472 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the open-date row. It holds no text or format here, so whatever text
        /// server code assigns is shown as it is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketOpenDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1484 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1485 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblTicketOpenDate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1486 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1487 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblTicketOpenDate";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the open-date row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1482 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1483 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblTicketOpenDate();
            
            #line default
            #line hidden
            
            #line 1483 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the open-date caption and value cells in left-to-right order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 1470 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control26();
            
            #line default
            #line hidden
            
            #line 1470 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1481 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control27();
            
            #line default
            #line hidden
            
            #line 1481 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fifth row, open date, marked alternate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 1469 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 1469 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Attributes["class"] = "alternate";
            
            #line default
            #line hidden
            
            #line 1470 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.__BuildControl__control25(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption above the ticket description, with text from TicketingSummaryColumnHeading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketDescriptionText() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1515 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1516 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblTicketDescriptionText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1517 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1518 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "ticketLabel";
            
            #line default
            #line hidden
            
            #line 1519 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1520 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblTicketDescriptionText";
            
            #line default
            #line hidden
            
            #line 1521 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingSummaryColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Description value label. Its extraPadding class sets it apart from the ticketLabel
        /// captions, and it stays empty until filled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketDescription() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1526 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1527 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblTicketDescription = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1528 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1529 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "extraPadding";
            
            #line default
            #line hidden
            
            #line 1530 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblTicketDescription";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Single cell spanning both columns. The description caption and value are stacked
        /// vertically, separated by two line breaks, instead of sitting side by side like the
        /// earlier rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1508 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 1508 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ColSpan = 2;
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1509 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 1510 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblTicketDescriptionText();
            
            #line default
            #line hidden
            
            #line 1510 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1511 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        <br />\r\n                        "));
            
            #line 1524 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblTicketDescription();
            
            #line default
            #line hidden
            
            #line 1524 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1531 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one description cell to the sixth row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 1507 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control30();
            
            #line default
            #line hidden
            
            #line 1507 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sixth row, description, with no class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 1504 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 1506 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.__BuildControl__control29(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption above the ticket comments, with text from TicketingTab3Text_Comments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketCommentText() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1536 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1537 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblTicketCommentText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1538 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1539 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "ticketLabel";
            
            #line default
            #line hidden
            
            #line 1540 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1541 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblTicketCommentText";
            
            #line default
            #line hidden
            
            #line 1542 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingTab3Text_Comments"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Comment text label with extraPadding. It is empty until filled and sits inside a
        /// scrolling div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketComments() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1547 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1548 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblTicketComments = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1549 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1550 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "extraPadding";
            
            #line default
            #line hidden
            
            #line 1551 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblTicketComments";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Comments cell spanning both columns. The caption comes first, then two breaks, then a
        /// div 200 pixels high with vertical scrolling and hidden horizontal overflow. A long
        /// comment history scrolls inside a fixed box instead of stretching the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 1533 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 1533 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ColSpan = 2;
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1534 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                        "));
            
            #line 1535 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblTicketCommentText();
            
            #line default
            #line hidden
            
            #line 1535 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1544 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        <br />\r\n                        <div style=\"height:200px;overflow-y:scroll;overflow-x:hidden;\">\r\n                            "));
            
            #line 1545 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblTicketComments();
            
            #line default
            #line hidden
            
            #line 1545 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1552 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one comments cell to the seventh row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 1532 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control33();
            
            #line default
            #line hidden
            
            #line 1532 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Seventh row, comments, marked alternate. It is the last row of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 1529 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 1530 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Attributes["class"] = "alternate";
            
            #line default
            #line hidden
            
            #line 1531 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.__BuildControl__control32(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven rows in display order: header, event, priority, status, open date,
        /// description and comments. The rows render in the order they are added, so this sequence
        /// is the table layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            
            #line 1403 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 1403 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1411 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControl__control12();
            
            #line default
            #line hidden
            
            #line 1411 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1430 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3 = this.__BuildControl__control16();
            
            #line default
            #line hidden
            
            #line 1430 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 1450 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4 = this.__BuildControl__control20();
            
            #line default
            #line hidden
            
            #line 1450 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            
            #line 1469 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5 = this.__BuildControl__control24();
            
            #line default
            #line hidden
            
            #line 1469 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
            
            #line 1503 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6 = this.__BuildControl__control28();
            
            #line default
            #line hidden
            
            #line 1503 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl6);
            
            #line default
            #line hidden
            
            #line 1530 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7 = this.__BuildControl__control31();
            
            #line default
            #line hidden
            
            #line 1530 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Add(__ctrl7);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Ticket details table with class table. Its rows are added through its Rows collection
        /// rather than as parsed children, because an HtmlTable accepts only rows as children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable1() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            
            #line 1401 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            
            #line default
            #line hidden
            
            #line 1402 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.Table1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1403 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1403 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "Table1";
            
            #line default
            #line hidden
            
            #line 1404 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Attributes["class"] = "table";
            
            #line default
            #line hidden
            
            #line 1405 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Rows are built after ID and class are set, and each row builds its own cells before
            // it is added.
            this.__BuildControl__control8(@__ctrl.Rows);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the comment box. AssociatedControlID makes the label render as a label
        /// element pointing at txtComment. The target is found by server ID in the same naming
        /// container, and txtComment is built in the same template, so both names must change
        /// together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1559 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1560 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.Label2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1561 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1562 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1563 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "Label2";
            
            #line default
            #line hidden
            
            #line 1564 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.AssociatedControlID = "txtComment";
            
            #line default
            #line hidden
            
            #line 1565 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "KnowledgeBase_AddCommentText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Comment entry box, multi-line and full width, placed under its caption in the
        /// right-aligned div of the ticket panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtComment() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1569 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 1570 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.txtComment = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1571 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1572 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1573 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "txtComment";
            
            #line default
            #line hidden
            
            #line 1574 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // MultiLine renders a textarea, so line breaks in the comment are kept in the posted
            // text.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 1575 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The 100 percent width is relative to the enclosing div, which is 90 percent wide and
            // centered.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the hours-spent box. It uses AssociatedControlID in the same way as the
        /// comment caption and takes its text from TicketingHoursSpent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1577 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1578 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.Label3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1579 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1580 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1581 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "Label3";
            
            #line default
            #line hidden
            
            #line 1582 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.AssociatedControlID = "txtTimeSpent";
            
            #line default
            #line hidden
            
            #line 1583 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingHoursSpent"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Narrow 25-pixel box for hours spent, labeled by Label3. Its posted text reaches the
        /// server as typed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTimeSpent() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1587 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 1588 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.txtTimeSpent = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1589 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1590 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1591 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "txtTimeSpent";
            
            #line default
            #line hidden
            
            #line 1592 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox with text from TicketingCommentMakePublic. Its checked state posts back with
        /// btnAddComment, so the add-comment handler can read it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbCommentType() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            
            #line 1597 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 1598 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.cbCommentType = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1599 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1600 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1601 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "cbCommentType";
            
            #line default
            #line hidden
            
            #line 1602 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Left alignment renders the caption before the box, matching the right-aligned layout
            // of the surrounding div.
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            
            #line default
            #line hidden
            
            #line 1603 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingCommentMakePublic"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Button that raises btnAddComment_OnClick. It sits inside upTicket's template, so its
        /// postback updates that panel, along with the ticket table and the fields the handler may
        /// change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddComment() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 1607 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 1608 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnAddComment = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1609 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1610 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1611 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnAddComment";
            
            #line default
            #line hidden
            
            #line 1612 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            
            #line 1613 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnTicketingApplyNewComment"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1614 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnAddComment_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Red warning with text from TicketingErrorMissingComment. Because its server-side
        /// visibility starts off, the element is not rendered at all until server code turns it on.
        /// Unlike the date error labels, script cannot show it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCommentWarning() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1618 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1619 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblCommentWarning = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1620 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1621 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1622 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblCommentWarning";
            
            #line default
            #line hidden
            
            #line 1623 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 1624 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // With visibility off, the warning is left out of the page entirely. It appears only
            // after a postback in which server code makes it visible and upTicket re-renders.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 1625 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingErrorMissingComment"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upTicket, in this order: hdnTicketID, the details table, then a
        /// right-aligned div holding the comment caption and box, the hours caption and box, the
        /// public checkbox, the add button and the warning.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1553 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n            "));
            
            #line 1554 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnTicketID();
            
            #line default
            #line hidden
            
            #line 1554 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1555 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n            "));
            
            #line 1556 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.HtmlControls.HtmlTable __ctrl2 = this.__BuildControlTable1();
            
            #line default
            #line hidden
            
            #line 1556 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1557 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <div style=\"padding:10px;width:90%;margin:auto;text-align:right;\">\r\n                "));
            
            #line 1559 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControlLabel2();
            
            #line default
            #line hidden
            
            #line 1559 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 1566 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 1567 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtComment();
            
            #line default
            #line hidden
            
            #line 1567 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 1576 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            
            #line 1577 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControlLabel3();
            
            #line default
            #line hidden
            
            #line 1577 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 1584 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 1585 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControltxtTimeSpent();
            
            #line default
            #line hidden
            
            #line 1585 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 1593 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                <br />\r\n\r\n                "));
            
            #line 1596 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.CheckBox __ctrl7 = this.__BuildControlcbCommentType();
            
            #line default
            #line hidden
            
            #line 1596 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            
            #line 1606 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                <br />\r\n                <br />\r\n\r\n                "));
            
            #line 1607 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Button __ctrl8 = this.__BuildControlbtnAddComment();
            
            #line default
            #line hidden
            
            #line 1607 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            
            #line 1615 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n                "));
            
            #line 1618 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControllblCommentWarning();
            
            #line default
            #line hidden
            
            #line 1618 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            
            #line 1626 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Conditional UpdatePanel around the ticket details and comment form. It re-renders when
        /// one of its own controls posts back, for example the add-comment button, or when server
        /// code calls Update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupTicket() {
            System.Web.UI.UpdatePanel @__ctrl;
            
            #line 1399 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            
            #line 1400 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.upTicket = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1401 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The template is built through __BuildControl__control7 when the panel instantiates
            // its content, which also creates every ticket table control.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            
            #line default
            #line hidden
            
            #line 1402 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            
            #line 1403 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "upTicket";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sidebar panel that wraps upTicket. It is placed after the category tree and holds only
        /// the UpdatePanel, with whitespace around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelTicketDetails() {
            System.Web.UI.WebControls.Panel @__ctrl;
            
            #line 1397 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 1398 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.panelTicketDetails = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1399 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1400 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1401 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "panelTicketDetails";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1402 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line 1403 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlupTicket();
            
            #line default
            #line hidden
            
            #line 1403 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1627 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the start date text that SelectCalendarRange copies over. The script also saves
        /// it in txt4 before a partial postback and writes it back in endRequest, so the value
        /// survives async updates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalStart() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 1631 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 1632 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.hdnCalStart = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1633 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1634 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "hdnCalStart";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the end date text and is saved and restored through txt5. With hdnCalStart, it
        /// carries the date range to server code, because the read-only text boxes do not.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCalEnd() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 1638 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 1639 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.hdnCalEnd = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1640 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1641 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "hdnCalEnd";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Dashboard heading label with class dashboardHeaderLabel and text from
        /// SMDashboard_DashboardText, in the first cell of the date header table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDashboardHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1671 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1672 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblDashboardHeader = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1673 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1674 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1675 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblDashboardHeader";
            
            #line default
            #line hidden
            
            #line 1676 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "dashboardHeaderLabel";
            
            #line default
            #line hidden
            
            #line 1677 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SMDashboard_DashboardText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// A plain Image control with the add-widget picture and an editDashboard class. It has no
        /// server click event. Its tooltip uses the same SMDashboard_AddWidgetText key as the
        /// add-widget caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlbtnEditDashboard() {
            System.Web.UI.WebControls.Image @__ctrl;
            
            #line 1681 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Image();
            
            #line default
            #line hidden
            
            #line 1682 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnEditDashboard = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1683 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1684 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1685 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ImageUrl = "images/addWidget.png";
            
            #line default
            #line hidden
            
            #line 1686 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnEditDashboard";
            
            #line default
            #line hidden
            
            #line 1687 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "editDashboard";
            
            #line default
            #line hidden
            
            #line 1688 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SMDashboard_AddWidgetText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Export button with text from SMDashboard_PDFText. It raises btnExportDashboard_OnClick
        /// and lives inside upPanelDashboardDates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnExportDashboard() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 1692 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 1693 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnExportDashboard = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1694 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1695 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1696 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnExportDashboard";
            
            #line default
            #line hidden
            
            #line 1697 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "exportDashboard";
            
            #line default
            #line hidden
            
            #line 1698 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SMDashboard_PDFText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1699 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnExportDashboard_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Start date caption. It has no ID and no field, so page code cannot reach it through a
        /// field, and the framework gives it an automatic ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control35() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1706 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1707 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1708 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1709 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "dashboardDateLabel";
            
            #line default
            #line hidden
            
            #line 1710 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SMDashboard_StartDateText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Start date box whose value is set through the calendar popup. It is read-only, so the
        /// server does not take its posted text, and SelectCalendarRange copies the value into
        /// hdnCalStart for that reason.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDashboardStart() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1712 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 1713 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.txtDashboardStart = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1714 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1715 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1716 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Read-only blocks typing and tells the server to ignore the posted value. The hidden
            // field copy is what carries the date.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 1717 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "txtDashboardStart";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// AjaxControlToolkit calendar for the start date. It both targets txtDashboardStart and
        /// opens when that box is clicked. The extender resolves both names by server ID in the
        /// same naming container, so renaming the text box means changing both properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlcalStart() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            
            #line 1721 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line default
            #line hidden
            
            #line 1722 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.calStart = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1723 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1724 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1725 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "calStart";
            
            #line default
            #line hidden
            
            #line 1726 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Using the text box itself as the popup button means a click in the box opens the
            // calendar, since typing is not possible.
            @__ctrl.PopupButtonID = "txtDashboardStart";
            
            #line default
            #line hidden
            
            #line 1727 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtDashboardStart";
            
            #line default
            #line hidden
            
            #line 1728 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "calendar";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// End date caption. Like the start caption, it has no ID or field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control36() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1731 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1732 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1733 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1734 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "dashboardDateLabel";
            
            #line default
            #line hidden
            
            #line 1735 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SMDashboard_EndDateText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// End date box, read-only for the same reason as the start box. Its value reaches the
        /// server through hdnCalEnd.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDashboardEnd() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 1737 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 1738 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.txtDashboardEnd = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1739 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1740 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1741 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 1742 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "txtDashboardEnd";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar for the end date, targeting and opening from txtDashboardEnd.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlcalEnd() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            
            #line 1746 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line default
            #line hidden
            
            #line 1747 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.calEnd = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1748 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1749 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1750 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "calEnd";
            
            #line default
            #line hidden
            
            #line 1751 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.PopupButtonID = "txtDashboardEnd";
            
            #line default
            #line hidden
            
            #line 1752 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtDashboardEnd";
            
            #line default
            #line hidden
            
            #line 1753 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "calendar";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Refresh button. Its client click runs SelectCalendarRange and returns that result, so
        /// false cancels the postback. For example, if the start is later than the end, the
        /// function shows lblDateError, returns false, and btnCalendar_Click does not run. After
        /// valid dates the hidden fields are filled before the postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCalendarDates() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 1757 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 1758 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnCalendarDates = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1759 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1760 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1761 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnCalendarDates";
            
            #line default
            #line hidden
            
            #line 1762 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The return keyword matters: without it, the value from SelectCalendarRange would be
            // dropped and the postback would go ahead even when the dates fail the checks.
            @__ctrl.OnClientClick = "return SelectCalendarRange();";
            
            #line default
            #line hidden
            
            #line 1763 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SMDashboard_RefreshText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1764 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnCalendar_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Red error label for a start date later than the end date. It is hidden with display:none
        /// in its style attribute, so the element is always rendered and the script can show or
        /// hide it. If its server-side visibility were off, $get would return null and the script's
        /// style change would throw.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDateError() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1768 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1769 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblDateError = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1770 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1771 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1772 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblDateError";
            
            #line default
            #line hidden
            
            #line 1773 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The inline style holds the hidden state. The script changes only the display value,
            // leaving the color and size as they are.
            @__ctrl.Attributes["style"] = "display:none;color:Red; font-size:.9em;";
            
            #line default
            #line hidden
            
            #line 1774 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SMDashboard_DateWarning1"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Red error label for an end date in the future. It is hidden by inline style in the same
        /// way, and the script toggles it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDateError2() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1778 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1779 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblDateError2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1780 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1781 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1782 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblDateError2";
            
            #line default
            #line hidden
            
            #line 1783 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Attributes["style"] = "color:Red; font-size:.9em;display:none;";
            
            #line default
            #line hidden
            
            #line 1784 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SMDashboard_DateWarning2"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upPanelDashboardDates. The two hidden date fields come first, then a
        /// table whose first row holds the heading, the add image and the export button in one
        /// cell, and the date captions, boxes, calendars and refresh button in the other. The
        /// second row holds the two error labels under the date cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1630 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            
            #line 1631 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The hidden date fields come first in this template, before the visible controls, but
            // they are in the same UpdatePanel, so they re-render with the date controls.
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnCalStart();
            
            #line default
            #line hidden
            
            #line 1631 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1635 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 1638 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControlhdnCalEnd();
            
            #line default
            #line hidden
            
            #line 1638 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1642 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                <table class=\"table\">\r\n                    <tr>\r\n                        <td>\r\n                            "));
            
            #line 1671 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblDashboardHeader();
            
            #line default
            #line hidden
            
            #line 1671 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 1678 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 1679 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Image __ctrl4 = this.__BuildControlbtnEditDashboard();
            
            #line default
            #line hidden
            
            #line 1679 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 1689 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 1690 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Button __ctrl5 = this.__BuildControlbtnExportDashboard();
            
            #line default
            #line hidden
            
            #line 1690 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 1700 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        \r\n                        <td>\r\n                            "));
            
            #line 1706 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControl__control35();
            
            #line default
            #line hidden
            
            #line 1706 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 1711 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 1712 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControltxtDashboardStart();
            
            #line default
            #line hidden
            
            #line 1712 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            
            #line 1718 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 1719 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            AjaxControlToolkit.CalendarExtender __ctrl8 = this.__BuildControlcalStart();
            
            #line default
            #line hidden
            
            #line 1719 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            
            #line 1729 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n\r\n                            "));
            
            #line 1730 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControl__control36();
            
            #line default
            #line hidden
            
            #line 1730 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            
            #line 1736 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 1737 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.TextBox __ctrl10 = this.__BuildControltxtDashboardEnd();
            
            #line default
            #line hidden
            
            #line 1737 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            
            #line 1743 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 1744 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            AjaxControlToolkit.CalendarExtender __ctrl11 = this.__BuildControlcalEnd();
            
            #line default
            #line hidden
            
            #line 1744 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            
            #line 1754 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            "));
            
            #line 1755 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Button __ctrl12 = this.__BuildControlbtnCalendarDates();
            
            #line default
            #line hidden
            
            #line 1755 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            
            #line 1765 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                        </td>\r\n                        <td>\r\n                            "));
            
            #line 1768 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl13 = this.__BuildControllblDateError();
            
            #line default
            #line hidden
            
            #line 1768 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl13);
            
            #line default
            #line hidden
            
            #line 1775 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 1778 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl14 = this.__BuildControllblDateError2();
            
            #line default
            #line hidden
            
            #line 1778 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl14);
            
            #line default
            #line hidden
            
            #line 1785 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Conditional UpdatePanel for the date header. The refresh and export buttons inside it
        /// post back as partial updates of this panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupPanelDashboardDates() {
            System.Web.UI.UpdatePanel @__ctrl;
            
            #line 1628 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            
            #line 1629 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.upPanelDashboardDates = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1630 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // __BuildControl__control34 runs when the panel instantiates its content, creating all
            // the date controls and error labels.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control34));
            
            #line default
            #line hidden
            
            #line 1631 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            
            #line 1632 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "upPanelDashboardDates";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Outer panel with class dashboardHeader. It wraps the date UpdatePanel and is the first
        /// block inside the dashboard area.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelDashboardDates() {
            System.Web.UI.WebControls.Panel @__ctrl;
            
            #line 1626 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 1627 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.panelDashboardDates = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1628 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1629 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1630 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "panelDashboardDates";
            
            #line default
            #line hidden
            
            #line 1631 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "dashboardHeader";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1632 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 1633 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlupPanelDashboardDates();
            
            #line default
            #line hidden
            
            #line 1633 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1786 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Add-widget caption with no ID or field, with text from SMDashboard_AddWidgetText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control38() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1793 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1794 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1795 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1796 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SMDashboard_AddWidgetText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Widget choice list. No items are added here, so it renders empty unless page code adds
        /// items before the page renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlDashboardWidgets() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            
            #line 1798 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            
            #line 1799 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.ddlDashboardWidgets = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1800 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1801 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1802 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "ddlDashboardWidgets";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Add-widget image button with no ID and no field. It raises btnAddWidget_OnClick and gets
        /// an automatic ID, so only the handler, not a field, gives page code access to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control39() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 1804 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 1805 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1806 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1807 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ImageUrl = "images/addWidget.png";
            
            #line default
            #line hidden
            
            #line 1808 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Attached like the named buttons. The click arrives as an ImageClickEventHandler call
            // because the control is an ImageButton.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnAddWidget_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Red add-widget warning with text from SMDashboard_WidgetWarning. Its server-side
        /// visibility starts off, so it is not rendered until server code turns it on during a
        /// postback that updates upAddWidget.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAddWidgetWarning() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 1810 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 1811 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.lblAddWidgetWarning = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1812 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1813 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1814 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "lblAddWidgetWarning";
            
            #line default
            #line hidden
            
            #line 1815 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 1816 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 1817 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SMDashboard_WidgetWarning"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upAddWidget: a two-row table with the caption in the first row and
        /// the list and add button in the second, followed by the warning label under the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1786 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table class=\"table\">\r\n                    <tr><td>"));
            
            #line 1793 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control38();
            
            #line default
            #line hidden
            
            #line 1793 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1791 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td></td></tr>\r\n                    <tr>\r\n                        <td>"));
            
            #line 1798 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControlddlDashboardWidgets();
            
            #line default
            #line hidden
            
            #line 1798 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1799 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td>"));
            
            #line 1804 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.ImageButton __ctrl3 = this.__BuildControl__control39();
            
            #line default
            #line hidden
            
            #line 1804 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 1809 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n                "));
            
            #line 1810 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllblAddWidgetWarning();
            
            #line default
            #line hidden
            
            #line 1810 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 1818 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Conditional UpdatePanel for the add-widget controls. The add button's postback updates
        /// this panel, including the warning label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupAddWidget() {
            System.Web.UI.UpdatePanel @__ctrl;
            
            #line 1784 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            
            #line 1785 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.upAddWidget = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1786 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control37));
            
            #line default
            #line hidden
            
            #line 1787 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "upAddWidget";
            
            #line default
            #line hidden
            
            #line 1788 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel with class panelAddWidget that wraps the add-widget UpdatePanel. The head script
        /// inserts its ClientID, so the script can find it by its rendered id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelAddWidget() {
            System.Web.UI.WebControls.Panel @__ctrl;
            
            #line 1782 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 1783 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.panelAddWidget = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1784 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1785 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1786 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "panelAddWidget";
            
            #line default
            #line hidden
            
            #line 1787 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.CssClass = "panelAddWidget";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1788 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 1789 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlupAddWidget();
            
            #line default
            #line hidden
            
            #line 1789 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1819 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty Literal for a chart title. Nothing is set here but its ID, so it renders nothing
        /// until text is assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitChartTitle() {
            System.Web.UI.WebControls.Literal @__ctrl;
            
            #line 1841 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 1842 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.litChartTitle = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1843 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1844 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "litChartTitle";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty PlaceHolder in the main display area. It has no children here, so whatever it
        /// shows must be added to it while the request runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControldashboardMain() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            
            #line 1846 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            
            #line default
            #line hidden
            
            #line 1847 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.dashboardMain = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1848 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1849 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "dashboardMain";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upDashboardDisplayPanel: the chart title Literal, then the
        /// dashboardMain placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1839 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                   "));
            
            #line 1841 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Literal __ctrl1 = this.__BuildControllitChartTitle();
            
            #line default
            #line hidden
            
            #line 1841 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1845 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 1847 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.PlaceHolder __ctrl2 = this.__BuildControldashboardMain();
            
            #line default
            #line hidden
            
            #line 1847 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1850 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Conditional UpdatePanel around the main dashboard display. It holds no buttons of its
        /// own, so it refreshes only when server code calls Update on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupDashboardDisplayPanel() {
            System.Web.UI.UpdatePanel @__ctrl;
            
            #line 1836 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            
            #line 1837 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.upDashboardDisplayPanel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1838 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1839 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40));
            
            #line default
            #line hidden
            
            #line 1851 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Conditional mode keeps the main display from re-rendering on unrelated partial
            // postbacks, such as a comment being added or a search being run.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            
            #line 1852 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "upDashboardDisplayPanel";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Button clicked by script after hdnWidgetID and hdnchartdisplaywidth are set. It raises
        /// btnExpandChart_OnClick. It sits in a div hidden with visibility, which hides the button
        /// but keeps it in the page, so the script click works.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnExpandChart() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 1856 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 1857 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnExpandChart = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1858 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1859 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1860 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnExpandChart";
            
            #line default
            #line hidden
            
            #line 1861 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnExpandChart_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Button clicked by removeWidget after the widget ids and date range are stored. It raises
        /// btnRemoveWidget_OnClick and sits in the same hidden div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveWidget() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 1863 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 1864 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.btnRemoveWidget = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1865 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1866 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1867 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "btnRemoveWidget";
            
            #line default
            #line hidden
            
            #line 1868 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnRemoveWidget_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of the unnamed UpdatePanel: a visibility-hidden div holding the expand
        /// and remove buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1855 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div style=\"visibility:hidden\">\r\n                    "));
            
            #line 1856 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnExpandChart();
            
            #line default
            #line hidden
            
            #line 1856 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1862 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 1863 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtnRemoveWidget();
            
            #line default
            #line hidden
            
            #line 1863 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1869 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n           </div>\r\n           "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// UpdatePanel with no ID and no field, so it gets an automatic ID. Page code has no direct
        /// handle for calling Update on it, and the postbacks of its two hidden buttons trigger its
        /// refreshes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControl__control41() {
            System.Web.UI.UpdatePanel __ctrl = new System.Web.UI.UpdatePanel();
            
            #line 1853 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1853 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control42));
            
            #line default
            #line hidden
            
            #line 1870 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Empty PlaceHolder inside upDashboard. Anything it shows must be added to it while the
        /// request runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControldashboardUserControl() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            
            #line 1872 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            
            #line default
            #line hidden
            
            #line 1873 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.dashboardUserControl = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1874 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1875 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "dashboardUserControl";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the chart id set by the expand script. It is saved in txt1 and restored by
        /// endRequest, so a partial postback does not lose it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnWidgetID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 1879 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 1880 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.hdnWidgetID = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1881 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1882 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "hdnWidgetID";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the widget id cut from the clicked element's id by removeWidget. It is saved and
        /// restored through txt3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRemoveWidgetID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 1889 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 1890 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.hdnRemoveWidgetID = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1891 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1892 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "hdnRemoveWidgetID";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the id of the widget after the removed one, when there is one. It is not in the
        /// save and restore lists, so partial postbacks do not restore it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnNextWidgetID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 1897 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 1898 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.hdnNextWidgetID = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1899 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1900 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "hdnNextWidgetID";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the main display width set by the expand script. It is saved and restored through
        /// txt2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnchartdisplaywidth() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 1907 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 1908 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.hdnchartdisplaywidth = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1909 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1910 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "hdnchartdisplaywidth";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upDashboard: the dashboardUserControl placeholder, then the four
        /// hidden fields for widget id, removed widget id, next widget id and display width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1878 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 1879 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.PlaceHolder __ctrl1 = this.__BuildControldashboardUserControl();
            
            #line default
            #line hidden
            
            #line 1879 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1883 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                "));
            
            #line 1890 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControlhdnWidgetID();
            
            #line default
            #line hidden
            
            #line 1890 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1893 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 1894 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl3 = this.__BuildControlhdnRemoveWidgetID();
            
            #line default
            #line hidden
            
            #line 1894 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 1895 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 1898 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl4 = this.__BuildControlhdnNextWidgetID();
            
            #line default
            #line hidden
            
            #line 1898 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 1901 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 1907 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl5 = this.__BuildControlhdnchartdisplaywidth();
            
            #line default
            #line hidden
            
            #line 1907 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 1911 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Conditional UpdatePanel holding the widget placeholder and the hidden widget fields. It
        /// holds no buttons, so it refreshes only when server code calls Update on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupDashboard() {
            System.Web.UI.UpdatePanel @__ctrl;
            
            #line 1876 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            
            #line 1877 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.upDashboard = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1878 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1879 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control43));
            
            #line default
            #line hidden
            
            #line 1912 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            
            #line 1913 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__ctrl.ID = "upDashboard";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for the container placeholder, which holds the page body. It builds the action
        /// bar (hidden id field, hidden view buttons, search panel and five image buttons), then
        /// the hidden sidebar (scope list, category tree, ticket details), then the dashboard area
        /// (date header, add-widget panel, main display, hidden action buttons and widget panel).
        /// Children are added in markup order, which is also the order they render in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1132 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"wrapper\">\r\n\r\n    <div class=\"actionbar\">\r\n        <div style=\"width:300px;float:left; padding:5px;\" >\r\n            "));
            
            #line 1170 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The hidden article id field and the two hidden view buttons come first, ahead of the
            // visible search controls, and all of them sit outside any UpdatePanel.
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnArticleID();
            
            #line default
            #line hidden
            
            #line 1170 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 1174 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 1178 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtnViewArticle();
            
            #line default
            #line hidden
            
            #line 1178 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 1185 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 1190 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Button __ctrl3 = this.__BuildControlbtnViewTicket();
            
            #line default
            #line hidden
            
            #line 1190 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 1197 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 1232 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Panel __ctrl4 = this.__BuildControlPanel1();
            
            #line default
            #line hidden
            
            #line 1232 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 1244 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\r\n        <div style=\"float:left;\">\r\n            "));
            
            #line 1247 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.ImageButton __ctrl5 = this.__BuildControlbtnCreateArticle();
            
            #line default
            #line hidden
            
            #line 1247 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 1256 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 1261 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.ImageButton __ctrl6 = this.__BuildControlbtnEditArticle();
            
            #line default
            #line hidden
            
            #line 1261 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 1270 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 1274 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.ImageButton __ctrl7 = this.__BuildControlbtnDeleteArticle();
            
            #line default
            #line hidden
            
            #line 1274 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            
            #line 1283 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 1287 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.ImageButton __ctrl8 = this.__BuildControlbtnReview();
            
            #line default
            #line hidden
            
            #line 1287 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            
            #line 1297 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 1301 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.ImageButton __ctrl9 = this.__BuildControlbtnGenerateDashboard();
            
            #line default
            #line hidden
            
            #line 1301 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            
            #line 1311 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The sidebar div starts with the classes sidebar and hide, so the scope list,
            // category tree and ticket details are hidden by CSS until something changes that
            // class.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div style=\"clear:both;\"></div>\r\n    </div>\r\n\r\n    <div style=\"clear:both;height:1em;\"></div>\r\n\r\n    <div id =\"sidebar\" class=\"sidebar hide\">\r\n        <div class=\"advancedSearch\">\r\n         \r\n\r\n            "));
            
            #line 1316 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControlLabel1();
            
            #line default
            #line hidden
            
            #line 1316 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            
            #line 1323 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 1324 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl11 = this.__BuildControlddlAdvancedSearch();
            
            #line default
            #line hidden
            
            #line 1324 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            
            #line 1335 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            
            #line 1336 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl12 = this.__BuildControlhdnSearchSource();
            
            #line default
            #line hidden
            
            #line 1336 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            
            #line 1340 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\r\n        "));
            
            #line 1340 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Panel __ctrl13 = this.__BuildControltreeView();
            
            #line default
            #line hidden
            
            #line 1340 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl13);
            
            #line default
            #line hidden
            
            #line 1353 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            
            #line 1397 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Panel __ctrl14 = this.__BuildControlpanelTicketDetails();
            
            #line default
            #line hidden
            
            #line 1397 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl14);
            
            #line default
            #line hidden
            
            #line 1628 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The dashboard div is 100 percent wide. Its contents are built from this point in the
            // order date header, add-widget panel, main display, hidden-button panel and widget
            // panel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n\r\n    <div class=\"dashboard\" id=\"dashboard\" style=\"width:100%;\">\r\n\r\n            "));
            
            #line 1630 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Panel __ctrl15 = this.__BuildControlpanelDashboardDates();
            
            #line default
            #line hidden
            
            #line 1630 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl15);
            
            #line default
            #line hidden
            
            #line 1787 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <br />\r\n\r\n            "));
            
            #line 1789 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.WebControls.Panel __ctrl16 = this.__BuildControlpanelAddWidget();
            
            #line default
            #line hidden
            
            #line 1789 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl16);
            
            #line default
            #line hidden
            
            #line 1820 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <br />\r\n         \r\n\r\n           <div id=\"dashboardMainDisplay\">\r\n               "));
            
            #line 1836 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.UpdatePanel __ctrl17 = this.__BuildControlupDashboardDisplayPanel();
            
            #line default
            #line hidden
            
            #line 1836 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl17);
            
            #line default
            #line hidden
            
            #line 1853 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n           </div>\r\n\r\n           "));
            
            #line 1853 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.UpdatePanel __ctrl18 = this.__BuildControl__control41();
            
            #line default
            #line hidden
            
            #line 1853 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl18);
            
            #line default
            #line hidden
            
            #line 1871 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n           \r\n            "));
            
            #line 1876 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            System.Web.UI.UpdatePanel __ctrl19 = this.__BuildControlupDashboard();
            
            #line default
            #line hidden
            
            #line 1876 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(__ctrl19);
            
            #line default
            #line hidden
            
            #line 1914 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The body ends with a footer div and an empty script block. That block adds no
            // behaviour, because all the page's script comes from __RenderContent1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n    </div>\r\n    <div style=\"clear:both;\"></div>\r\n    <div class=\"footer\"></div>\r\n</div>\r\n<script type=\"text/javascript\">\r\n\r\n\r\n\r\n    </script>\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the page title and master page, sets the culture, then registers the three content
        /// templates by placeholder name. Templates are only registered here; the master page
        /// instantiates them later into its placeholders, and only then do the builder methods run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(knowledgebase_dashboard_aspx __ctrl) {
            
            #line 1 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            __ctrl.Title = "";
            
            #line default
            #line hidden
            
            #line 2 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The master page is set during tree building, before the page's PreInit stage, which
            // is where ASP.NET allows a master page to be assigned.
            __ctrl.MasterPageFile = "~/SMTemplate.master";
            
            #line default
            #line hidden
            
            #line 4 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Setting the culture before any template is instantiated means every
            // GetGlobalResourceObject call in the builders uses this request's culture.
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 118 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // The names headscript, title and container must match ContentPlaceHolder IDs in
            // SMTemplate.master. A name with no matching placeholder leaves that template's
            // content without a place on the master page.
            this.AddContentTemplate("headscript", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            
            #line default
            #line hidden
            
            #line 1161 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.AddContentTemplate("title", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            
            #line default
            #line hidden
            
            #line 1897 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            this.AddContentTemplate("container", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent3)));
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1916 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            // Whitespace literals added directly to the page. A page with a master page renders
            // through the master's placeholders, so these add no visible content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 1918 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 1920 "D:\webroot\TEST1_dev\KnowledgeBase\Dashboard.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n\r\n\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Per-instance setup called by the page framework before any lifecycle event. The order
        /// matters: the base setup comes first, then the string resource pointer (needed by the
        /// head script at render time), then the control tree, then the dependencies, then request
        /// validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Pointing the page at the cached resource must happen before anything renders,
            // because __RenderContent1 reads its four slices through this pointer by offset.
            this.SetStringResourcePointer(knowledgebase_dashboard_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Attaches the shared dependency list to this instance, so edits to any listed file
            // invalidate the compiled page.
            this.AddWrappedFileDependencies(knowledgebase_dashboard_aspx.__fileDependencies);
            // Turns on request validation for the form, query string and cookie collections. They
            // are checked when first read, so suspect input raises an exception at that point
            // instead of reaching handlers.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that the page framework uses as this page type's hash, for example
        /// when checking view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1266249328;
        }
        
        /// <summary>
        /// Hands each request straight to the base page, which runs the full lifecycle:
        /// FrameworkInitialize, events, handlers and rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
