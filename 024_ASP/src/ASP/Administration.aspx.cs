/*
 * Builds and renders the administration page as a page handler derived from Administration. On the
 * first construction it loads the page's string resource and a list of dependency files. After
 * that, builder methods create configured server controls: the title and header literals, an
 * accordion pane, labels, a Yes/No radio list and numbered list items. Each builder returns its
 * control, and container builders add those controls as parsed children in markup order. A render
 * delegate writes a long inline client script by alternating spans of the string resource with the
 * ClientID and UniqueID values of the page's controls. The three static fields are shared by every
 * instance and are set only while the initialization flag is still false.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// administration_aspx
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time setup in the constructor. It starts false, becomes true only after
        /// both other statics are assigned, and is shared by every instance of the page.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object returned by ReadStringResource. It is read during the first
        /// construction and then reused by every later instance instead of being read again.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the four dependency paths listed in the constructor. Like the
        /// string resource, it is computed once and shared across all instances.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative virtual path on every new page object. Only while the static flag
        /// is false does it also read the string resource and wrap the four dependency paths into
        /// the shared statics.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public administration_aspx() {
            string[] dependencies;
            // This assignment sits outside the guarded block because each page object needs its
            // own path; instances created after the first still get it set.
            this.AppRelativeVirtualPath = "~/Administration.aspx";
            if ((global::ASP.administration_aspx.@__initialized == false)) {
                global::ASP.administration_aspx.@__stringResource = this.ReadStringResource();
                // The array is sized exactly for indices 0 to 3. Adding a dependency means raising
                // this size as well, or the extra assignment throws IndexOutOfRangeException.
                dependencies = new string[4];
                dependencies[0] = "~/Administration.aspx";
                dependencies[1] = "~/SMTemplate.master";
                dependencies[2] = "~/SMTemplate.master.cs";
                dependencies[3] = "~/Administration.aspx.cs";
                global::ASP.administration_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is assigned after both statics. If ReadStringResource or
                // GetWrappedFileDependencies throws, the flag stays false and the next constructor
                // repeats the whole block.
                global::ASP.administration_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Adds no child controls to the container. It registers __RenderContent1 as the
        /// container's render method delegate, so the script text is written when that container
        /// renders its children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes one inline script block by interleaving byte spans of the UTF-8 string resource
        /// with control identifiers. The spans are contiguous, so each one starts where the
        /// previous one ended: 0+7280=7280, 7280+5423=12703, 12703+513=13216. Any change in
        /// resource length moves every later offset. Control ids are written at render time because
        /// ClientID and UniqueID depend on naming containers and cannot be fixed in the resource.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
			// Writes the first 7280 bytes of the resource. This is the only call that passes false
			// as the last argument; every later call passes true.
			WriteUTF8ResourceString(@__w,0,7280,false);
            // UniqueID, not ClientID, is written into these __doPostBack('…', '') calls, because
            // UniqueID is the name the server uses to find the postback target.
            @__w.Write(this.ddlEventType2.UniqueID);
            @__w.Write("\', \'\');\r\n               //__doPostBack(\'");
            // This call is written after a JavaScript // marker, so the btnSaveEvent postback is
            // emitted as a comment and does not run in the browser.
            @__w.Write(this.btnSaveEvent.UniqueID);
            @__w.Write("\', \'\');\r\n               __doPostBack(\'");
            // The ddlEventTypeClassification postback is the active call emitted in this branch.
            // The text that follows closes the branch and starts enableTemplateTextboxes.
            @__w.Write(this.ddlEventTypeClassification.UniqueID);
            @__w.Write("\', \'\');\r\n           } \r\n       }\r\n       else\r\n       {\r\n           // not my error so let" +
                    " the default behavior happen       \r\n           }\r\n   }\r\n}\r\n        function enab" +
                    "leTemplateTextboxes() {\r\n            gel(\"");
            // In enableTemplateTextboxes, each template text box is disabled whenever its matching
            // checkbox is unchecked. The disk space, CPU and memory pairs each follow this
            // one-to-one rule.
            @__w.Write(this.txtTemplateDiskSpace.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.cbTemplateDiskSpace.ClientID);
            @__w.Write("\").checked;\r\n            gel(\"");
            @__w.Write(this.txtTemplateCpu.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.cbTemplateCpu.ClientID);
            @__w.Write("\").checked;\r\n            gel(\"");
            @__w.Write(this.txtTemplateMemory.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.cbTemplateMemory.ClientID);
            @__w.Write("\").checked;\r\n\r\n            gel(\"");
            // The location group uses two levels. Both radio buttons depend on cbTemplateLocation,
            // the text box is disabled when rdoLocContains is unchecked or disabled, and the
            // drop-down follows rdoLocIs in the same way. For example, with the checkbox checked
            // and rdoLocIs selected, the text box is disabled and the drop-down is enabled.
            @__w.Write(this.rdoLocContains.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.cbTemplateLocation.ClientID);
            @__w.Write("\").checked;\r\n            gel(\"");
            @__w.Write(this.rdoLocIs.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.cbTemplateLocation.ClientID);
            @__w.Write("\").checked;\r\n            gel(\"");
            // The radio buttons' disabled state is written before this line reads it. In the
            // browser that order makes the text box see the state just computed, so unchecking the
            // checkbox also disables the text box in the same call.
            @__w.Write(this.txtTemplateLocation.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.rdoLocContains.ClientID);
            @__w.Write("\").checked || gel(\"");
            @__w.Write(this.rdoLocContains.ClientID);
            @__w.Write("\").disabled;\r\n            gel(\"");
            @__w.Write(this.ddlTemplateLocation.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.rdoLocIs.ClientID);
            @__w.Write("\").checked || gel(\"");
            @__w.Write(this.rdoLocIs.ClientID);
            @__w.Write("\").disabled;\r\n\r\n            gel(\"");
            // The function group repeats the location rules with cbTemplateFunction,
            // rdoFuncContains, rdoFuncIs, txtTemplateFunction and ddlTemplateFunction, again
            // setting the radio buttons before the fields that depend on them.
            @__w.Write(this.rdoFuncContains.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.cbTemplateFunction.ClientID);
            @__w.Write("\").checked;\r\n            gel(\"");
            @__w.Write(this.rdoFuncIs.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.cbTemplateFunction.ClientID);
            @__w.Write("\").checked;\r\n            gel(\"");
            @__w.Write(this.txtTemplateFunction.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.rdoFuncContains.ClientID);
            @__w.Write("\").checked || gel(\"");
            @__w.Write(this.rdoFuncContains.ClientID);
            @__w.Write("\").disabled;\r\n            gel(\"");
            @__w.Write(this.ddlTemplateFunction.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.rdoFuncIs.ClientID);
            @__w.Write("\").checked || gel(\"");
            @__w.Write(this.rdoFuncIs.ClientID);
            @__w.Write("\").disabled;\r\n\r\n            gel(\"");
            // The OS group follows the same pattern with cbTemplateOS, its two radio buttons,
            // txtTemplateOS and ddlTemplateOS.
            @__w.Write(this.rdoOSContains.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.cbTemplateOS.ClientID);
            @__w.Write("\").checked;\r\n            gel(\"");
            @__w.Write(this.rdoOSIs.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.cbTemplateOS.ClientID);
            @__w.Write("\").checked;\r\n            gel(\"");
            @__w.Write(this.txtTemplateOS.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.rdoOSContains.ClientID);
            @__w.Write("\").checked || gel(\"");
            @__w.Write(this.rdoOSContains.ClientID);
            @__w.Write("\").disabled;\r\n            gel(\"");
            @__w.Write(this.ddlTemplateOS.ClientID);
            @__w.Write("\").disabled = !gel(\"");
            @__w.Write(this.rdoOSIs.ClientID);
            @__w.Write("\").checked || gel(\"");
            @__w.Write(this.rdoOSIs.ClientID);
			// Resumes the resource at offset 7280, exactly where the first span ended, and writes
			// the next 5423 bytes after the rdoOSIs id.
			WriteUTF8ResourceString(@__w,7280,5423,true);
            // The script reads the values of the event definition and event area text boxes by
            // ClientID through jQuery's $('#id').val().
            @__w.Write(this.txtEventDefinition.ClientID);
            @__w.Write("\').val();\r\n            var area = $(\'#");
            @__w.Write(this.txtEventArea.ClientID);
			WriteUTF8ResourceString(@__w,12703,513,true);
            // The classification drop-down's ClientID is inserted between two resource spans, at
            // offsets 12703 and 13216.
            @__w.Write(this.ddlEventTypeClassification.ClientID);
			WriteUTF8ResourceString(@__w,13216,300,true);
            // The classification saving label is shown at once, and a setTimeout callback that
            // uses the same ClientID hides it again later.
            @__w.Write(this.lblSavingEventClassification.ClientID);
            @__w.Write("\').show();\r\n            setTimeout(function () {\r\n                $(\'#");
            @__w.Write(this.lblSavingEventClassification.ClientID);
			WriteUTF8ResourceString(@__w,13516,3471,true);
            // Calling off() before on('click') removes any handlers already bound to the element,
            // so running this script more than once still leaves one click handler. That handler
            // prevents the default action and calls SaveSLAHours.
            @__w.Write(this.slaSaveSettings.ClientID);
            @__w.Write("\').off();\r\n            $(\'#");
            @__w.Write(this.slaSaveSettings.ClientID);
            @__w.Write("\').on(\'click\', function(e) {\r\n                e.preventDefault();\r\n                SaveSLAH" +
                    "ours();\r\n            });\r\n\r\n            $(\'#");
            // The reset button gets the same off-then-bind treatment; its handler body comes from
            // the resource span that follows.
            @__w.Write(this.slaResetSettings.ClientID);
            @__w.Write("\').off();\r\n            $(\'#");
            @__w.Write(this.slaResetSettings.ClientID);
			WriteUTF8ResourceString(@__w,16987,2031,true);
            @__w.Write(this.ddlEventType2.ClientID);
			WriteUTF8ResourceString(@__w,19018,1036,true);
            // Clicking the create button shows panelCreateTicketTemplate and empties the ticket
            // template hidden field. That field is addressed by a fixed id string rather than a
            // ClientID written here.
            @__w.Write(this.btnCreateTicketTemplate.ClientID);
            @__w.Write("\").click(function () {\r\n                $(\"#");
            @__w.Write(this.panelCreateTicketTemplate.ClientID);
            @__w.Write("\").show();\r\n                $(\'#ctl00_container_tabcontainerMain_TabPanel2_ctl12_hdnTicketT" +
                    "emplateID\').val(\"\");\r\n            });\r\n\r\n            // self service checklists\r\n\r\n     " +
                    "       $(\"#");
            // The self-service checklist create button follows the same pattern and shows
            // panelCreateSelfServiceChecklist on click.
            @__w.Write(this.btnCreateSelfServiceChecklist.ClientID);
            @__w.Write("\").click(function () {\r\n                $(\"#");
            @__w.Write(this.panelCreateSelfServiceChecklist.ClientID);
			WriteUTF8ResourceString(@__w,20054,2451,true);
            @__w.Write(this.grdEvents.ClientID);
			WriteUTF8ResourceString(@__w,22505,348,true);
            // These alertSave functions share one shape: show a label, then hide it after 500 ms.
            // lblSaving, Label25, Label32 and Label40 each serve one of them.
            @__w.Write(this.lblSaving.ClientID);
            @__w.Write("\").show();\r\n                setTimeout(function () {\r\n                    $(\"#");
            @__w.Write(this.lblSaving.ClientID);
            @__w.Write("\").hide();\r\n                }, 500);\r\n            }\r\n\r\n            function alertSa" +
                    "ve2() {\r\n\r\n                $(\"#");
            // Label25 is built hidden, with an inline display:none in __BuildControlLabel25. It
            // appears when alertSave2 runs and is hidden again 500 ms later.
            @__w.Write(this.Label25.ClientID);
            @__w.Write("\").show();\r\n                setTimeout(function () {\r\n                    $(\"#");
            @__w.Write(this.Label25.ClientID);
            @__w.Write("\").hide();\r\n                }, 500);\r\n            }\r\n\r\n            function alertSa" +
                    "ve3() {\r\n\r\n                $(\"#");
            @__w.Write(this.Label32.ClientID);
            @__w.Write("\").show();\r\n                setTimeout(function () {\r\n                    $(\"#");
            @__w.Write(this.Label32.ClientID);
            @__w.Write("\").hide();\r\n                }, 500);\r\n            }\r\n\r\n            function alertSa" +
                    "ve4() {\r\n\r\n                $(\"#");
            @__w.Write(this.Label40.ClientID);
            @__w.Write("\").show();\r\n                setTimeout(function () {\r\n                    $(\"#");
            @__w.Write(this.Label40.ClientID);
            @__w.Write("\").hide();\r\n                }, 500);\r\n            }\r\n\r\n            function validat" +
                    "eMaxFileSize() {\r\n\r\n                var value = $(\"#");
            // validateMaxFileSize starts by reading the value of txtMaxFileSize; the checks on
            // that value are in the resource span that follows.
            @__w.Write(this.txtMaxFileSize.ClientID);
			WriteUTF8ResourceString(@__w,22853,341,true);
            // This handler shows the ticket template panel and copies the given template id into
            // the hidden field. It then refers to btnPopulateTicketTemplate so the server can load
            // the chosen template.
            @__w.Write(this.panelCreateTicketTemplate.ClientID);
            @__w.Write("\").show();\r\n                var string = templateid;\r\n                $(\'#ctl00_cont" +
                    "ainer_tabcontainerMain_TabPanel2_ctl12_hdnTicketTemplateID\').val(string);\r\n   " +
                    "             $(\'#");
            @__w.Write(this.btnPopulateTicketTemplate.ClientID);
			WriteUTF8ResourceString(@__w,23194,4696,true);
            // lblSLASaving follows the same show-then-timed-hide pattern as the alertSave labels.
            @__w.Write(this.lblSLASaving.ClientID);
            @__w.Write("\").show();\r\n                setTimeout(function () {\r\n                    $(\"#");
            @__w.Write(this.lblSLASaving.ClientID);
			WriteUTF8ResourceString(@__w,27890,285,true);
            // The SLA save and reset buttons are each written into their own resource-bounded
            // section, at offsets 28175 and 29231.
            @__w.Write(this.btnsavesla.ClientID);
			WriteUTF8ResourceString(@__w,28175,1056,true);
            @__w.Write(this.btnresetsla.ClientID);
			WriteUTF8ResourceString(@__w,29231,589,true);
            // Both child template warnings are hidden first, so a warning left over from an
            // earlier validation does not stay visible.
            @__w.Write(this.lblChildTemplateWarning1.ClientID);
            @__w.Write("\').hide();\r\n                $(\'#");
            @__w.Write(this.lblChildTemplateWarning2.ClientID);
			WriteUTF8ResourceString(@__w,29820,410,true);
            @__w.Write(this.lblChildTemplateWarning1.ClientID);
            @__w.Write("\').hide();\r\n                $(\'#");
            @__w.Write(this.lblChildTemplateWarning2.ClientID);
            // The rownumber switch clears one child template row. For rows 1 to 5 it empties the
            // summary text box and the event type, area and definition drop-downs, then adds
            // hdnchildTemplateRow to that row.
            @__w.Write("\').hide();\r\n                \r\n                switch (rownumber) {\r\n                    c" +
                    "ase 1:\r\n                        $(\'#");
            @__w.Write(this.txtChildTemplate_Summary1.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventType1.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventArea1.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventDefinition1.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.childtemplaterow1.ClientID);
            @__w.Write("\').addClass(\"hdnchildTemplateRow\");\r\n                        break;\r\n                   " +
                    " case 2:\r\n                        $(\'#");
            @__w.Write(this.txtChildTemplate_Summary2.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventType2.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventArea2.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventDefinition2.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.childtemplaterow2.ClientID);
            @__w.Write("\').addClass(\"hdnchildTemplateRow\");\r\n                        break;\r\n                   " +
                    " case 3:\r\n                        $(\'#");
            @__w.Write(this.txtChildTemplate_Summary3.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventType3.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventArea3.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventDefinition3.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.childtemplaterow3.ClientID);
            @__w.Write("\').addClass(\"hdnchildTemplateRow\");\r\n                        break;\r\n                   " +
                    " case 4:\r\n                        $(\'#");
            @__w.Write(this.txtChildTemplate_Summary4.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventType4.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventArea4.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventDefinition4.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.childtemplaterow4.ClientID);
            @__w.Write("\').addClass(\"hdnchildTemplateRow\");\r\n                        break;\r\n                   " +
                    " case 5:\r\n                        $(\'#");
            @__w.Write(this.txtChildTemplate_Summary5.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventType5.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventArea5.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.ddlChildTemplate_EventDefinition5.ClientID);
            @__w.Write("\').val(\"\");\r\n                        $(\'#");
            @__w.Write(this.childtemplaterow5.ClientID);
			// The last case's row id is followed by 1936 bytes of resource. The text after it
			// shows lblChildTemplateWarning1 and returns false when its check fails.
			WriteUTF8ResourceString(@__w,30230,1936,true);
            @__w.Write(this.lblChildTemplateWarning1.ClientID);
            @__w.Write("\').show();\r\n                    return false;\r\n                }\r\n                if (c" +
                    "hildren == 0 || children == NaN) {\r\n                    $(\'#");
            // The second warning is shown when children equals 0 or NaN, and the function then
            // returns false.
            @__w.Write(this.lblChildTemplateWarning2.ClientID);
			WriteUTF8ResourceString(@__w,32166,336,true);
            // The third child template warning is shown inside a nested condition and also returns
            // false.
            @__w.Write(this.lblChildTemplateWarning3.ClientID);
            @__w.Write("\').show();\r\n                        return false;\r\n                    }\r\n                }" +
                    "\r\n            }\r\n\r\n            // SELF SERVICE CHECKLIST JS\r\n            function viewSelf" +
                    "ServiceChecklist(checklistid) {\r\n                $(\"#");
            // viewSelfServiceChecklist shows the checklist panel and writes the given checklist id
            // into a hidden field addressed by a fixed id. It then refers to
            // btnPopulateSelfServiceChecklist.
            @__w.Write(this.panelCreateSelfServiceChecklist.ClientID);
            @__w.Write("\").show();\r\n                var string = checklistid;\r\n                $(\'#ctl00_cont" +
                    "ainer_tabcontainerMain_TabPanel2_ctl08_hdnSelfServiceChecklistID\').val(string);" +
                    "\r\n                \r\n                $(\'#");
            @__w.Write(this.btnPopulateSelfServiceChecklist.ClientID);
			WriteUTF8ResourceString(@__w,32502,351,true);
            @__w.Write(this.lblSelfServiceChecklistWarning3.ClientID);
            // addSelfServiceChecklistRow removes hideSelfServiceChecklistHeader from the header
            // rows and hides the first two checklist warnings before the resource continues.
            @__w.Write("\').hide();\r\n            }\r\n\r\n            function addSelfServiceChecklistRow() {\r\n         " +
                    "       $(\'tr.SelfServiceChecklistHeader\').removeClass(\"hideSelfServiceChecklistHeade" +
                    "r\");\r\n                $(\'#");
            @__w.Write(this.lblSelfServiceChecklistWarning1.ClientID);
            @__w.Write("\').hide();\r\n                $(\'#");
            @__w.Write(this.lblSelfServiceChecklistWarning2.ClientID);
			WriteUTF8ResourceString(@__w,32853,482,true);
            @__w.Write(this.lblSelfServiceChecklistWarning1.ClientID);
            @__w.Write("\').hide();\r\n                $(\'#");
            @__w.Write(this.lblSelfServiceChecklistWarning2.ClientID);
            @__w.Write("\').hide();\r\n\r\n                switch (rownumber) {\r\n                    case 1:\r\n   " +
                    "                     $(\'#");
            // The checklist row removal works like the child template one: for rows 1 to 5 it
            // clears the question text box and adds hdnSelfServiceChecklistRow to that row.
            @__w.Write(this.txtSelfServiceChecklistQuestion1.ClientID);
            @__w.Write("\').val(\"\");\r\n\r\n                        $(\'#");
            @__w.Write(this.selfServiceChecklistrow1.ClientID);
            @__w.Write("\').addClass(\"hdnSelfServiceChecklistRow\");\r\n                        break;\r\n            " +
                    "        case 2:\r\n                        $(\'#");
            @__w.Write(this.txtSelfServiceChecklistQuestion2.ClientID);
            @__w.Write("\').val(\"\");\r\n\r\n                        $(\'#");
            @__w.Write(this.selfServiceChecklistrow2.ClientID);
            @__w.Write("\').addClass(\"hdnSelfServiceChecklistRow\");\r\n                        break;\r\n            " +
                    "        case 3:\r\n                        $(\'#");
            @__w.Write(this.txtSelfServiceChecklistQuestion3.ClientID);
            @__w.Write("\').val(\"\");\r\n\r\n                        $(\'#");
            @__w.Write(this.selfServiceChecklistrow3.ClientID);
            @__w.Write("\').addClass(\"hdnSelfServiceChecklistRow\");\r\n                        break;\r\n            " +
                    "        case 4:\r\n                        $(\'#");
            @__w.Write(this.txtSelfServiceChecklistQuestion4.ClientID);
            @__w.Write("\').val(\"\");\r\n\r\n                        $(\'#");
            @__w.Write(this.selfServiceChecklistrow4.ClientID);
            @__w.Write("\').addClass(\"hdnSelfServiceChecklistRow\");\r\n                        break;\r\n            " +
                    "        case 5:\r\n                        $(\'#");
            @__w.Write(this.txtSelfServiceChecklistQuestion5.ClientID);
            @__w.Write("\').val(\"\");\r\n\r\n                        $(\'#");
            @__w.Write(this.selfServiceChecklistrow5.ClientID);
			WriteUTF8ResourceString(@__w,33335,541,true);
            // The hdnSaving and hdnSaveChecklist values are read into local variables. The save
            // button's value is then changed in the resource span that follows.
            @__w.Write(this.hdnSaving.ClientID);
            @__w.Write("\').val();\r\n                var savechecklist = $(\'#");
            @__w.Write(this.hdnSaveChecklist.ClientID);
            @__w.Write("\').val();\r\n\r\n                $(\'#");
            @__w.Write(this.btnSelfServiceChecklistSave.ClientID);
			WriteUTF8ResourceString(@__w,33876,1658,true);
            // On each failed check, the script shows a warning, puts savechecklist back as the
            // save button's value, and returns false. This restores the button after it was
            // changed for saving.
            @__w.Write(this.lblSelfServiceChecklistWarning1.ClientID);
            @__w.Write("\').show();\r\n                    $(\'#");
            @__w.Write(this.btnSelfServiceChecklistSave.ClientID);
            @__w.Write("\').val(savechecklist);\r\n                    return false;\r\n                }\r\n         " +
                    "       if (questions == 0 || questions == NaN) {\r\n                    $(\'#");
            @__w.Write(this.lblSelfServiceChecklistWarning2.ClientID);
            @__w.Write("\').show();\r\n                    $(\'#");
            @__w.Write(this.btnSelfServiceChecklistSave.ClientID);
			WriteUTF8ResourceString(@__w,35534,348,true);
            @__w.Write(this.lblSelfServiceChecklistWarning3.ClientID);
            @__w.Write("\').show();\r\n                        $(\'#");
            @__w.Write(this.btnSelfServiceChecklistSave.ClientID);
            @__w.Write("\').val(savechecklist);\r\n                        return false;\r\n                    }" +
                    "\r\n                }\r\n                else {\r\n                    $(\'#");
            // When the checks pass, warning 3 is hidden and the button value is restored in the
            // same way.
            @__w.Write(this.lblSelfServiceChecklistWarning3.ClientID);
            @__w.Write("\').hide();\r\n                    $(\'#");
            @__w.Write(this.btnSelfServiceChecklistSave.ClientID);
            @__w.Write("\').val(savechecklist);\r\n                }\r\n            }\r\n\r\n            function validat" +
                    "eHex() {\r\n                var bodybghex = $(\'#");
            @__w.Write(this.txtBodyBackgroundColor.ClientID);
            @__w.Write("\').val();\r\n                var bodyforehex = $(\'#");
            @__w.Write(this.txtBodyForeColor.ClientID);
            @__w.Write("\').val();\r\n                var headerbghex = $(\'#");
            @__w.Write(this.txtMainPanelBackgroundColor.ClientID);
            @__w.Write("\').val();\r\n                var headerforehex = $(\'#");
            @__w.Write(this.txtMainPanelForeColor.ClientID);
            @__w.Write("\').val();\r\n                var wizardbghex = $(\'#");
            @__w.Write(this.txtWizardPanelBackgroundColor.ClientID);
            @__w.Write("\').val();\r\n                var wizardforehex = $(\'#");
            @__w.Write(this.txtWizardPanelForeColor.ClientID);
			WriteUTF8ResourceString(@__w,35882,733,true);
            // Before returning true, the test email response label is cleared, its class attribute
            // removed and the loading class added, so any earlier result style is gone.
            @__w.Write(this.lblTestEmailResponse.ClientID);
            @__w.Write("\').text(\'\');\r\n                $(\'#");
            @__w.Write(this.lblTestEmailResponse.ClientID);
            @__w.Write("\').removeAttr(\'class\');\r\n                $(\'#");
            @__w.Write(this.lblTestEmailResponse.ClientID);
            @__w.Write("\').addClass(\'loading\');\r\n                return true;\r\n            }\r\n\r\n    </scrip" +
                    "t>\r\n");
        }
        
        /// <summary>
        /// Builds the page title literal. It has no ID and is not stored in a field, and its text
        /// comes from the SMResources global resource entry AdministrationPageTitle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 1 "C:\Helpdesk\Administration.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 1 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.WebControls.Literal)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1 "C:\Helpdesk\Administration.aspx"
            // Convert.ToString returns an empty string for a null object, so a lookup that yields
            // null leaves the title empty instead of throwing.
            @__ctrl.Text = System.Convert.ToString( this.GetGlobalResourceObject("SMResources", "AdministrationPageTitle"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the title content container with three children in order: leading whitespace, the
        /// title literal and a trailing newline. The order of the AddParsedSubObject calls is the
        /// order in which they render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "C:\Helpdesk\Administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Literal @__ctrl2;
            // The literal is built fully, with text set, before it is added to the container.
            @__ctrl2 = this.@__BuildControl__control2();
            
            #line 1 "C:\Helpdesk\Administration.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 1 "C:\Helpdesk\Administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the header literal and stores it in the Literal2 field before setting its ID and
        /// text, so page code can reach it through that field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 202 "C:\Helpdesk\Administration.aspx"
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 202 "C:\Helpdesk\Administration.aspx"
            this.Literal2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 202 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.WebControls.Literal)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 202 "C:\Helpdesk\Administration.aspx"
            @__ctrl.ID = "Literal2";
            
            #line default
            #line hidden
            
            #line 202 "C:\Helpdesk\Administration.aspx"
            // The header text uses the same culture-aware conversion as the title, with the key
            // AdministrationPageHeaderText.
            @__ctrl.Text = System.Convert.ToString( this.GetGlobalResourceObject("SMResources", "AdministrationPageHeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates AccordionPane0, stores it in its field, and returns it to the caller without
        /// adding it to any parent here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.AccordionPane @__BuildControlAccordionPane0() {
            AjaxControlToolkit.AccordionPane @__ctrl;
            #line 203 "C:\Helpdesk\Administration.aspx"
            @__ctrl = new AjaxControlToolkit.AccordionPane();
            
            #line default
            #line hidden
            
            #line 203 "C:\Helpdesk\Administration.aspx"
            // ApplyStyleSheetSkin runs before the ID and CssClass are set, so these explicit
            // values are applied after any stylesheet theme skin.
            this.AccordionPane0 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 203 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 203 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "AccordionPane0";
            
            #line default
            #line hidden
            
            #line 203 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "hide";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label25 with the saving CSS class and localized saving text. It starts hidden
        /// through a raw style attribute, which the client-side alertSave2 function toggles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel25() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 211 "C:\Helpdesk\Administration.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 211 "C:\Helpdesk\Administration.aspx"
            this.Label25 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 211 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 211 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 211 "C:\Helpdesk\Administration.aspx"
            @__ctrl.ID = "Label25";
            
            #line default
            #line hidden
            
            #line 211 "C:\Helpdesk\Administration.aspx"
            // The style attribute is set through IAttributeAccessor, so display:none is written as
            // an attribute on the element alongside this CSS class.
            @__ctrl.CssClass = "saving";
            
            #line default
            #line hidden
            
            #line 211 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            
            #line default
            #line hidden
            
            #line 211 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = System.Convert.ToString( this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Saving"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold Label26, whose text comes from Admin_TixAndEvts_AttachmentsText. It is
        /// stored in its field like the other labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel26() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 220 "C:\Helpdesk\Administration.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 220 "C:\Helpdesk\Administration.aspx"
            this.Label26 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 220 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 220 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 220 "C:\Helpdesk\Administration.aspx"
            @__ctrl.ID = "Label26";
            
            #line default
            #line hidden
            
            #line 220 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 220 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = System.Convert.ToString( this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_AttachmentsText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a container with whitespace, Label25, whitespace, Label26 and trailing whitespace,
        /// in that order. Each label is created by its builder before being added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 218 "C:\Helpdesk\Administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel25();
            
            #line 219 "C:\Helpdesk\Administration.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 219 "C:\Helpdesk\Administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel26();
            
            #line 220 "C:\Helpdesk\Administration.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 220 "C:\Helpdesk\Administration.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds lblAllowAttachments, the label that captions the Yes/No attachment choice, and
        /// stores it in its field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAllowAttachments() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 229 "C:\Helpdesk\Administration.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 229 "C:\Helpdesk\Administration.aspx"
            this.lblAllowAttachments = @__ctrl;
            
            #line default
            #line hidden
            
            #line 229 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 229 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 229 "C:\Helpdesk\Administration.aspx"
            @__ctrl.ID = "lblAllowAttachments";
            
            #line default
            #line hidden
            
            #line 229 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = System.Convert.ToString( this.GetGlobalResourceObject("SMResources", "AllowSSUsersAttachmentsText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Yes item with value "1"; only its display text is localized.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = System.Convert.ToString( this.GetGlobalResourceObject("SMResources", "YesText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the No item with value "0", so code that reads the selected value gets "1" or
        /// "0", not the localized words.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = System.Convert.ToString( this.GetGlobalResourceObject("SMResources", "NoText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Yes first and No second, so index 0 has value "1" and index 1 has value "0". For
        /// example, selecting No makes SelectedIndex 1 and SelectedValue "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds rdoAllowAttachments as a horizontal, flow-laid-out radio list. AutoPostBack is
        /// on, so changing the selection submits the page and raises
        /// rdoAllowAttachments_OnSelectedIndexChanged on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrdoAllowAttachments() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            #line 231 "C:\Helpdesk\Administration.aspx"
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            
            #line default
            #line hidden
            
            #line 231 "C:\Helpdesk\Administration.aspx"
            this.rdoAllowAttachments = @__ctrl;
            
            #line default
            #line hidden
            
            #line 231 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.WebControls.RadioButtonList)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 231 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 231 "C:\Helpdesk\Administration.aspx"
            @__ctrl.ID = "rdoAllowAttachments";
            
            #line default
            #line hidden
            
            #line 231 "C:\Helpdesk\Administration.aspx"
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden
            
            #line 231 "C:\Helpdesk\Administration.aspx"
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            
            #line default
            #line hidden
            
            #line 231 "C:\Helpdesk\Administration.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 231 "C:\Helpdesk\Administration.aspx"
            // The items are added before the event handler is attached. Both happen while the
            // control is built, before any postback is processed.
            this.@__BuildControl__control8(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 231 "C:\Helpdesk\Administration.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoAllowAttachments_OnSelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblMaxAttachments with localized text from
        /// Admin_TixAndEvts_MaxNumberOfAttachments and stores it in its field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMaxAttachments() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 240 "C:\Helpdesk\Administration.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 240 "C:\Helpdesk\Administration.aspx"
            this.lblMaxAttachments = @__ctrl;
            
            #line default
            #line hidden
            
            #line 240 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 240 "C:\Helpdesk\Administration.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 240 "C:\Helpdesk\Administration.aspx"
            @__ctrl.ID = "lblMaxAttachments";
            
            #line default
            #line hidden
            
            #line 240 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = System.Convert.ToString( this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_MaxNumberOfAttachments"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// This and the next nine builders each create one list item whose Text and Value are the
        /// same numeral, from "1" to "10". None of them uses a localized resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 246 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = "1";
            
            #line default
            #line hidden
            
            #line 246 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Value = "1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 247 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = "2";
            
            #line default
            #line hidden
            
            #line 247 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Value = "2";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 248 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = "3";
            
            #line default
            #line hidden
            
            #line 248 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Value = "3";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 249 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = "4";
            
            #line default
            #line hidden
            
            #line 249 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Value = "4";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 250 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = "5";
            
            #line default
            #line hidden
            
            #line 250 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Value = "5";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The seventh item, with text and value "7"; it follows the same pattern as the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 251 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = "6";
            
            #line default
            #line hidden
            
            #line 251 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Value = "6";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 252 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = "7";
            
            #line default
            #line hidden
            
            #line 252 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Value = "7";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 253 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = "8";
            
            #line default
            #line hidden
            
            #line 253 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Value = "8";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 254 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = "9";
            
            #line default
            #line hidden
            
            #line 254 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Value = "9";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The last item, with value "10". Values are strings, so any numeric use needs parsing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line default
            #line hidden
            
            #line 255 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Text = "10";
            
            #line default
            #line hidden
            
            #line 255 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Value = "10";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the ten numbered items to the given collection in ascending order, so index i holds
        /// value i+1. For example, index 4 holds "5" and index 9 holds "10".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.ListItemCollection @__ctrl) {

#line 245 "C:\Helpdesk\Administration.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl1;
            // Each item is built and added before the next one is built, so the collection order
            // always matches the order of these calls.
            @__ctrl1 = this.@__BuildControl__control12();

#line default
#line hidden
#line 245 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Add(@__ctrl1);

#line default
#line hidden
#line 246 "C:\Helpdesk\Administration.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();

#line default
#line hidden
#line 246 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Add(@__ctrl2);

#line default
#line hidden
#line 247 "C:\Helpdesk\Administration.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();

#line default
#line hidden
#line 247 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Add(@__ctrl3);

#line default
#line hidden
#line 248 "C:\Helpdesk\Administration.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control15();

#line default
#line hidden
#line 248 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Add(@__ctrl4);

#line default
#line hidden
#line 249 "C:\Helpdesk\Administration.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control16();

#line default
#line hidden
#line 249 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Add(@__ctrl5);

#line default
#line hidden
#line 250 "C:\Helpdesk\Administration.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control17();

#line default
#line hidden
#line 250 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Add(@__ctrl6);

#line default
#line hidden
#line 251 "C:\Helpdesk\Administration.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control18();

#line default
#line hidden
#line 251 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Add(@__ctrl7);

#line default
#line hidden
#line 252 "C:\Helpdesk\Administration.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control19();

#line default
#line hidden
#line 252 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Add(@__ctrl8);

#line default
#line hidden
#line 253 "C:\Helpdesk\Administration.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control20();

#line default
#line hidden
#line 253 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Add(@__ctrl9);

#line default
#line hidden
#line 254 "C:\Helpdesk\Administration.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control21();

#line default
#line hidden
#line 254 "C:\Helpdesk\Administration.aspx"
            @__ctrl.Add(@__ctrl10);

#line default
#line hidden
        }
    }
}

#pragma warning restore 1591
