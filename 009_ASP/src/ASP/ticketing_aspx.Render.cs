/*
 * Renders the page's main content region and wires up its client-side behaviour. The container
 * writer interleaves fixed HTML and script text with the container's child controls, taken by
 * position. It also splices in server controls' client ids so the emitted jQuery can find those
 * elements. Fixed text comes either from inline literals or from consecutive slices of one string
 * resource, which FrameworkInitialize registers before the control tree is built. The tree build
 * sets the master page and three named content templates, and the request entry point then runs
 * the normal page lifecycle.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///ticketing_aspx
    /// </summary>
    public partial class ticketing_aspx : global::Ticketing, System.Web.IHttpHandler {
        
        /// <summary>
        ///__RendercontainerContent method.
        ///</summary>
        private void __RendercontainerContent(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Writes the "container" content: each child of parameterContainer is rendered by
            // fixed index 0 through 24 between text blocks, so the indexes must match the order of
            // children in that container. Inserting or removing a child shifts every later index
            // and puts markup next to the wrong control, and an index past the end makes the
            // ControlCollection indexer throw ArgumentOutOfRangeException.
            __w.Write("\r\n\r\n    ");
            // Controls 0 and 1 are written before the main layout div, at the top of the region.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            // Opens the main layout with a sidebar column, marked noprint and hidden-sm-down, that
            // holds an action bar; controls 2 to 9 fill the sidebar, and control 9 goes inside the
            // filterTree div.
            __w.Write("\r\n\r\n   \r\n\r\n    <div class=\"main\">\r\n\r\n        <div id=\"sidebar\" class=\"col-md-2 noprint hidden-sm-down\">\r\n            \r\n            <div class=\"actionbar col-sm-12 visible-sm\">\r\n                ");
            parameterContainer.Controls[2].RenderControl(__w);
            // WriteUTF8ResourceString copies a range from the string resource set in
            // FrameworkInitialize, given as offset then length, with the final flag marking the
            // range as ASCII-only. The ranges are contiguous: 46908 + 519 = 47427, which is the
            // next call's offset, and the chain runs that way to the end of the method (last range
            // 84124 + 906). Changing one length therefore means shifting every later offset.
            this.WriteUTF8ResourceString(__w, 46908, 519, true);
            parameterContainer.Controls[3].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 47427, 265, true);
            parameterContainer.Controls[4].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 47692, 271, true);
            parameterContainer.Controls[5].RenderControl(__w);
            // Controls 5, 6 and 7 share one div separated only by whitespace, and control 8 gets a
            // div of its own.
            __w.Write("\r\n\r\n                            ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n\r\n                            ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n                        </div>\r\n\r\n                        <div>\r\n                            ");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write("\r\n                        </div>\r\n\r\n                        \r\n                        <div id=\"filterTree\">\r\n                        ");
            parameterContainer.Controls[9].RenderControl(__w);
            // The dashboard column starts with the hide and bgLoading classes, so it stays
            // invisible until script removes hide. Controls 10 to 14 fill it, with 12 in the main
            // display column and 13 in the widgets column.
            __w.Write("\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n        \r\n        </div>\r\n\r\n        <div id=\"dashboard\" class=\"dashboard col-md-10 bgLoading hide\">\r\n\r\n\r\n\r\n            \r\n            ");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("\r\n\r\n            \r\n            ");
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("\r\n\r\n\r\n            \r\n            <div id=\"dashboardMainDisplay\" class=\"col-md-9 pull-right\">\r\n                ");
            parameterContainer.Controls[12].RenderControl(__w);
            __w.Write("\r\n            </div>\r\n\r\n            \r\n            <div id=\"dashboardWidgets\" class=\"col-md-3\">\r\n                ");
            parameterContainer.Controls[13].RenderControl(__w);
            __w.Write("\r\n            </div>\r\n        ");
            parameterContainer.Controls[14].RenderControl(__w);
            // The content column carries the visibleprint class. Control 15 precedes the
            // create/edit ticket panel, which holds controls 16 to 21.
            __w.Write("\r\n    </div>\r\n\r\n        <div id=\"content\" class=\"col-md-10 visibleprint\">\r\n\r\n            ");
            parameterContainer.Controls[15].RenderControl(__w);
            __w.Write("\r\n            \r\n\r\n            <div id=\"pCreateEditTicket\" style=\"width:100%;float:left;\">\r\n            ");
            parameterContainer.Controls[16].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 47963, 396, true);
            parameterContainer.Controls[17].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 48359, 338, true);
            parameterContainer.Controls[18].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 48697, 851, true);
            parameterContainer.Controls[19].RenderControl(__w);
            __w.Write("\r\n                        \r\n                            ");
            parameterContainer.Controls[20].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 49548, 271, true);
            parameterContainer.Controls[21].RenderControl(__w);
            __w.Write("\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n    ");
            // Controls 22 to 24 follow the closed layout divs, and the script text begins right
            // after control 24.
            parameterContainer.Controls[22].RenderControl(__w);
            __w.Write("\r\n    \r\n    ");
            parameterContainer.Controls[23].RenderControl(__w);
            __w.Write("\r\n    ");
            parameterContainer.Controls[24].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 49819, 438, true);
            // From here on, the script is built by alternating fixed text with ClientID values.
            // ClientID is the id ASP.NET renders for a server control, which can differ from its
            // server ID, so writing it in lets $('#...') and getElementById find the element. Each
            // id is placed inside a quoted script string.
            __w.Write(hdnPageIndex.ClientID);
            this.WriteUTF8ResourceString(__w, 50257, 310, true);
            // The paging script reads the page size from ddlLimit with parseInt in base 10 and the
            // record total through lblAssetCount.
            __w.Write(ddlLimit.ClientID);
            __w.Write("').val(), 10);\r\n            var totalrecords = $('#");
            __w.Write(lblAssetCount.ClientID);
            this.WriteUTF8ResourceString(__w, 50567, 528, true);
            __w.Write(lblAssetsShowing.ClientID);
            this.WriteUTF8ResourceString(__w, 51095, 1493, true);
            __w.Write(hdnPageIndex.ClientID);
            // The new page index is written into hdnPageIndex before btnFilterAssets is clicked,
            // because the click is what sends the index back with the form; reversing the two
            // would send the old page.
            __w.Write("').val(newpageindex);\r\n\r\n                $('#");
            __w.Write(btnFilterAssets.ClientID);
            this.WriteUTF8ResourceString(__w, 52588, 573, true);
            __w.Write(hdnPageIndex.ClientID);
            __w.Write("').val(newpageindex);\r\n\r\n                $('#");
            __w.Write(btnFilterAssets.ClientID);
            this.WriteUTF8ResourceString(__w, 53161, 1641, true);
            __w.Write(txtTicket_EstCompletionDate.ClientID);
            // The estimated completion date is written as a yyyy-MMM-dd date, a space, and an
            // HH:mm:ss time, using a format method on the client date object.
            __w.Write("').val(newdate.format(\"yyyy-MMM-dd\") + \" \" + newdate.format('HH:mm:ss'));\r\n        }\r\n\r\n        function copy_to_print_helper() {\r\n            $('#print_helper').text($('#");
            __w.Write(txtTicket_Summary.ClientID);
            // copy_to_print_helper copies the ticket summary into the print_helper element with
            // .text(), so the summary is inserted as plain text rather than HTML.
            __w.Write("').val());\r\n        }\r\n\r\n        function toggleAssetCheckboxes(cntl) {\r\n            var checked;\r\n\r\n            if ($(cntl).is(':checked'))\r\n                checked = true;\r\n\r\n            $('#");
            __w.Write(cbShowAllSystems.ClientID);
            __w.Write("').prop('checked', false);\r\n            $('#");
            __w.Write(cbShowCustomerSystems.ClientID);
            // toggleAssetCheckboxes clears both the all-systems and customer-systems boxes, then
            // re-checks the clicked box only if it was checked. The clicked box therefore ends up
            // as the only ticked one when it was on, and everything is cleared when it was off.
            __w.Write("').prop('checked', false);\r\n\r\n            if (checked)\r\n                $(cntl).prop('checked', true);\r\n        }\r\n\r\n        jQuery(function ($) {\r\n\r\n            $('#");
            __w.Write(txtTicket_Summary.ClientID);
            this.WriteUTF8ResourceString(__w, 54802, 1179, true);
            __w.Write(lbTicket_AssociatedAssets.ClientID);
            // The asset check combines three tests: no selection in the associated-assets list
            // (selectedIndex of -1), an empty asset name, and the asset IP box.
            __w.Write("\").selectedIndex == -1 && gel(\"");
            __w.Write(txtTicket_AssetName.ClientID);
            __w.Write("\").value == \"\" && gel(\"");
            __w.Write(txtTicket_AssetIP.ClientID);
            this.WriteUTF8ResourceString(__w, 55981, 332, true);
            __w.Write(txtTicket_NewComment.ClientID);
            this.WriteUTF8ResourceString(__w, 56313, 987, true);
            __w.Write(txtTicket_NewComment.ClientID);
            __w.Write("').value;\r\n            var timespent = document.getElementById('");
            __w.Write(txtTicket_ActualTimeSpent.ClientID);
            // A comment is saved only when its text is non-empty and the time spent is non-empty
            // and starts with a number by parseInt. For example, "15" and "15min" pass because
            // parseInt gives 15, while "abc" fails because parseInt gives NaN. On mobile the
            // add-comment button is clicked first.
            __w.Write("').value;\r\n\r\n            if (comment != \"\" && timespent != \"\" && !isNaN(parseInt(timespent))) {\r\n                if (isMobile())\r\n                    $('#btnShowAddComment').click();\r\n\r\n                var button = document.getElementById('");
            __w.Write(hdnBtnSavingComments.ClientID);
            this.WriteUTF8ResourceString(__w, 57300, 335, true);
            __w.Write(txtTicket_Summary.ClientID);
            __w.Write("').value;\r\n                var locationIndexValue = document.getElementById('");
            __w.Write(lbTicket_Users.ClientID);
            __w.Write("').selectedIndex;\r\n                var locationText = document.getElementById('");
            __w.Write(lbTicket_Users.ClientID);
            __w.Write("').options[locationIndexValue].text;\r\n                var eventid = $('#");
            __w.Write(ddlTicket_EventType.ClientID);
            // A ticket is saved only with a non-empty description, a non-empty location text, and
            // an event type value other than "0"; only then is the hidden save button looked up.
            __w.Write("').val();\r\n\r\n                if (description != \"\" && locationText != \"\" && eventid != \"0\") {\r\n                    var button = document.getElementById('");
            __w.Write(hdnBtnSavingTicket.ClientID);
            this.WriteUTF8ResourceString(__w, 57635, 983, true);
            __w.Write(DateDeleteOnlyString.ClientID);
            this.WriteUTF8ResourceString(__w, 58618, 1820, true);
            __w.Write(hdnIsMobile.ClientID);
            // Mobile detection writes 1 into hdnIsMobile when the user agent matches the listed
            // device pattern. It also does so when the window is taller than it is wide (h > w),
            // so an 800-wide by 1000-tall desktop window counts as mobile too.
            __w.Write("').val(1);\r\n            }\r\n            else if (/Android|Silk|webOS|iPhone|iPad|iPod|BlackBerry|IEMobile|Opera Mini/i.test(navigator.userAgent)) {\r\n                var isMobile = true;\r\n                $('#");
            __w.Write(hdnIsMobile.ClientID);
            __w.Write("').val(1);\r\n            }\r\n            else if (h > w) {\r\n                var isMobile = true;\r\n                $('#");
            __w.Write(hdnIsMobile.ClientID);
            __w.Write("').val(1);\r\n            }\r\n            else {\r\n                var isMobile = false;\r\n                $('#");
            __w.Write(hdnIsMobile.ClientID);
            this.WriteUTF8ResourceString(__w, 60438, 820, true);
            __w.Write(txtAssetNameFilter.ClientID);
            // Resetting the asset-name filter clears the text box, sets the page back to "1" and
            // clicks btnFilterAssets, then returns false so the triggering event goes no further.
            __w.Write("').val(\"\");\r\n                $('#");
            __w.Write(hdnPageIndex.ClientID);
            __w.Write("').val('1');\r\n                $('#");
            __w.Write(btnFilterAssets.ClientID);
            __w.Write("').click();\r\n                return false;\r\n            }\r\n        }\r\n\r\n        function validateFilterName() {\r\n            var filterName = $('#");
            __w.Write(txtFilterName.ClientID);
            // validateFilterName rejects a name that is empty after trim, such as "   ", by
            // showing the warning label and returning false. Any other name hides the warning and
            // returns true, so a caller can use the result to allow or cancel the action.
            __w.Write("').val();\r\n            if (filterName.trim() == '') {\r\n                $('#");
            __w.Write(lblFilterNameWarning.ClientID);
            __w.Write("').removeClass('hide');\r\n\r\n                return false;\r\n            }\r\n            else {\r\n                $('#");
            __w.Write(lblFilterNameWarning.ClientID);
            __w.Write("').addClass('hide');\r\n                return true;\r\n            }\r\n        }\r\n\r\n        function clearHiddenFieldID() {\r\n            $('#");
            __w.Write(hdnFilterNameID.ClientID);
            this.WriteUTF8ResourceString(__w, 61258, 880, true);
            __w.Write(hdnTicketID.ClientID);
            // Loading a ticket puts its id into hdnTicketID, shows the loading overlay, then
            // clicks btnLoadTicket. The id must be set before the click so that it goes along with
            // it.
            __w.Write("').val(ticketid);\r\n                $('#contentloading').addClass('loading');\r\n                $('#");
            __w.Write(btnLoadTicket.ClientID);
            __w.Write("').click();\r\n            });\r\n            $('#");
            __w.Write(panelAddWidget.ClientID);
            this.WriteUTF8ResourceString(__w, 62138, 2171, true);
            __w.Write(scrollarea.ClientID);
            // The scroll area is sized to the window height minus 150 pixels; for example, a 900
            // px window gives 750px.
            __w.Write("').style.height = (winH - 150) + 'px';\r\n                    document.getElementById('");
            __w.Write(hdnScrollAreaHeight.ClientID);
            this.WriteUTF8ResourceString(__w, 64309, 497, true);
            __w.Write(hdnAssetID.ClientID);
            // Showing system details stores the asset id first, opens the modal, un-hides its
            // panel, and then triggers a hidden button.
            __w.Write("').val(assetid);\r\n                $('#modalSystemDetails').modal('show');\r\n                $('#");
            __w.Write(panelSystemDetails.ClientID);
            __w.Write("').removeClass('hide');\r\n                $('#");
            __w.Write(hdnBtnShowSystemDetails.ClientID);
            this.WriteUTF8ResourceString(__w, 64806, 628, true);
            __w.Write(hdnBtnSettings.ClientID);
            // closeTicket shows the content area and the ticket list panel, hides Panel1, and then
            // clicks the hidden cancel button.
            __w.Write("').click();\r\n            return false;\r\n        }\r\n\r\n        function closeTicket() {\r\n            $('.content').removeClass('hide');\r\n            $('#");
            __w.Write(Panel1.ClientID);
            __w.Write("').addClass('hide');\r\n            $('#");
            __w.Write(panelTickets.ClientID);
            __w.Write("').removeClass('hide');\r\n            $('#");
            __w.Write(hdnBtnTicket_Cancel.ClientID);
            this.WriteUTF8ResourceString(__w, 65434, 287, true);
            __w.Write(hdnchartdisplaywidth.ClientID);
            // The client-measured chart width is stored in hdnchartdisplaywidth before
            // hdnBtnGenerateDashboard is clicked, so the width goes with that request.
            __w.Write("').val(maindisplaywidth);\r\n\r\n            $('#");
            __w.Write(hdnBtnGenerateDashboard.ClientID);
            __w.Write("').click();\r\n\r\n            return false;\r\n        }\r\n\r\n        function closeDashboard() {\r\n            $('.dashboard').addClass('hide');\r\n            $('.content').removeClass('hide');\r\n            $('#");
            __w.Write(hdnBtnCloseDashboard.ClientID);
            this.WriteUTF8ResourceString(__w, 65721, 971, true);
            __w.Write(hdnWidgetID.ClientID);
            // Expanding a chart stores the widget id and display width, hides dashboardMain, and
            // then clicks btnExpandChart.
            __w.Write("').val(chartID);\r\n            $('#");
            __w.Write(hdnchartdisplaywidth.ClientID);
            __w.Write("').val(maindisplaywidth);\r\n\r\n            $('#");
            __w.Write(dashboardMain.ClientID);
            __w.Write("').addClass('hide');\r\n\r\n            $('#");
            __w.Write(btnExpandChart.ClientID);
            __w.Write("').click();\r\n            return false;\r\n        }\r\n\r\n        function removeWidget(e) {\r\n            var widgetID = $(e).attr('id');\r\n            var wid = widgetID.substring(28, widgetID.length);\r\n            $('#");
            __w.Write(hdnRemoveWidgetID.ClientID);
            this.WriteUTF8ResourceString(__w, 66692, 300, true);
            __w.Write(hdnNextWidgetID.ClientID);
            // After a widget is removed, SelectCalendarRange runs before btnRemoveWidget is
            // clicked, so a valid date range is copied into the hidden calendar fields first.
            __w.Write("').val(nextWid);\r\n            }\r\n            SelectCalendarRange();\r\n            $('#");
            __w.Write(btnRemoveWidget.ClientID);
            __w.Write("').click();\r\n            return false;\r\n        }\r\n\r\n        function SelectCalendarRange() {\r\n            var startDate = $get(\"");
            __w.Write(txtDashboardStart.ClientID);
            __w.Write("\").value;\r\n            var endDate = $get(\"");
            __w.Write(txtDashboardEnd.ClientID);
            // SelectCalendarRange parses both dashboard dates with new Date and returns false when
            // the start is later than the end, for example a start one day after the end.
            __w.Write("\").value;\r\n            var maxEndDate = new Date();\r\n\r\n            startDate = new Date(startDate);\r\n            endDate = new Date(endDate);\r\n\r\n            if (startDate > endDate) {\r\n                var error = $get('");
            __w.Write(lblDateError.ClientID);
            __w.Write("');\r\n                error.style.display = \"inline\";\r\n                return false;\r\n            }\r\n            else {\r\n                var error = $get('");
            __w.Write(lblDateError.ClientID);
            // A second check rejects an end date later than now and shows lblDateError2. Each
            // error label is hidden again when its check passes, so correcting the range clears an
            // earlier message.
            __w.Write("');\r\n                error.style.display = \"none\";\r\n            }\r\n\r\n            if (endDate > maxEndDate) {\r\n                var error = $get('");
            __w.Write(lblDateError2.ClientID);
            __w.Write("');\r\n                error.style.display = \"inline\";\r\n                return false;\r\n            }\r\n            else {\r\n                var error = $get('");
            __w.Write(lblDateError2.ClientID);
            // Only a range that passes both checks reaches these assignments, because each failing
            // check returns false first. As a result, this function never copies an inverted or
            // future range into hdnCalStart and hdnCalEnd.
            __w.Write("');\r\n                error.style.display = \"none\";\r\n            }\r\n\r\n            $get(\"");
            __w.Write(hdnCalStart.ClientID);
            __w.Write("\").value = $get(\"");
            __w.Write(txtDashboardStart.ClientID);
            __w.Write("\").value;\r\n            $get(\"");
            __w.Write(hdnCalEnd.ClientID);
            __w.Write("\").value = $get(\"");
            __w.Write(txtDashboardEnd.ClientID);
            this.WriteUTF8ResourceString(__w, 66992, 2595, true);
            __w.Write(hdnChecklistData.ClientID);
            __w.Write("').val(data);\r\n        }\r\n\r\n        function fixTicketDetails() {\r\n            $('.info-header').removeClass('info-header');\r\n            $('#");
            __w.Write(btnResetFilter.ClientID);
            __w.Write("').off();\r\n            $('#");
            __w.Write(btnResetFilter.ClientID);
            // Handlers are removed with off() before being bound with on(). Running this setup
            // again after a partial update therefore does not attach the same click handler twice,
            // which would otherwise fire the loading overlay and sidebar toggle twice per click.
            __w.Write("').on('click', function (e) {\r\n                $('#contentloading').addClass('loading');\r\n                $('#sidebar').toggleClass('hidden-sm-down');\r\n            });\r\n            $('.btn-ticketbutton').addClass('btn-lg');\r\n            $('span#");
            // ClientID is read through a cast to Control, so the Control property is used whatever
            // members TabTicketComments' own type declares.
            __w.Write(((System.Web.UI.Control)TabTicketComments).ClientID);
            this.WriteUTF8ResourceString(__w, 69587, 446, true);
            __w.Write(btnApplyNameFilter.ClientID);
            __w.Write("').click();\r\n            });\r\n\r\n            //console.log('pageload');\r\n            if (isMobile()) {\r\n                fixpag();\r\n\r\n                if ($('#");
            __w.Write(hdnTicketID.ClientID);
            this.WriteUTF8ResourceString(__w, 70033, 308, true);
            __w.Write(hdnNumAttachments.ClientID);
            __w.Write("').val();\r\n                var numcomment = $('#");
            __w.Write(hdnNumComments.ClientID);
            this.WriteUTF8ResourceString(__w, 70341, 1171, true);
            __w.Write(btnTicket_Cancel.ClientID);
            // The mobile toolbar buttons for save, delete, reopen and close each cancel their own
            // default action and click the matching server button instead, so the same server
            // event runs as from the full-size form.
            __w.Write("').addClass('btn-lg');\r\n\r\n                $('#btnSaveTicket').off();\r\n                $('#btnSaveTicket').on('click', function (e) {\r\n                    e.preventDefault();\r\n                    $('#");
            __w.Write(btnTicket_SaveTicket.ClientID);
            __w.Write("').click();\r\n\r\n                });\r\n                $('#btnDeleteTicket').off();\r\n                $('#btnDeleteTicket').on('click', function (e) {\r\n                    e.preventDefault();\r\n                    $('#");
            __w.Write(btnTicket_DeleteTicket.ClientID);
            __w.Write("').click();\r\n                });\r\n                $('#btnReopenTicket').off();\r\n                $('#btnReopenTicket').on('click', function (e) {\r\n                    e.preventDefault();\r\n                    $('#");
            __w.Write(btnTicket_ReopenTicket.ClientID);
            __w.Write("').click();\r\n                });\r\n                $('#");
            __w.Write(btnCloseTicket.ClientID);
            __w.Write("').off();\r\n                $('#");
            __w.Write(btnCloseTicket.ClientID);
            __w.Write("').on('click', function (e) {\r\n                    e.preventDefault();\r\n                    $('#");
            __w.Write(btnTicket_CloseTicket.ClientID);
            this.WriteUTF8ResourceString(__w, 71512, 411, true);
            __w.Write(lblSiteName.ClientID);
            __w.Write("').toggleClass('hide');\r\n                            $('#");
            __w.Write(lblLocationName.ClientID);
            // Each collapse target toggles the labels that summarise its section, chosen by the
            // case on the target id: site and location, customer name, email and phone, status,
            // priority, area and summary, asset, assignees, and the distribution list.
            __w.Write("').toggleClass('hide');\r\n                            break;\r\n                        case '#collapseCustomer':\r\n                            $('#");
            __w.Write(lblCustomerName.ClientID);
            __w.Write("').toggleClass('hide');\r\n                            $('#");
            __w.Write(lblCustomerEmail.ClientID);
            __w.Write("').toggleClass('hide');\r\n                            $('#");
            __w.Write(lblCustomerPhone.ClientID);
            __w.Write("').toggleClass('hide');\r\n                            break;\r\n                        case '#collapseEvent':\r\n                            $('#");
            __w.Write(lblStatus.ClientID);
            __w.Write("').toggleClass('hide');\r\n                            $('#");
            __w.Write(lblPriority.ClientID);
            __w.Write("').toggleClass('hide');\r\n                            $('#");
            __w.Write(lblEventAreaDef.ClientID);
            __w.Write("').toggleClass('hide');\r\n                            $('#");
            __w.Write(lblSummary.ClientID);
            __w.Write("').toggleClass('hide');\r\n                            break;\r\n                        case '#collapseAsset':\r\n                            $('#");
            __w.Write(lblAsset.ClientID);
            __w.Write("').toggleClass('hide');\r\n                            break;\r\n                        case '#collapseAssignee':\r\n                            $('#");
            __w.Write(lblUsersAssigned.ClientID);
            __w.Write("').toggleClass('hide');\r\n                            break;\r\n                        case '#collapseEmail':\r\n                            $('#");
            __w.Write(lblDistributionList.ClientID);
            this.WriteUTF8ResourceString(__w, 71923, 320, true);
            __w.Write(pnUploadAttachment.ClientID);
            __w.Write("').toggleClass('attention');\r\n                    }\r\n                    else {\r\n                        $(this).parent().toggleClass('attention');\r\n                    }\r\n\r\n                });\r\n\r\n                if ($('#");
            __w.Write(btnTicket_SaveTicket.ClientID);
            // The mobile save button is hidden whenever the server save button is disabled. The
            // mobile close button is hidden when the server close button is absent from the page,
            // that is, when its jQuery length is 0.
            __w.Write("').prop('disabled') == true)\r\n                    $('#btnSaveTicket').addClass('hide');\r\n                else\r\n                    $('#btnSaveTicket').removeClass('hide');\r\n\r\n                if (!$('#");
            __w.Write(btnTicket_CloseTicket.ClientID);
            __w.Write("').length)\r\n                    $('#");
            __w.Write(btnCloseTicket.ClientID);
            __w.Write("').addClass('hide');\r\n                else\r\n                    $('#");
            __w.Write(btnCloseTicket.ClientID);
            __w.Write("').removeClass('hide');\r\n\r\n                if (!$('#");
            __w.Write(btnTicket_ReopenTicket.ClientID);
            this.WriteUTF8ResourceString(__w, 72243, 505, true);
            __w.Write(cbtogglesummary.ClientID);
            // The summary checkbox and the description block are kept in step: checked shows the
            // description and unchecked hides it.
            __w.Write("').prop('checked', true);\r\n                        $('#description').removeClass('hide');\r\n                    }\r\n                    else {\r\n                        //$('#togglesummary').html('Show Summary');\r\n                        $('#");
            __w.Write(cbtogglesummary.ClientID);
            __w.Write("').prop('checked', false);\r\n                        $('#description').addClass('hide');\r\n                    }\r\n\r\n                }\r\n\r\n                $('#");
            __w.Write(cbtogglesummary.ClientID);
            __w.Write("').off();\r\n                $('#");
            __w.Write(cbtogglesummary.ClientID);
            this.WriteUTF8ResourceString(__w, 72748, 1045, true);
            __w.Write(ddlLimit.ClientID);
            // The page-size list is unbound and rebound. On a change the page index is reset to
            // "1", because an old index can fall past the last page under a larger size; for
            // example, page 5 of 10-row pages lies beyond the end of 25 records shown 50 per page.
            __w.Write("').off();\r\n            $(\"#");
            __w.Write(ddlLimit.ClientID);
            this.WriteUTF8ResourceString(__w, 73793, 364, true);
            __w.Write(hdnPageIndex.ClientID);
            __w.Write("').val('1');\r\n                    $('#contentloading').addClass('loading');\r\n\r\n                    // Make sure the previous value is updated\r\n                    previous = this.value;\r\n                }\r\n            });\r\n\r\n            $('#");
            __w.Write(hdnBtnTicket_Cancel.ClientID);
            __w.Write("').off();\r\n            $('#");
            __w.Write(hdnBtnTicket_Cancel.ClientID);
            this.WriteUTF8ResourceString(__w, 74157, 546, true);
            __w.Write(btnCreateTicket.ClientID);
            __w.Write("').off();\r\n            $('#");
            __w.Write(btnCreateTicket.ClientID);
            // The create and new-ticket buttons show the loading overlay on click, and their old
            // handlers are cleared first, as elsewhere in this setup.
            __w.Write("').on('click', function (e) {\r\n                $('#contentloading').addClass('loading');\r\n            });\r\n            $('#");
            __w.Write(btnNewTicket.ClientID);
            __w.Write("').off();\r\n            $('#");
            __w.Write(btnNewTicket.ClientID);
            this.WriteUTF8ResourceString(__w, 74703, 322, true);
            __w.Write(hdnTicketID.ClientID);
            // A ticket row click follows the same order as earlier: the id goes into hdnTicketID,
            // then the overlay is shown, then btnLoadTicket is clicked.
            __w.Write("').val(ticketid);\r\n                $('#contentloading').addClass('loading');\r\n                $('#");
            __w.Write(btnLoadTicket.ClientID);
            this.WriteUTF8ResourceString(__w, 75025, 288, true);
            __w.Write(btnUpdateTickets.ClientID);
            __w.Write("').off();\r\n            $('#");
            __w.Write(btnUpdateTickets.ClientID);
            this.WriteUTF8ResourceString(__w, 75313, 741, true);
            __w.Write(panelTickets.ClientID);
            this.WriteUTF8ResourceString(__w, 76054, 270, true);
            __w.Write(hdnFileName.ClientID);
            // Deleting an attachment stores its file name in hdnFileName before
            // btnDeleteAttachment is clicked.
            __w.Write("').val(filename);\r\n                $('#");
            __w.Write(btnDeleteAttachment.ClientID);
            this.WriteUTF8ResourceString(__w, 76324, 463, true);
            __w.Write(hdnPageIndex.ClientID);
            __w.Write("').val();\r\n\r\n            var val = $('#");
            __w.Write(ddlLimit.ClientID);
            __w.Write("').val();\r\n            $('#");
            __w.Write(ddlLimit.ClientID);
            this.WriteUTF8ResourceString(__w, 76787, 295, true);
            __w.Write(hdnPageIndex.ClientID);
            __w.Write("').val(pageIndex);\r\n                $('#");
            __w.Write(btnFilterAssets.ClientID);
            this.WriteUTF8ResourceString(__w, 77082, 346, true);
            __w.Write(btnClosingTicketOk.ClientID);
            __w.Write("').off();\r\n            $('#");
            __w.Write(btnClosingTicketOk.ClientID);
            // The closing OK button disables itself, takes the disabled style and shows
            // "closing..." before clicking the hidden button, so a second click cannot send a
            // second close.
            __w.Write("').on('click', function (e) {\r\n                e.preventDefault();\r\n                $(this).prop(\"disabled\", true);\r\n                $(this).addClass('kbButton-disabled');\r\n                $(this).val('closing...');\r\n                $('#");
            __w.Write(btnHDNClosingTicketOk.ClientID);
            this.WriteUTF8ResourceString(__w, 77428, 286, true);
            __w.Write(hdnCommentID.ClientID);
            this.WriteUTF8ResourceString(__w, 77714, 340, true);
            __w.Write(cbPublicComment.ClientID);
            // Editing a comment writes its public flag, time spent and text back into the form
            // fields.
            __w.Write("').prop('checked', true);\r\n                }\r\n\r\n                $('#");
            __w.Write(txtTicket_ActualTimeSpent.ClientID);
            __w.Write("').val(timespent);\r\n                $('#");
            __w.Write(txtTicket_NewComment.ClientID);
            this.WriteUTF8ResourceString(__w, 78054, 752, true);
            __w.Write(hdnPageIndex.ClientID);
            this.WriteUTF8ResourceString(__w, 78806, 495, true);
            __w.Write(hdnFilterNameID.ClientID);
            this.WriteUTF8ResourceString(__w, 79301, 1498, true);
            __w.Write(hdnWidgetID.ClientID);
            // Seven hidden field values (widget id, chart width, removed widget id, calendar
            // start, calendar end, column order, filter name id) are copied into script variables.
            // endRequest writes them back field for field, so adding a field means adding it to
            // both lists under the same variable.
            __w.Write("').value;\r\n            txt2 = $get('");
            __w.Write(hdnchartdisplaywidth.ClientID);
            __w.Write("').value;\r\n            txt3 = $get('");
            __w.Write(hdnRemoveWidgetID.ClientID);
            __w.Write("').value;\r\n            txt4 = $get('");
            __w.Write(hdnCalStart.ClientID);
            __w.Write("').value;\r\n            txt5 = $get('");
            __w.Write(hdnCalEnd.ClientID);
            __w.Write("').value;\r\n            hdn = $get('");
            __w.Write(hdncolumnorder.ClientID);
            __w.Write("').value;\r\n            hdnFilterName = $get('");
            __w.Write(hdnFilterNameID.ClientID);
            // endRequest also removes the Background class from every search-result cell before
            // restoring the fields.
            __w.Write("').value;\r\n        }\r\n        function endRequest(sender, args) {\r\n            $('.grdSearchResults tr td').removeClass('Background');\r\n            $get('");
            __w.Write(hdnWidgetID.ClientID);
            __w.Write("').value = txt1;\r\n            $get('");
            __w.Write(hdnchartdisplaywidth.ClientID);
            __w.Write("').value = txt2;\r\n            $get('");
            __w.Write(hdnRemoveWidgetID.ClientID);
            __w.Write("').value = txt3;\r\n            $get('");
            __w.Write(hdnCalStart.ClientID);
            __w.Write("').value = txt4;\r\n            $get('");
            __w.Write(hdnCalEnd.ClientID);
            __w.Write("').value = txt5;\r\n            $get('");
            __w.Write(hdncolumnorder.ClientID);
            __w.Write("').value = hdn;\r\n            $get('");
            __w.Write(hdnFilterNameID.ClientID);
            this.WriteUTF8ResourceString(__w, 80799, 1771, true);
            __w.Write(panelTickets.ClientID);
            __w.Write("').hasClass('hide'))\r\n                    document.getElementById('");
            __w.Write(scrollarea.ClientID);
            // After a request, the scroll area is sized from $Checklist.y minus 220 pixels
            // depending on the ticket panel's hide class.
            __w.Write("').style.height = ($Checklist.y - 220) + 'px';\r\n                document.getElementById('");
            __w.Write(hdnScrollAreaHeight.ClientID);
            this.WriteUTF8ResourceString(__w, 82570, 1554, true);
            __w.Write(scrollarea.ClientID);
            // Here the offset is 200 instead. hdnScrollAreaHeight is written only when
            // getElementById finds it, so a page without that element skips the write instead of
            // failing on null.
            __w.Write("').style.height = ($Checklist.y - 200) + 'px';\r\n            if (document.getElementById('");
            __w.Write(hdnScrollAreaHeight.ClientID);
            __w.Write("') != null)\r\n                document.getElementById('");
            __w.Write(hdnScrollAreaHeight.ClientID);
            this.WriteUTF8ResourceString(__w, 84124, 906, true);
        }
        
        /// <summary>
        ///__BuildControlTree method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ticketing_aspx __ctrl) {
            __ctrl.EnableEventValidation = false;
            // The page renders inside ~/SMTemplate.master, and its placeholders receive the three
            // templates below by name.
            __ctrl.MasterPageFile = "~/SMTemplate.master";
            this.InitializeCulture();
            // Each AddContentTemplate pairs a master placeholder name with a builder method, and
            // the builders run when the master instantiates the content, not here. A name with no
            // matching ContentPlaceHolder in the master makes the page fail when it loads.
            this.AddContentTemplate("headscript", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlheadContent)));
            this.AddContentTemplate("title", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            this.AddContentTemplate("container", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcontainerContent)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // These literals are the line breaks between the page's content sections; a page with
            // a master page accepts only whitespace at this level.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialisation runs first, then the string resource pointer is set at position
            // 0. It must be in place before any WriteUTF8ResourceString call, because every offset
            // in the render method indexes into this resource.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            // Building the tree here sets MasterPageFile, which is only allowed up to PreInit;
            // FrameworkInitialize runs before that stage, so the assignment is in time.
            this.__BuildControlTree(this);
            // Registers the files this page depends on, so that a change to any of them
            // invalidates the cached page.
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        /// <summary>
        ///GetTypeHashCode method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant rather than computing one. The page framework uses this
            // value to tell page types apart, including in view-state checks, so it has to stay
            // stable for this page.
            return 359855705;
        }
        
        /// <summary>
        ///ProcessRequest method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base page handler, which runs the full page lifecycle,
            // including FrameworkInitialize and the rendering of the content above.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
