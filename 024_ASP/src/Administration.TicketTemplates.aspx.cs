/*
 * Code-behind for the ticket template admin screen. A save reads a header (event and description)
 * and up to five child slots. It inserts or updates the header row, keeps only the slots whose
 * summary is filled, renumbers them 1..n, and writes four detail rows per kept slot. The grid
 * handlers delete templates, format rows, and write a template's status when its radio list
 * changes. ClearTemplateForm resets the form for a new entry, and it must fill each dropdown
 * before the dropdowns that load from its selection. Every database call opens and closes its own
 * connection, and no transaction spans them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

public partial class Administration : System.Web.UI.Page, IRequiresSessionState
{

    /// <summary>
    /// An empty hidden template ID means insert, and anything else means update. In both branches
    /// the rows for the child slots are then written under newtemplateid. After either branch the
    /// template grid is rebound so the change shows.
    /// </summary>
    protected void btnTemplateSave_OnClick(object sender, EventArgs e)
    {
        #region Variables whose values will be set or manipulated by the execution of the code placed in this function

        // Set in both branches: from the insert procedure's scalar result when creating, or parsed
        // from the hidden field when updating. It is later used as the key for every detail row.
        int newtemplateid;

        #endregion


        #region Get the values into variables from the form

        // intialize the values
        int eventid = Convert.ToInt32(ddlTemplateEventName.SelectedValue);
        // Description text is passed as typed; no trimming or length check is applied here.
        String sdesc = txtTemplateDescription.Text;
        // ClearTemplateForm sets this to string.Empty, which is what sends the next save down the
        // insert branch.
        string ticketTemplateId = hdnTicketTemplateID.Value;

        #endregion


        #region If creating a new ticket template

        // Compared with "" exactly, so any non-empty value, even one that is not a number, goes to
        // the update branch and fails there in Convert.ToInt32.
        if (ticketTemplateId == "")
        {   
            //insert and return the newly created templateid
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // The header is created first because every detail row written later needs the new
                // template's ID.
                SqlCommand cmd = new SqlCommand("usp_Insert_Ticket_Template", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter par1 = new SqlParameter("eventid", eventid);
                SqlParameter par2 = new SqlParameter("desc", sdesc);

                cmd.Parameters.Add(par1);
                cmd.Parameters.Add(par2);

                conn.Open();

                // ExecuteScalar returns the first column of the first row. If the procedure
                // returns no row, the result is null and Convert.ToInt32 yields 0, so the detail
                // rows below would be keyed to templateid 0. A DBNull result throws instead.
                newtemplateid = Convert.ToInt32(cmd.ExecuteScalar());

                // Close is also implied by the using block; the connection is released either way
                // before the detail inserts open new ones.
                conn.Close();

            }


            //Build programmatically out a list of ticketlinesdetails based on the stuff in the form.
            List<Ticket.TicketTemplate> templatedetaillist = new List<Ticket.TicketTemplate>();

            #region 1 child ticket start

            // Each of the five slots is read from its own set of controls. id is not sent to the
            // database by this method, and templatenum starts as the slot's position on the form.
            Ticket.TicketTemplate tempTemplate1 = new Ticket.TicketTemplate();
            tempTemplate1.id = 1; // not important
            tempTemplate1.eventtypeid = ddlChildTemplate_EventType1.SelectedValue;
            tempTemplate1.eventareaid = ddlChildTemplate_EventArea1.SelectedValue;
            tempTemplate1.eventdefinitionid = ddlChildTemplate_EventDefinition1.SelectedValue;
            tempTemplate1.summary = txtChildTemplate_Summary1.Text;
            tempTemplate1.templatenum = 1;

            Ticket.TicketTemplate tempTemplate2 = new Ticket.TicketTemplate();
            tempTemplate2.id = 2; // not important
            tempTemplate2.eventtypeid = ddlChildTemplate_EventType2.SelectedValue;
            tempTemplate2.eventareaid = ddlChildTemplate_EventArea2.SelectedValue;
            tempTemplate2.eventdefinitionid = ddlChildTemplate_EventDefinition2.SelectedValue;
            tempTemplate2.summary = txtChildTemplate_Summary2.Text;
            tempTemplate2.templatenum = 2;

            Ticket.TicketTemplate tempTemplate3 = new Ticket.TicketTemplate();
            tempTemplate3.id = 3; // not important
            tempTemplate3.eventtypeid = ddlChildTemplate_EventType3.SelectedValue;
            tempTemplate3.eventareaid = ddlChildTemplate_EventArea3.SelectedValue;
            tempTemplate3.eventdefinitionid = ddlChildTemplate_EventDefinition3.SelectedValue;
            tempTemplate3.summary = txtChildTemplate_Summary3.Text;
            tempTemplate3.templatenum = 3;

            Ticket.TicketTemplate tempTemplate4 = new Ticket.TicketTemplate();
            tempTemplate4.id = 4; // not important
            tempTemplate4.eventtypeid = ddlChildTemplate_EventType4.SelectedValue;
            tempTemplate4.eventareaid = ddlChildTemplate_EventArea4.SelectedValue;
            tempTemplate4.eventdefinitionid = ddlChildTemplate_EventDefinition4.SelectedValue;
            tempTemplate4.summary = txtChildTemplate_Summary4.Text;
            tempTemplate4.templatenum = 4;

            Ticket.TicketTemplate tempTemplate5 = new Ticket.TicketTemplate();
            tempTemplate5.id = 5; // not important
            tempTemplate5.eventtypeid = ddlChildTemplate_EventType5.SelectedValue;
            tempTemplate5.eventareaid = ddlChildTemplate_EventArea5.SelectedValue;
            tempTemplate5.eventdefinitionid = ddlChildTemplate_EventDefinition5.SelectedValue;
            tempTemplate5.summary = txtChildTemplate_Summary5.Text;
            tempTemplate5.templatenum = 5;

            // A slot is kept only if its summary is not exactly empty, whatever its dropdowns say;
            // a summary of only spaces still counts as filled. The cascade below renumbers so that
            // each kept slot's templatenum equals its 1-based position in the list. Example: slots
            // 2 and 4 filled → slot 2 sees Count 0 and becomes 1; slot 4 sees Count 1 and becomes
            // 2.
            if (tempTemplate1.summary != string.Empty)
            {
                templatedetaillist.Add(tempTemplate1);
            }

            // When slot 1 was skipped, slot 2 and every later slot shift down by one. When slot 1
            // was kept, Count is 1 and slot 2 keeps its number 2.
            if (tempTemplate2.summary != string.Empty)
            {
                if (templatedetaillist.Count == 0)
                {
                    tempTemplate2.templatenum = 1;
                    tempTemplate3.templatenum = 2;
                    tempTemplate4.templatenum = 3;
                    tempTemplate5.templatenum = 4;
                }

                templatedetaillist.Add(tempTemplate2);
            }

            // The branch is chosen by how many earlier slots were kept. Each branch sets this slot
            // to Count + 1 and the later slots to follow it; with Count 2 the existing number 3
            // already fits, so nothing changes.
            if (tempTemplate3.summary != string.Empty)
            {
                if (templatedetaillist.Count == 0)
                {
                    tempTemplate3.templatenum = 1;
                    tempTemplate4.templatenum = 2;
                    tempTemplate5.templatenum = 3;
                }
                else if (templatedetaillist.Count == 1)
                {
                    tempTemplate3.templatenum = 2;
                    tempTemplate4.templatenum = 3;
                    tempTemplate5.templatenum = 4;
                }

                templatedetaillist.Add(tempTemplate3);
            }

            // The same rule for slot 4: Count 0, 1 or 2 give 1, 2 or 3, and Count 3 leaves the
            // default 4.
            if (tempTemplate4.summary != string.Empty)
            {
                if (templatedetaillist.Count == 0)
                {
                    tempTemplate4.templatenum = 1;
                    tempTemplate5.templatenum = 2;
                }
                else if (templatedetaillist.Count == 1)
                {
                    tempTemplate4.templatenum = 2;
                    tempTemplate5.templatenum = 3;
                }
                else if (templatedetaillist.Count == 2)
                {
                    tempTemplate4.templatenum = 3;
                    tempTemplate5.templatenum = 4;
                }

                templatedetaillist.Add(tempTemplate4);
            }

            // Slot 5 ends up as Count + 1, so with all five filled it stays 5, and alone it
            // becomes 1.
            if (tempTemplate5.summary != string.Empty)
            {
                if (templatedetaillist.Count == 0)
                {
                    tempTemplate5.templatenum = 1;
                }
                else if (templatedetaillist.Count == 1)
                {
                    tempTemplate5.templatenum = 2;
                }
                else if (templatedetaillist.Count == 2)
                {
                    tempTemplate5.templatenum = 3;
                }
                else if (templatedetaillist.Count == 3)
                {
                    tempTemplate5.templatenum = 4;
                }

                templatedetaillist.Add(tempTemplate5);
            }


            // for each template detail (e.g., child ticket) in the list...
            foreach (Ticket.TicketTemplate ttld in templatedetaillist)
            {
                var tempTTLD = ttld;

                    // Each kept child gives four rows from the same procedure, all sharing
                    // templateid and templatenum. setint says which field setstr holds: 1 event
                    // type, 2 area, 3 definition, 4 summary. The IDs are sent as the dropdowns'
                    // string values.
                    using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                    {

                        SqlCommand cmd = new SqlCommand("usp_Insert_Ticket_Template_Details", conn);
                        cmd.CommandType = CommandType.StoredProcedure;

                        SqlParameter par1 = new SqlParameter("templateid", newtemplateid);
                        // 1 marks this row as the event type; the dropdown value goes in as a
                        // string through setstr.
                        SqlParameter par2 = new SqlParameter("setint", 1);
                        SqlParameter par3 = new SqlParameter("setstr", tempTTLD.eventtypeid);
                        SqlParameter par4 = new SqlParameter("templatenum", tempTTLD.templatenum);

                        cmd.Parameters.Add(par1);
                        cmd.Parameters.Add(par2);
                        cmd.Parameters.Add(par3);
                        cmd.Parameters.Add(par4);

                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }


                    // Second row for the same child: setint 2 carries the area dropdown's value,
                    // which is "0" when the placeholder is left selected.
                    using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                    {

                        SqlCommand cmd = new SqlCommand("usp_Insert_Ticket_Template_Details", conn);
                        cmd.CommandType = CommandType.StoredProcedure;

                        SqlParameter par1 = new SqlParameter("templateid", newtemplateid);
                        SqlParameter par2 = new SqlParameter("setint", 2);
                        SqlParameter par3 = new SqlParameter("setstr", tempTTLD.eventareaid);
                        SqlParameter par4 = new SqlParameter("templatenum", tempTTLD.templatenum);

                        cmd.Parameters.Add(par1);
                        cmd.Parameters.Add(par2);
                        cmd.Parameters.Add(par3);
                        cmd.Parameters.Add(par4);

                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }

                    // Third row: setint 3 carries the definition dropdown's value, with "0"
                    // likewise standing for the placeholder.
                    using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                    {

                        SqlCommand cmd = new SqlCommand("usp_Insert_Ticket_Template_Details", conn);
                        cmd.CommandType = CommandType.StoredProcedure;

                        SqlParameter par1 = new SqlParameter("templateid", newtemplateid);
                        SqlParameter par2 = new SqlParameter("setint", 3);
                        SqlParameter par3 = new SqlParameter("setstr", tempTTLD.eventdefinitionid);
                        SqlParameter par4 = new SqlParameter("templatenum", tempTTLD.templatenum);

                        cmd.Parameters.Add(par1);
                        cmd.Parameters.Add(par2);
                        cmd.Parameters.Add(par3);
                        cmd.Parameters.Add(par4);

                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }

                    // Fourth row: setint 4 carries the summary text, the field that decided
                    // whether this child was kept at all.
                    using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                    {

                        SqlCommand cmd = new SqlCommand("usp_Insert_Ticket_Template_Details", conn);
                        cmd.CommandType = CommandType.StoredProcedure;

                        SqlParameter par1 = new SqlParameter("templateid", newtemplateid);
                        SqlParameter par2 = new SqlParameter("setint", 4);
                        SqlParameter par3 = new SqlParameter("setstr", tempTTLD.summary);
                        SqlParameter par4 = new SqlParameter("templatenum", tempTTLD.templatenum);

                        cmd.Parameters.Add(par1);
                        cmd.Parameters.Add(par2);
                        cmd.Parameters.Add(par3);
                        cmd.Parameters.Add(par4);

                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }


           }

            #endregion

        }

        #endregion


        #region If updating an existing ticket template
        else
        {
            // The hidden field holds the ID of the template being edited; Convert.ToInt32 throws
            // on text that is not a number.
            newtemplateid = Convert.ToInt32(hdnTicketTemplateID.Value);

            // if it existed....update it ... and delete all old details

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Rewrites the header's event and description for this template ID, without
                // changing its ID.
                SqlCommand cmd = new SqlCommand("usp_Update_Ticket_Template", conn);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter par1 = new SqlParameter("eventid", eventid);
                SqlParameter par2 = new SqlParameter("desc", sdesc);
                SqlParameter par3 = new SqlParameter("templateid", newtemplateid);

                cmd.Parameters.Add(par1);
                cmd.Parameters.Add(par2);
                cmd.Parameters.Add(par3);

                conn.Open();

                cmd.ExecuteNonQuery();

                conn.Close();
            }

            // after template has been created/updated now delete old template line-details
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // All existing detail rows for this template are removed before the slots are
                // written again, so a save replaces the children instead of adding to them. If
                // this step were skipped, or run after the inserts, the rows would be duplicated
                // or the new ones deleted. If an insert fails after this point, the template is
                // left with only part of its details.
                SqlCommand cmd = new SqlCommand("DELETE FROM SMTicket_TemplateDetails2 WHERE templateid = @templateid", conn);
                cmd.Parameters.AddWithValue("@templateid", newtemplateid);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }


            //Build programmatically out a list of ticketlinesdetails based on the stuff in the form.
            List<Ticket.TicketTemplate> templatedetaillist = new List<Ticket.TicketTemplate>();

            #region 1 child ticket start

            // The same five-slot read as in the insert branch, taken from the current form values.
            Ticket.TicketTemplate tempTemplate1 = new Ticket.TicketTemplate();
            tempTemplate1.id = 1; // not important
            tempTemplate1.eventtypeid = ddlChildTemplate_EventType1.SelectedValue;
            tempTemplate1.eventareaid = ddlChildTemplate_EventArea1.SelectedValue;
            tempTemplate1.eventdefinitionid = ddlChildTemplate_EventDefinition1.SelectedValue;
            tempTemplate1.summary = txtChildTemplate_Summary1.Text;
            tempTemplate1.templatenum = 1;

            Ticket.TicketTemplate tempTemplate2 = new Ticket.TicketTemplate();
            tempTemplate2.id = 2; // not important
            tempTemplate2.eventtypeid = ddlChildTemplate_EventType2.SelectedValue;
            tempTemplate2.eventareaid = ddlChildTemplate_EventArea2.SelectedValue;
            tempTemplate2.eventdefinitionid = ddlChildTemplate_EventDefinition2.SelectedValue;
            tempTemplate2.summary = txtChildTemplate_Summary2.Text;
            tempTemplate2.templatenum = 2;

            Ticket.TicketTemplate tempTemplate3 = new Ticket.TicketTemplate();
            tempTemplate3.id = 3; // not important
            tempTemplate3.eventtypeid = ddlChildTemplate_EventType3.SelectedValue;
            tempTemplate3.eventareaid = ddlChildTemplate_EventArea3.SelectedValue;
            tempTemplate3.eventdefinitionid = ddlChildTemplate_EventDefinition3.SelectedValue;
            tempTemplate3.summary = txtChildTemplate_Summary3.Text;
            tempTemplate3.templatenum = 3;

            Ticket.TicketTemplate tempTemplate4 = new Ticket.TicketTemplate();
            tempTemplate4.id = 4; // not important
            tempTemplate4.eventtypeid = ddlChildTemplate_EventType4.SelectedValue;
            tempTemplate4.eventareaid = ddlChildTemplate_EventArea4.SelectedValue;
            tempTemplate4.eventdefinitionid = ddlChildTemplate_EventDefinition4.SelectedValue;
            tempTemplate4.summary = txtChildTemplate_Summary4.Text;
            tempTemplate4.templatenum = 4;

            Ticket.TicketTemplate tempTemplate5 = new Ticket.TicketTemplate();
            tempTemplate5.id = 5; // not important
            tempTemplate5.eventtypeid = ddlChildTemplate_EventType5.SelectedValue;
            tempTemplate5.eventareaid = ddlChildTemplate_EventArea5.SelectedValue;
            tempTemplate5.eventdefinitionid = ddlChildTemplate_EventDefinition5.SelectedValue;
            tempTemplate5.summary = txtChildTemplate_Summary5.Text;
            tempTemplate5.templatenum = 5;

            // Same renumbering as the insert branch: every kept slot's templatenum becomes its
            // position among the kept slots, so numbering has no gaps after a slot is cleared.
            if (tempTemplate1.summary != string.Empty)
            {
                templatedetaillist.Add(tempTemplate1);
            }

            if (tempTemplate2.summary != string.Empty)
            {
                if (templatedetaillist.Count == 0)
                {
                    tempTemplate2.templatenum = 1;
                    tempTemplate3.templatenum = 2;
                    tempTemplate4.templatenum = 3;
                    tempTemplate5.templatenum = 4;
                }

                templatedetaillist.Add(tempTemplate2);
            }

            if (tempTemplate3.summary != string.Empty)
            {
                if (templatedetaillist.Count == 0)
                {
                    tempTemplate3.templatenum = 1;
                    tempTemplate4.templatenum = 2;
                    tempTemplate5.templatenum = 3;
                }
                else if (templatedetaillist.Count == 1)
                {
                    tempTemplate3.templatenum = 2;
                    tempTemplate4.templatenum = 3;
                    tempTemplate5.templatenum = 4;
                }

                templatedetaillist.Add(tempTemplate3);
            }

            if (tempTemplate4.summary != string.Empty)
            {
                if (templatedetaillist.Count == 0)
                {
                    tempTemplate4.templatenum = 1;
                    tempTemplate5.templatenum = 2;
                }
                else if (templatedetaillist.Count == 1)
                {
                    tempTemplate4.templatenum = 2;
                    tempTemplate5.templatenum = 3;
                }
                else if (templatedetaillist.Count == 2)
                {
                    tempTemplate4.templatenum = 3;
                    tempTemplate5.templatenum = 4;
                }

                templatedetaillist.Add(tempTemplate4);
            }

            if (tempTemplate5.summary != string.Empty)
            {
                if (templatedetaillist.Count == 0)
                {
                    tempTemplate5.templatenum = 1;
                }
                else if (templatedetaillist.Count == 1)
                {
                    tempTemplate5.templatenum = 2;
                }
                else if (templatedetaillist.Count == 2)
                {
                    tempTemplate5.templatenum = 3;
                }
                else if (templatedetaillist.Count == 3)
                {
                    tempTemplate5.templatenum = 4;
                }

                templatedetaillist.Add(tempTemplate5);
            }

            // for each template detail (e.g., child ticket) in the list...
            foreach (Ticket.TicketTemplate ttld in templatedetaillist)
            {
                var tempTTLD = ttld;

                // The same four rows per kept child (setint 1 to 4) as the insert branch, written
                // under the existing template ID.
                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {

                    SqlCommand cmd = new SqlCommand("usp_Insert_Ticket_Template_Details", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlParameter par1 = new SqlParameter("templateid", newtemplateid);
                    SqlParameter par2 = new SqlParameter("setint", 1);
                    SqlParameter par3 = new SqlParameter("setstr", tempTTLD.eventtypeid);
                    SqlParameter par4 = new SqlParameter("templatenum", tempTTLD.templatenum);

                    cmd.Parameters.Add(par1);
                    cmd.Parameters.Add(par2);
                    cmd.Parameters.Add(par3);
                    cmd.Parameters.Add(par4);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }


                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {

                    SqlCommand cmd = new SqlCommand("usp_Insert_Ticket_Template_Details", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlParameter par1 = new SqlParameter("templateid", newtemplateid);
                    SqlParameter par2 = new SqlParameter("setint", 2);
                    SqlParameter par3 = new SqlParameter("setstr", tempTTLD.eventareaid);
                    SqlParameter par4 = new SqlParameter("templatenum", tempTTLD.templatenum);

                    cmd.Parameters.Add(par1);
                    cmd.Parameters.Add(par2);
                    cmd.Parameters.Add(par3);
                    cmd.Parameters.Add(par4);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {

                    SqlCommand cmd = new SqlCommand("usp_Insert_Ticket_Template_Details", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlParameter par1 = new SqlParameter("templateid", newtemplateid);
                    SqlParameter par2 = new SqlParameter("setint", 3);
                    SqlParameter par3 = new SqlParameter("setstr", tempTTLD.eventdefinitionid);
                    SqlParameter par4 = new SqlParameter("templatenum", tempTTLD.templatenum);

                    cmd.Parameters.Add(par1);
                    cmd.Parameters.Add(par2);
                    cmd.Parameters.Add(par3);
                    cmd.Parameters.Add(par4);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }

                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {

                    SqlCommand cmd = new SqlCommand("usp_Insert_Ticket_Template_Details", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlParameter par1 = new SqlParameter("templateid", newtemplateid);
                    SqlParameter par2 = new SqlParameter("setint", 4);
                    SqlParameter par3 = new SqlParameter("setstr", tempTTLD.summary);
                    SqlParameter par4 = new SqlParameter("templatenum", tempTTLD.templatenum);

                    cmd.Parameters.Add(par1);
                    cmd.Parameters.Add(par2);
                    cmd.Parameters.Add(par3);
                    cmd.Parameters.Add(par4);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }


           }

            #endregion

        }

        #endregion

        // after all is said and done, go ahead and rebind the grid that
        // lists out the ticket templates allowing the user to see any changes
        this.grdTicketTemplates.DataBind();
        // Refreshes the grid's update panel so the rebound rows are sent back in a partial
        // postback.
        this.upTicketTemplates.Update();

    }


    /// <summary>
    /// Only the "deleteTemplate" command is handled, and every other command name is ignored.
    /// CommandArgument holds the template ID of the clicked row.
    /// </summary>
    protected void gridTicketTemplates_OnRowCommand(object sender, GridViewCommandEventArgs e)
    {
        // if delete template then...
        if (e.CommandName == "deleteTemplate")
        {

            // Kept as a string; AddWithValue below sends it as a string parameter, and the
            // database does the comparison with templateid.
            String templateid = e.CommandArgument.ToString();

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Both deletes share one open connection. The header row is removed first and its
                // detail rows second, as separate statements with no transaction between them.
                SqlCommand cmdDTT = new SqlCommand("DELETE FROM SMTicket_Templates WHERE templateid = @templateid", conn);
                SqlCommand cmdDTTD = new SqlCommand("DELETE FROM SMTicket_TemplateDetails2 WHERE templateid = @templateid", conn);
                cmdDTT.Parameters.AddWithValue("@templateid", templateid);
                cmdDTTD.Parameters.AddWithValue("@templateid", templateid);

                conn.Open();

                cmdDTT.ExecuteNonQuery();
                cmdDTTD.ExecuteNonQuery();

                conn.Close();
            }

            // Rebinding and refreshing the panel removes the deleted template from the grid.
            this.grdTicketTemplates.DataBind();
            this.upTicketTemplates.Update();

        }

    }
    
    /// <summary>
    /// The column layout is fixed here: cell 1 shows the event and opens the template when clicked,
    /// and cell 3 holds the status radio list and the hidden fields for status and ID.
    /// </summary>
    protected void gridTicketTemplates_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Add style to the header
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Only the header row gets the white background, set inline as a style.
            e.Row.Attributes.Add("style", "background-color:white;");
        }

        // The cell changes below apply to data rows only; header and footer rows have no ID in
        // cell 1 to convert.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            // Highlight alternating row
            if (e.Row.RowState == DataControlRowState.Alternate)
            {
                // On hover the row's current inline background is saved into a bgColor attribute
                // and replaced with grey, and onmouseout puts it back. RowState is compared with
                // ==, so only rows whose state is exactly Alternate get this; normal rows, and
                // alternate rows combined with another state, do not.
                e.Row.Attributes.Add("onmouseover", "this.setAttribute('bgColor', this.style.backgroundColor); this.style.backgroundColor = '#ababab';");
                e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor = this.getAttribute('bgColor');");
            }


            // Change row 1 - event id to event name
            e.Row.Cells[1].Text = SMEvent.GetTranslatedTypeName(SMEvent.GetEventNameForEventID(Convert.ToInt32(e.Row.Cells[1].Text)));


            // Set the stored status on the radio button
            var status = (RadioButtonList)e.Row.Cells[3].FindControl("rdoTemplateStatus");
            // The stored status and the template ID come from hidden fields in the same cell as
            // the radio list, bound from the row's data.
            var hdnStatus = (HiddenField)e.Row.Cells[3].FindControl("hdnTemplateStatus");
            var hdnTemplateID = (HiddenField)e.Row.Cells[3].FindControl("hdnTemplateID");

            // The stored value arrives as the text "False" or "True". "False" selects item "0",
            // and any other text selects item "1", so the list always shows one choice.
            if (hdnStatus.Value == "False")
                status.Items.FindByValue("0").Selected = true;
            else
                status.Items.FindByValue("1").Selected = true;

            // Set Name > OnClick event
            e.Row.Cells[1].Attributes.Add("onclick", "viewTicketTemplate(" + hdnTemplateID.Value + ")");

        }
   }


    /// <summary>
    /// No body; binding the child grid does nothing extra here.
    /// </summary>
    protected void gridTemplateChildren_OnDataBound(object sender, EventArgs e)
    {

    }


    /// <summary>
    /// Resets the form for a new template: shows the panel, clears the ID, refills every dropdown
    /// and empties every summary. The order matters: event types, then areas loaded from each
    /// type's selection, then definitions loaded from each area's selection.
    /// </summary>
    protected void ClearTemplateForm()
    {
        panelCreateTicketTemplate.Visible = true;
        // An empty ID makes the next save take the insert branch.
        hdnTicketTemplateID.Value = string.Empty;


        #region Ticket Template table

        // Cleared before refilling so that repeated calls do not append a second copy of the
        // events.
        ddlTemplateEventName.Items.Clear();
        //get all the event names and store in a dictionary
        Dictionary<string, string> DData = new Dictionary<string, string>();
        // The dictionary's key becomes each item's value (the event ID that is saved), and its
        // value becomes the displayed text.
        DData = Globals.GetEvents();

        //foreach dictionary key- value pairs find db name and fill dropdown item
        foreach (KeyValuePair<string, string> kvp in DData)
        {
            // Items appear in the dictionary's enumeration order, with the first one selected by
            // default.
            ddlTemplateEventName.Items.Add(new ListItem(kvp.Value, kvp.Key));
        }

        txtTemplateDescription.Text = string.Empty;


        #endregion

        #region Ticket Template Child table

        // The five child type lists are cleared and filled from the same event dictionary as the
        // header dropdown.
        ddlChildTemplate_EventType1.Items.Clear();
        ddlChildTemplate_EventType2.Items.Clear();
        ddlChildTemplate_EventType3.Items.Clear();
        ddlChildTemplate_EventType4.Items.Clear();
        ddlChildTemplate_EventType5.Items.Clear();

        //foreach dictionary key- value pairs find db name and fill dropdown item
        foreach (KeyValuePair<string, string> kvp in DData)
        {
            // All five slot dropdowns get the same items in the same order.
            ddlChildTemplate_EventType1.Items.Add(new ListItem(kvp.Value, kvp.Key));
            ddlChildTemplate_EventType2.Items.Add(new ListItem(kvp.Value, kvp.Key));
            ddlChildTemplate_EventType3.Items.Add(new ListItem(kvp.Value, kvp.Key));
            ddlChildTemplate_EventType4.Items.Add(new ListItem(kvp.Value, kvp.Key));
            ddlChildTemplate_EventType5.Items.Add(new ListItem(kvp.Value, kvp.Key));
        }

        //fill out the area numbers
        ddlChildTemplate_EventArea1.Items.Clear();
        // Area lists are cleared here; the DataBind calls below replace their items in any case.
        ddlChildTemplate_EventArea2.Items.Clear();
        ddlChildTemplate_EventArea3.Items.Clear();
        ddlChildTemplate_EventArea4.Items.Clear();
        ddlChildTemplate_EventArea5.Items.Clear();

        // The areas are loaded for the type that is currently selected, which is the first event
        // added above. If the dictionary was empty, SelectedValue is "" and Convert.ToInt32 throws
        // a FormatException.
        ddlChildTemplate_EventArea1.DataSource = SMEvent.GetEventAreaList(Convert.ToInt32(ddlChildTemplate_EventType1.SelectedValue));
        ddlChildTemplate_EventArea1.DataValueField = "id";
        ddlChildTemplate_EventArea1.DataTextField = "name";
        ddlChildTemplate_EventArea1.DataBind();
        // The placeholder with value "0" is inserted after DataBind because binding replaces the
        // list's items and would remove it. It ends up at index 0, ahead of the bound areas.
        ddlChildTemplate_EventArea1.Items.Insert(0, new ListItem("------", "0"));

        // Slot 2 follows the same pattern: areas come from slot 2's own type selection, then the
        // "0" placeholder is put on top.
        ddlChildTemplate_EventArea2.DataSource = SMEvent.GetEventAreaList(Convert.ToInt32(ddlChildTemplate_EventType2.SelectedValue));
        ddlChildTemplate_EventArea2.DataValueField = "id";
        ddlChildTemplate_EventArea2.DataTextField = "name";
        ddlChildTemplate_EventArea2.DataBind();
        ddlChildTemplate_EventArea2.Items.Insert(0, new ListItem("------", "0"));

        // Slot 3: areas from slot 3's type, placeholder added after binding.
        ddlChildTemplate_EventArea3.DataSource = SMEvent.GetEventAreaList(Convert.ToInt32(ddlChildTemplate_EventType3.SelectedValue));
        ddlChildTemplate_EventArea3.DataValueField = "id";
        ddlChildTemplate_EventArea3.DataTextField = "name";
        ddlChildTemplate_EventArea3.DataBind();
        ddlChildTemplate_EventArea3.Items.Insert(0, new ListItem("------", "0"));

        // Slot 4: areas from slot 4's type, placeholder added after binding.
        ddlChildTemplate_EventArea4.DataSource = SMEvent.GetEventAreaList(Convert.ToInt32(ddlChildTemplate_EventType4.SelectedValue));
        ddlChildTemplate_EventArea4.DataValueField = "id";
        ddlChildTemplate_EventArea4.DataTextField = "name";
        ddlChildTemplate_EventArea4.DataBind();
        ddlChildTemplate_EventArea4.Items.Insert(0, new ListItem("------", "0"));

        // Slot 5: areas from slot 5's type, placeholder added after binding.
        ddlChildTemplate_EventArea5.DataSource = SMEvent.GetEventAreaList(Convert.ToInt32(ddlChildTemplate_EventType5.SelectedValue));
        ddlChildTemplate_EventArea5.DataValueField = "id";
        ddlChildTemplate_EventArea5.DataTextField = "name";
        ddlChildTemplate_EventArea5.DataBind();
        ddlChildTemplate_EventArea5.Items.Insert(0, new ListItem("------", "0"));

        //fill out definitions
        ddlChildTemplate_EventDefinition1.Items.Clear();
        // The definition lists are cleared before rebinding, in the same way as the area lists.
        ddlChildTemplate_EventDefinition2.Items.Clear();
        ddlChildTemplate_EventDefinition3.Items.Clear();
        ddlChildTemplate_EventDefinition4.Items.Clear();
        ddlChildTemplate_EventDefinition5.Items.Clear();

        // Definitions are loaded for whatever value the area list reports as selected, so the area
        // lists above must be bound first. The "0" placeholder is again inserted after binding so
        // that DataBind does not remove it.
        ddlChildTemplate_EventDefinition1.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea1.SelectedValue));
        ddlChildTemplate_EventDefinition1.DataValueField = "id";
        ddlChildTemplate_EventDefinition1.DataTextField = "name";
        ddlChildTemplate_EventDefinition1.DataBind();
        ddlChildTemplate_EventDefinition1.Items.Insert(0, new ListItem("------", "0"));

        // Slot 2 definitions are keyed from slot 2's area selection.
        ddlChildTemplate_EventDefinition2.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea2.SelectedValue));
        ddlChildTemplate_EventDefinition2.DataValueField = "id";
        ddlChildTemplate_EventDefinition2.DataTextField = "name";
        ddlChildTemplate_EventDefinition2.DataBind();
        ddlChildTemplate_EventDefinition2.Items.Insert(0, new ListItem("------", "0"));

        // Slot 3 definitions are keyed from slot 3's area selection.
        ddlChildTemplate_EventDefinition3.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea3.SelectedValue));
        ddlChildTemplate_EventDefinition3.DataValueField = "id";
        ddlChildTemplate_EventDefinition3.DataTextField = "name";
        ddlChildTemplate_EventDefinition3.DataBind();
        ddlChildTemplate_EventDefinition3.Items.Insert(0, new ListItem("------", "0"));

        // Slot 4 definitions are keyed from slot 4's area selection.
        ddlChildTemplate_EventDefinition4.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea4.SelectedValue));
        ddlChildTemplate_EventDefinition4.DataValueField = "id";
        ddlChildTemplate_EventDefinition4.DataTextField = "name";
        ddlChildTemplate_EventDefinition4.DataBind();
        ddlChildTemplate_EventDefinition4.Items.Insert(0, new ListItem("------", "0"));

        // Slot 5 definitions are keyed from slot 5's area selection.
        ddlChildTemplate_EventDefinition5.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea5.SelectedValue));
        ddlChildTemplate_EventDefinition5.DataValueField = "id";
        ddlChildTemplate_EventDefinition5.DataTextField = "name";
        ddlChildTemplate_EventDefinition5.DataBind();
        ddlChildTemplate_EventDefinition5.Items.Insert(0, new ListItem("------", "0"));

        //enter summary
        txtChildTemplate_Summary1.Text = string.Empty;
        // Empty summaries mean that a save with nothing typed keeps no child slots and writes no
        // detail rows.
        txtChildTemplate_Summary2.Text = string.Empty;
        txtChildTemplate_Summary3.Text = string.Empty;
        txtChildTemplate_Summary4.Text = string.Empty;
        txtChildTemplate_Summary5.Text = string.Empty;

        #endregion

        // Both panels are refreshed, the header form and the child slots, so the cleared values
        // reach the browser in a partial postback.
        this.upCreateTicketTemplate.Update();
        this.upTicketTemplateChildren.Update();

    }


    /// <summary>
    /// Handles the OnSelectedIndexChanged event of the rdoTemplateStatus control.
    /// Changes the template status in the DB.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    protected void rdoTemplateStatus_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // The sender is the radio list in the row whose status changed; its selected value is "0"
        // or "1", as set in RowDataBound.
        var rdoList = (RadioButtonList)sender;
        var status = Convert.ToInt32(rdoList.SelectedValue);

        // A control inside a grid template has its GridViewRow as NamingContainer, which is how
        // this finds the row's other controls.
        var row = (GridViewRow)rdoList.NamingContainer;

        // The same hidden ID field in cell 3 that RowDataBound uses to build the row's onclick.
        var hdnTemplateID = (HiddenField)row.Cells[3].FindControl("hdnTemplateID");
        int templateID = Convert.ToInt32(hdnTemplateID.Value);

        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // Writes only the status column for this one template. The grid is not rebound,
            // because the radio list already shows the new value.
            SqlCommand cmd = new SqlCommand("UPDATE SMTicket_Templates SET templateStatus = @status WHERE templateid = @templateid", conn);
            cmd.Parameters.AddWithValue("@status", status);
            cmd.Parameters.AddWithValue("@templateid", templateID);
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }
    }

}
