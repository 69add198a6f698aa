/*
 * Builds and renders the helpdesk administration page: a control tree of an HTML head and a form,
 * plus a render routine that writes the form's contents. FrameworkInitialize prepares the string
 * resource and builds the tree. The render routine then writes literal markup, chunks of that
 * resource and 23 child controls in a fixed sequence. The client script it emits embeds the server
 * controls' ClientID values, so jQuery selectors match the ids that are actually rendered. The
 * hidden field hdnTicketTemplateID carries the chosen template id from the script to a server
 * round trip.
 */
namespace ASP {
    
    
    public partial class administration__helpdesk_aspx : global::Administration_helpdesk, System.Web.IHttpHandler {


        /// <summary>
        /// Writes the form body by alternating literal text, resource chunks and the container's
        /// children, taken by position from Controls[0] through Controls[22]. The output order is
        /// exactly the call order, so the indices must match the order in which the children were
        /// added to parameterContainer. If a child is inserted or removed, every later index shifts
        /// and the wrong control renders between the surrounding markup. A container with fewer
        /// than 23 children makes an index throw ArgumentOutOfRangeException partway through
        /// rendering.
        /// </summary>
        private void @__RenderForm1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n    ");
            // Controls[0] renders ahead of the page title heading; the markup between controls is
            // written inline rather than held by literal controls.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\r\n    <h3 class=\"pagetitlefix\">");
            parameterContainer.Controls[1].RenderControl(@__w);
            // Copies 1136 bytes starting at offset 21480 of the string resource registered in
            // FrameworkInitialize; the final true argument is passed through unchanged for each
            // chunk written this way.
            this.WriteUTF8ResourceString(@__w, 21480, 1136, true);
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                        ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                    </div>\r\n\r\n                    <div class=\"form-group\">\r\n                        ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                        ");
            parameterContainer.Controls[5].RenderControl(@__w);
            // Each resource chunk has its own offset and length. This one takes 312 bytes at
            // 22616, which ends exactly where the next chunk starts (22616 + 312 = 22928), so the
            // resource is consumed in ascending, non-overlapping order.
            this.WriteUTF8ResourceString(@__w, 22616, 312, true);
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                        </div>\r\n                        <div class=\"form-group\">\r\n                            ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n                        </div>\r\n                        <div class=\"form-group\">\r\n                            ");
            parameterContainer.Controls[10].RenderControl(@__w);
            // 428 bytes at 22928, ending at 23356, which is where the chunk used inside the
            // addChildRow script begins.
            this.WriteUTF8ResourceString(@__w, 22928, 428, true);
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n\r\n                    ");
            parameterContainer.Controls[12].RenderControl(@__w);
            // The literal closes the form groups and opens the two tab panes, with ids parentchild
            // and parentchildtemplates; Controls[13] and Controls[14] render inside those panes.
            @__w.Write("\r\n\r\n                </div>\r\n            </div>\r\n            <div role=\"tabpanel\" class=\"tab-pane\" id=\"parentchild\">\r\n                \r\n                ");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n\r\n            </div>\r\n            <div role=\"tabpanel\" class=\"tab-pane\" id=\"parentchildtemplates\">\r\n            \r\n                ");
            parameterContainer.Controls[14].RenderControl(@__w);
            // Controls[15] to Controls[19] render after the MODALS marker, outside the tab
            // container that this literal closes.
            @__w.Write("\r\n\r\n            </div>\r\n\r\n        </div>\r\n\r\n    </div>\r\n                             \r\n    <!-- MODALS -->                           \r\n\r\n    ");
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("\r\n\r\n    ");
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n                 \r\n    ");
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[19].RenderControl(@__w);
            // The clear:both div stops floated content above it from wrapping around the controls
            // rendered after it.
            @__w.Write("\r\n\r\n    <div style=\"clear:both;\"></div>\r\n\r\n    <br />\r\n\r\n    ");
            parameterContainer.Controls[20].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[21].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[22].RenderControl(@__w);
            // The script block loads jquery-1.10.2.js and bootstrap.js from the js folder before
            // its own functions, because each function calls $ and would fail if jQuery were not
            // yet defined.
            @__w.Write("   \r\n\r\n    <script src=\"js/jquery-1.10.2.js\" type=\"text/javascript\"></script>\r\n    <script src=\"js/bootstrap.js\" type=\"text/javascript\"></script>\r\n    <script type=\"text/javascript\">\r\n\r\n        function pageLoad() {\r\n            \r\n            $(\"#");
            // The writes of btnCreateTicketTemplate.ClientID and the other ClientID values splice
            // the rendered element ids into the jQuery selector strings. Hard-coding the server ID
            // would miss once a naming container prefixes it.
            @__w.Write(((ASP.administration__helpdesk_aspx)this).btnCreateTicketTemplate.ClientID);
            // Clicking the create button toggles the hide class on the template panel. A first
            // click shows the panel and a second click hides it again.
            @__w.Write("\").click(function () {\r\n                $(\"#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).panelCreateTicketTemplate.ClientID);
            @__w.Write("\").toggleClass('hide');\r\n                $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).hdnTicketTemplateID.ClientID);
            // Clearing hdnTicketTemplateID marks the form as a new template. Later, addChildRow
            // treats a blank value as a sign that this is not an update.
            @__w.Write("').val(\"\");\r\n                $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning1.ClientID);
            @__w.Write("').addClass('hide');\r\n                $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning2.ClientID);
            @__w.Write("').addClass('hide');\r\n                $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning3.ClientID);
            // All three child template warnings are hidden whenever the create panel is toggled,
            // so a message left from an earlier attempt does not carry over.
            @__w.Write("').addClass('hide');\r\n            });\r\n        }\r\n\r\n        function viewTicketTemplate(templateid) {\r\n            $(\"#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).panelCreateTicketTemplate.ClientID);
            // viewTicketTemplate uses removeClass instead of toggleClass, so viewing a template
            // always leaves the panel visible, even if it was already open.
            @__w.Write("\").removeClass('hide');\r\n            $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning1.ClientID);
            @__w.Write("').addClass('hide');\r\n            $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning2.ClientID);
            @__w.Write("').addClass('hide');\r\n            $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning3.ClientID);
            // The templateid argument is copied into a local variable and then written into the
            // hidden field.
            @__w.Write("').addClass('hide');\r\n\r\n            var string = templateid;\r\n            $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).hdnTicketTemplateID.ClientID);
            // The hidden field has to be filled before the populate button is clicked. The click
            // sends the request to the server, and the server reads the template id from that
            // field; reversing the two steps would post an empty or stale id.
            @__w.Write("').val(string);\r\n            $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).btnPopulateTicketTemplate.ClientID);
            // btnPopulateTicketTemplate.ClientID is written so the script can trigger that
            // control's own click handling programmatically, instead of the user pressing it.
            @__w.Write("').click();\r\n            if ($('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplateheader.ClientID);
            // The hideChildHeader class is removed from childtemplateheader only when present, so
            // the child template header row becomes visible when a template is viewed.
            @__w.Write("').hasClass(\"hideChildHeader\")) {\r\n                $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplateheader.ClientID);
            // addChildRow first reveals every tr.childTemplateHeader row and hides warnings 1 and
            // 2 before doing anything else.
            @__w.Write("').removeClass(\"hideChildHeader\");\r\n            }\r\n        }\r\n\r\n        function addChildRow() {\r\n            $('tr.childTemplateHeader').removeClass('hideChildHeader');\r\n\r\n            $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning1.ClientID);
            @__w.Write("').addClass('hide');\r\n            $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning2.ClientID);
            @__w.Write("').addClass('hide');\r\n\r\n            $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplateheader.ClientID);
            // 534 bytes at 23356 continue the addChildRow script after the childtemplateheader
            // selector, up to the next selector, which ends in lblChildTemplateWarning1.ClientID.
            this.WriteUTF8ResourceString(@__w, 23356, 534, true);
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning1.ClientID);
            @__w.Write("').addClass('hide');\r\n            $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning2.ClientID);
            // The switch on rownumber has cases 1 to 20, one for each child row. A value outside
            // that range, or a string such as "3", matches no case, because switch compares with
            // strict equality, and no row is cleared.
            @__w.Write("').addClass('hide');\r\n\r\n            switch (rownumber) {\r\n                case 1:\r\n                    $('#");
            // Each case empties the summary textbox and the EventType, EventArea and
            // EventDefinition dropdowns for its row. It then tags the row with
            // hdnchildTemplateRow, the class the row count below looks for.
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary1.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType1.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea1.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition1.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow1.ClientID);
            // Case 2 repeats the same five steps with the suffix-2 controls. Every case through 20
            // follows this pattern, differing only in the number appended to each control name.
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 2:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary2.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType2.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea2.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition2.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow2.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 3:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary3.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType3.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea3.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition3.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow3.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 4:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary4.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType4.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea4.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition4.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow4.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 5:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary5.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType5.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea5.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition5.ClientID);
            @__w.Write("').val(\"\");\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow5.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 6:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary6.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType6.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea6.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition6.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow6.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 7:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary7.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType7.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea7.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition7.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow7.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 8:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary8.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType8.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea8.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition8.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow8.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 9:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary9.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType9.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea9.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition9.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow9.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 10:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary10.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType10.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea10.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition10.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow10.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 11:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary11.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType11.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea11.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition11.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow11.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 12:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary12.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType12.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea12.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition12.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow12.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 13:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary13.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType13.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea13.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition13.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow13.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 14:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary14.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType14.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea14.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition14.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow14.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 15:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary15.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType15.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea15.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition15.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow15.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 16:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary16.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType16.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea16.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition16.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow16.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 17:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary17.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType17.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea17.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition17.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow17.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 18:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary18.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType18.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea18.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition18.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow18.ClientID);
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 19:\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary19.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType19.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea19.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition19.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow19.ClientID);
            // Case 20 is the highest row handled; the switch has no default branch.
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                    break;\r\n                case 20:\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).txtChildTemplate_Summary20.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventType20.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventArea20.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlChildTemplate_EventDefinition20.ClientID);
            @__w.Write("').val(\"\");\r\n                        $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplaterow20.ClientID);
            // The row count covers only tr elements inside table.tblChildren that carry
            // hdnchildTemplateRow. For example, after rows 1 to 5 have each been cleared once,
            // rows is 5 and the branch opened here is taken.
            @__w.Write("').addClass(\"hdnchildTemplateRow\");\r\n                        break;\r\n            }\r\n\r\n            var rows = $('table.tblChildren tr.hdnchildTemplateRow').length;\r\n\r\n            if (rows == 5) {\r\n                $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).childtemplateheader.ClientID);
            // 371 bytes at 23890, written after childtemplateheader.ClientID, are followed by
            // ddlTemplateEventName.ClientID. That dropdown's id is therefore used inside the
            // script this chunk continues.
            this.WriteUTF8ResourceString(@__w, 23890, 371, true);
            @__w.Write(((ASP.administration__helpdesk_aspx)this).ddlTemplateEventName.ClientID);
            // 1069 bytes at 24261 continue the script up to the selector for
            // lblChildTemplateWarning1. The literal that follows reveals that warning and returns
            // false, which stops addChildRow at that point.
            this.WriteUTF8ResourceString(@__w, 24261, 1069, true);
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning1.ClientID);
            // When children is 0, lblChildTemplateWarning2 is shown and the function returns
            // false. Neither this check nor the rows check hides warnings again before returning.
            @__w.Write("').removeClass('hide');\r\n                return false;\r\n            }\r\n            if (children == 0 || children == NaN) {\r\n                $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning2.ClientID);
            // An existing event blocks the operation only for a new template, meaning
            // hdnTicketTemplateID is blank. A non-blank id is taken as an update and falls
            // through.
            @__w.Write("').removeClass('hide');\r\n                return false;\r\n            }\r\n            if (eventExists) {\r\n                //if this is an update then the hidden template id will not be blank.\r\n                if ($('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).hdnTicketTemplateID.ClientID);
            @__w.Write("').val() == \"\") {\r\n                    $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning3.ClientID);
            // The three warnings are hidden again only when there is no existing event and no
            // errors. Otherwise, warnings revealed above stay visible.
            @__w.Write("').removeClass('hide');\r\n                    return false;\r\n                }\r\n            }\r\n            if (!eventExists && !errors) {\r\n                $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning1.ClientID);
            @__w.Write("').addClass('hide');\r\n                $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning2.ClientID);
            @__w.Write("').addClass('hide');\r\n                $('#");
            @__w.Write(((ASP.administration__helpdesk_aspx)this).lblChildTemplateWarning3.ClientID);
            // The literal closes addChildRow and the script element, which ends the output of the
            // form body.
            @__w.Write("').addClass('hide');\r\n            }\r\n\r\n        }\r\n    </script>\r\n");
        }

        /// <summary>
        /// Builds the page's top-level control tree. The parsed children are added in document
        /// order: DOCTYPE and html literal, head, body literal, form, closing literal. That order
        /// becomes the render order, so moving an AddParsedSubObject call moves its markup in the
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(administration__helpdesk_aspx @__ctrl) {
            // InitializeCulture runs before any child control is created, so culture settings are
            // in place for everything built after it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parentParser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            // The head and the form are built by their own builder methods and attached between
            // the literals. The form is added after the body opening literal and before the
            // closing one, so the form renders inside the body element.
            @__ctrl1 = this.@__BuildControlHead1();
            @__parentParser.AddParsedSubObject(@__ctrl1);
            @__parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlForm1();
            @__parentParser.AddParsedSubObject(@__ctrl2);
            @__parentParser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// Sets up the page before the request is processed. The base initialization runs first,
        /// then the string resource is registered, the control tree is built, file dependencies are
        /// added and input validation is turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Registering @__stringResource from offset 0 must happen before rendering. Every
            // WriteUTF8ResourceString call in the render method reads its offset and length from
            // this resource.
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency list in @__fileDependencies to this page object after the
            // control tree exists.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // ValidateInput turns on request validation for this page. Form, query string and
            // cookie values are then checked when the page reads them, and input judged dangerous
            // raises HttpRequestValidationException.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns the same fixed integer on every call, so all instances of this page report one
        /// identical type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1180893998;
        }

        /// <summary>
        /// Implements IHttpHandler for the page by passing the context straight to the base Page
        /// pipeline, with no extra work before or after.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
