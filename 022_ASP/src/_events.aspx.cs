/*
 * Administers the events of an event type classification on one page. On first load it reads the
 * highest client item id into a static property that the event queries take, then binds the
 * classification drop-down, whose data-bound handler adds a "0" placeholder and rebinds the
 * available and assigned classification lists. Choosing a classification reloads the grid through
 * LoadEvents and GetEvents, and GetEventClassification then rewrites each bound row from a
 * stored-procedure result and fills the edit drop-downs from the selected row. The save button
 * updates the selected event or inserts a new one through a service client, and the add, remove
 * and delete buttons change the database and rebind. Area, definition and event type choices are
 * copied into text boxes and hidden fields, and a save reads the area and definition hidden
 * fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Torratro.TORRATRO.AMPBDV2.Data.Implementation;
using Kind;

public partial class Administration_events : System.Web.UI.Page
{
   /// <summary>
   /// Static, so one value is shared by every request to the application until Page_Load sets it
   /// again; GetEvents and GetEventClassification pass it to their queries.
   /// </summary>
   private static decimal MaximumItemId { get; set; }

   protected void Page_Load(object sender, EventArgs e)
   {
      // Runs only on the first request; postbacks reuse the static maximum already read.
      if (!Page.IsPostBack)
      {
         using (var conn = SqlHelper.CreateConnection(KemUtil.GetConnectionString()))
         {
            conn.Open();
            // ISNULL makes an empty clientitem table give 0 instead of a null scalar.
            var sql = "select ISNULL(max(itemID),0) from clientitem";
            using (var cmd = SqlHelper.CreateCommand(sql, conn))
            {
               MaximumItemId = cmd.ExecuteScalar<decimal>();
            }
         }
         // Binding raises ddlEventTypeClassification_OnDataBound, which adds the placeholder and
         // binds the two classification lists.
         ddlEventTypeClassification.DataBind();
      }
   }

   protected void btnSaveEvent_OnClick(object sender, EventArgs e)
   {
      // A selected grid row means the inputs edit that event; with no selection they describe a
      // new one.
      if (grdEvents.SelectedIndex >= 0)
      {
         SaveEventClassification();
      }
      else
      {
         var eventTypeClassificationEvents = new JournalEvent.ClassificationEvent();
         // An empty time box gets 7200 seconds (two hours), the default SetEventPriority gives Low
         // and Medium, and it is written back so the box shows it.
         if (string.IsNullOrEmpty(txtTimeToResolve.Text))
         {
            txtTimeToResolve.Text = "7200";
         }

         eventTypeClassificationEvents.EventName = txtEventType.Text.Trim();
         // The hidden field holds the id copied by ddlEventArea_OnSelectedIndexChanged; empty
         // means none chosen and is stored as 0, and a non-numeric value makes long.Parse throw.
         eventTypeClassificationEvents.EventArea = string.IsNullOrEmpty(hdnEventArea.Value) ? (long)0 : long.Parse(hdnEventArea.Value);
         eventTypeClassificationEvents.EventDefinition =
            string.IsNullOrEmpty(hdnEventDefinition.Value) ? (long)0 : long.Parse(hdnEventDefinition.Value);
         eventTypeClassificationEvents.TimeToResolveSeconds = int.Parse(txtTimeToResolve.Text.Trim());
         eventTypeClassificationEvents.Priority = int.Parse(ddlEventPriority.SelectedValue);

         // Index 0 of each template list is the no-template item, so a template is only set for a
         // later item and otherwise keeps the value a new ClassificationEvent has.
         if (ddlEventOpenTemplate.SelectedIndex > 0)
         {
            eventTypeClassificationEvents.OpenTemplate = long.Parse(ddlEventOpenTemplate.SelectedValue);
         }

         if (ddlEventUpdateTemplate.SelectedIndex > 0)
         {
            eventTypeClassificationEvents.UpdateTemplate = long.Parse(ddlEventUpdateTemplate.SelectedValue);
         }

         if (ddlEventCloseTemplate.SelectedIndex > 0)
         {
            eventTypeClassificationEvents.CloseTemplate = long.Parse(ddlEventCloseTemplate.SelectedValue);
         }

         // An insert always starts with no notification exclusions.
         eventTypeClassificationEvents.NotificationExclusions = new JournalEvent.NotificationExclusionSetting[] { };
         eventTypeClassificationEvents.InsertType(JournalEvent.GetV2ServiceClient());

         // The inputs are not cleared after an insert, unlike at the end of
         // SaveEventClassification.
         LoadEvents();
      }
   }

   protected void ddlEventArea_OnSelectedIndexChanged(object sender, EventArgs e)
   {
      // The placeholder value "0" empties both fields, so a later save stores area 0.
      if (ddlEventArea.SelectedValue != "0")
      {
         txtEventArea.Text = ddlEventArea.SelectedItem.Text.ToString(CultureInfo.InvariantCulture);
         hdnEventArea.Value = ddlEventArea.SelectedItem.Value.ToString(CultureInfo.InvariantCulture);
      }
      else
      {
         txtEventArea.Text = "";
         hdnEventArea.Value = "";
      }
   }

   protected void ddlEventDefinition_OnSelectedIndexChanged(object sender, EventArgs e)
   {
      if (ddlEventDefinition.SelectedValue != "0")
      {
         txtEventDefinition.Text = ddlEventDefinition.SelectedItem.Text.ToString(CultureInfo.InvariantCulture);
         hdnEventDefinition.Value = ddlEventDefinition.SelectedItem.Value.ToString(CultureInfo.InvariantCulture);
      }
      else
      {
         txtEventDefinition.Text = "";
         hdnEventDefinition.Value = "";
         // Going back to no definition also puts the time back to 7200 seconds without changing
         // the priority.
         txtTimeToResolve.Text = "7200";
      }
   }

   protected void ddlEventType2_OnSelectedIndexChanged(object sender, EventArgs e)
   {
      if (ddlEventType2.SelectedValue != "0")
      {
         txtEventType.Text = ddlEventType2.SelectedItem.Text.ToString(CultureInfo.InvariantCulture);
         // The save methods read txtEventType for the name, not this hidden field.
         hdnEventType.Value = ddlEventType2.SelectedItem.Value.ToString(CultureInfo.InvariantCulture);
      }
      else
      {
         txtEventType.Text = "";
         hdnEventType.Value = "";
         txtTimeToResolve.Text = "7200";
      }
   }

   protected void ddlEventTypeClassification_OnSelectedIndexChanged(object sender, EventArgs e)
   {
      // Clearing the selection first stops a row index from the previous classification from
      // choosing a row in the new list.
      grdEvents.SelectedIndex = -1;

      LoadEvents();
   }

   protected void ddlEventPriority_SelectedIndexChanged(object sender, EventArgs e)
   {
      // Changing priority overwrites any time typed in the box with that priority's default.
      SetEventPriority(int.Parse(ddlEventPriority.SelectedValue));
   }


   protected void grdEvents_OnDataBound(object sender, EventArgs e)
   {
      // Starts at 1 so column 0 is always kept; each column checked must be a BoundField or the
      // cast throws.
      for (var iterator = 1; iterator < grdEvents.Columns.Count; iterator++)
      {
         var columnName = ((BoundField)grdEvents.Columns[iterator]).DataField;

         if (string.IsNullOrEmpty(columnName))
         {
            grdEvents.Columns.RemoveAt(iterator);
            // Stepping back re-checks the index the next column slid into; removing column 3 of 6
            // moves old column 4 to index 3, which is checked next.
            iterator = iterator - 1;
         }
      }
   }


   protected void grdEvents_OnSelectedIndexChanged(object sender, EventArgs e)
   {
      // Bound again, so the chosen row fills the edit drop-downs.
      LoadEvents();
   }

   protected void grdEvents_OnRowDataBound(object sender, GridViewRowEventArgs e)
   {
      GetEventClassification(e);
   }

   protected void ddlEventTypeClassification_OnDataBound(object sender, EventArgs e)
   {
      // Inserted after the bind because binding replaces the items; its value "0" is what
      // LoadEvents treats as no classification.
      ddlEventTypeClassification.Items.Insert(0,
         new ListItem(
            Convert.ToString(GetGlobalResourceObject("SMResources", "ChooseEventTypeText"),
               CultureInfo.CurrentCulture)) { Value = "0" });
      // The bind replaced the items, so the posted event type is chosen again; the classification
      // lists follow it.
      ddlEventTypeClassification.SelectedValue = Request.Form[ddlEventTypeClassification.UniqueID];
      lstAvailableClassifications.DataBind();
      lstAssignedClassifications.DataBind();
   }

   protected void btnAddEventClassification_OnClick(object sender, EventArgs e)
   {
      // Nothing happens when no available item is selected.
      if (lstAvailableClassifications.SelectedIndex >= 0)
      {
         AddEventClassification();
      }
   }

   protected void btnRemoveEventClassification_OnClick(object sender, EventArgs e)
   {
      // Nothing happens when no assigned item is selected.
      if (lstAssignedClassifications.SelectedIndex >= 0)
      {
         RemoveEventClassification();
      }
   }

   protected void btnDeleteEvent_OnClick(object sender, EventArgs e)
   {
      if (grdEvents.SelectedIndex >= 0)
      {
         DeleteEventClassification();
         // Cleared so the next save inserts rather than updating the deleted event.
         grdEvents.SelectedIndex = -1;
      }
      // Rebinds the classification list whether or not a row was deleted, then the events.
      ddlEventTypeClassification.DataBind();
      LoadEvents();
   }

   #region Private Methods

   private void LoadEvents()
   {
      // Value "0" is the placeholder; GetEvents(0) then asks for events of type 0, and the event
      // type inputs are emptied.
      var eventId = ddlEventTypeClassification.SelectedValue;
      if (eventId != "0")
      {
         GetEvents(long.Parse(eventId));
      }
      else
      {
         GetEvents(0);
         txtEventType.Text = "";
         hdnEventType.Value = "";
      }
   }

   private void ClearEventInputs()
   {
      // Index 0 of each list is its first, placeholder item.
      ddlEventArea.SelectedIndex = 0;
      txtEventArea.Text = "";
      hdnEventArea.Value = "";
      ddlEventDefinition.SelectedIndex = 0;
      txtEventDefinition.Text = "";
      hdnEventDefinition.Value = "";
      ddlEventOpenTemplate.SelectedIndex = 0;
      ddlEventUpdateTemplate.SelectedIndex = 0;
      ddlEventCloseTemplate.SelectedIndex = 0;
      ddlEventType2.SelectedIndex = 0;
      // Priority goes back to Low, and SetEventPriority(1) sets its label and 7200 seconds.
      ddlEventPriority.SelectedValue = "1";
      SetEventPriority(1);
   }

   private void GetEvents(long eventTypeId)
   {
      // Passes the maximum item id read in Page_Load along with the event type.
      var list = KEMguiUtil2.GetEventTypeClassificationEvents(eventTypeId, MaximumItemId);
      DataTable dt = new DataTable();

      // Columns added by name only are string columns, so the ids and numbers are held as text.
      dt.Columns.Add("ItemID");
      dt.Columns.Add("Event Name");
      dt.Columns.Add("Area");
      dt.Columns.Add("Definition");
      dt.Columns.Add("Time to Resolve");
      dt.Columns.Add("Priority");
      dt.Columns.Add("Open Template");
      dt.Columns.Add("Update Template");
      dt.Columns.Add("Close Template");

      foreach (var e in list)
      {
         var dr = dt.NewRow();
         dr["ItemID"] = e.Id;
         dr["Event Name"] = e.EventName;
         dr["Area"] = e.EventArea;
         dr["Definition"] = e.EventDefinition;
         dr["Time to Resolve"] = e.TimeToResolveSeconds;
         dr["Priority"] = e.Priority;
         dr["Open Template"] = e.OpenTemplate;
         dr["Update Template"] = e.UpdateTemplate;
         dr["Close Template"] = e.CloseTemplate;
         dt.Rows.Add(dr);
      }

      grdEvents.DataSource = dt;
      // Binding raises grdEvents_OnRowDataBound for each row and grdEvents_OnDataBound once all
      // rows are bound.
      grdEvents.DataBind();
   }

   private void SaveEventClassification()
   {
      var eventTypeClassificationEvents = new JournalEvent.ClassificationEvent();
      // The id is the selected row's key (ItemID).
      eventTypeClassificationEvents.Id = Convert.ToInt64(grdEvents.SelectedValue);
      eventTypeClassificationEvents.EventName = txtEventType.Text.Trim();
      eventTypeClassificationEvents.EventArea = string.IsNullOrEmpty(hdnEventArea.Value) ? (long)0 : long.Parse(hdnEventArea.Value);
      eventTypeClassificationEvents.EventDefinition =
         string.IsNullOrEmpty(hdnEventDefinition.Value) ? (long)0 : long.Parse(hdnEventDefinition.Value);
      // The time box must hold an integer here; an empty one is not given a default as in the
      // insert branch.
      eventTypeClassificationEvents.TimeToResolveSeconds = int.Parse(txtTimeToResolve.Text.Trim());
      eventTypeClassificationEvents.Priority = int.Parse(ddlEventPriority.SelectedValue);

      if (ddlEventOpenTemplate.SelectedIndex > 0)
      {
         eventTypeClassificationEvents.OpenTemplate = long.Parse(ddlEventOpenTemplate.SelectedValue);
      }

      if (ddlEventUpdateTemplate.SelectedIndex > 0)
      {
         eventTypeClassificationEvents.UpdateTemplate = long.Parse(ddlEventUpdateTemplate.SelectedValue);
      }

      if (ddlEventCloseTemplate.SelectedIndex > 0)
      {
         eventTypeClassificationEvents.CloseTemplate = long.Parse(ddlEventCloseTemplate.SelectedValue);
      }

      // Uses the same service client as inserts; unlike the insert, NotificationExclusions is left
      // unset here.
      eventTypeClassificationEvents.UpdateType(JournalEvent.GetV2ServiceClient());

      // The event type is emptied here because ClearEventInputs does not touch it.
      txtEventType.Text = "";
      hdnEventType.Value = "";

      ClearEventInputs();

      LoadEvents();

      grdEvents.SelectedIndex = -1;
   }

   private void GetEventClassification(GridViewRowEventArgs e)
   {
      // Header, footer and pager rows are skipped; only data rows are rewritten.
      if (e.Row.RowType == DataControlRowType.DataRow)
      {
         string columnName;
         var rowId = e.Row.RowIndex;
         string eventTypeId;

         if (ddlEventTypeClassification.SelectedValue != "0")
         {
            eventTypeId = ddlEventTypeClassification.SelectedValue;
         }
         else
         {
            HyperLink eventTypeLink;
            // With no classification chosen the id comes from the row's link; when no grid row is
            // selected the row stays as bound and no query runs.
            if (CheckEventTypeSelected(e, out eventTypeLink, out eventTypeId)) return;

            if (eventTypeLink != null)
               eventTypeLink.Enabled = false;
         }

         // The stored procedure runs once for every data row, with the item maximum, 1 and the
         // event type id; table 1 of the result is read at the grid row's index, so it needs at
         // least as many rows as the grid.
         var ds = SqlHelper.ExecuteDataset(KemUtil.GetConnectionString(), "AMP_KLoad_Admin_EventConfig", MaximumItemId,
            1, long.Parse(eventTypeId));

         rowId = e.Row.RowIndex;
         // Rows whose first column is -1 keep the values GetEvents bound.
         if (int.Parse(ds.Tables[1].Rows[rowId][0].ToString()) != -1)
         {
            // Columns 1 to the last column of table 1 are copied, so the grid needs at least that
            // many columns; hidden grid columns keep their bound text.
            for (var iterator = 1; iterator <= ds.Tables[1].Columns.Count - 1; iterator++)
            {
               if (grdEvents.Columns[iterator].Visible)
               {
                  e.Row.Cells[iterator].Text = ds.Tables[1].Rows[rowId][iterator].ToString();
               }

               // Only the Priority cell (column 5) has its "0", "1", "5" or "9" replaced with the label;
               // the area, definition and template ids keep their values.
               if (iterator != 5) continue;
               if (e.Row.Cells[iterator].Text.Trim() == "0")
               {
                  e.Row.Cells[iterator].Text = "None";
               }
               else if (e.Row.Cells[iterator].Text.Trim() == "1")
               {
                  e.Row.Cells[iterator].Text = "Low priority";
               }
               else if (e.Row.Cells[iterator].Text.Trim() == "5")
               {
                  e.Row.Cells[iterator].Text = "Medium priority";
               }
               else if (e.Row.Cells[iterator].Text.Trim() == "9")
               {
                  e.Row.Cells[iterator].Text = "High priority";
               }
            }

            // Only the selected row fills the edit drop-downs, so they show that row's values rather
            // than the last row bound.
            if (rowId == grdEvents.SelectedIndex)
            {
               // Columns 2 and 3 of table 1 are the area and definition ids.
               var area = ds.Tables[1].Rows[rowId][2].ToString();
               // When the stored value (empty for none) is not among the items, it is put at the top as
               // an item of its own before the value is assigned.
               if (ddlEventArea.Items.FindByValue(area) == null)
               {
                  // Insert with a string makes an item whose text and value are both the id.
                  ddlEventArea.Items.Insert(0, area);
               }
               ddlEventArea.SelectedValue = area;
               var definition = ds.Tables[1].Rows[rowId][3].ToString();
               if (ddlEventDefinition.Items.FindByValue(definition) == null)
               {
                  ddlEventDefinition.Items.Insert(0, definition);
               }
               ddlEventDefinition.SelectedValue = definition;
               // Columns 6, 7 and 8 of table 1 are the open, update and close template ids. A stored id
               // that is not among the items is added after them, as index 0 is the "None" item that a
               // save leaves unset; no template (empty) keeps "None".
               SelectStoredTemplate(ddlEventOpenTemplate, ds.Tables[1].Rows[rowId][6].ToString());
               SelectStoredTemplate(ddlEventUpdateTemplate, ds.Tables[1].Rows[rowId][7].ToString());
               SelectStoredTemplate(ddlEventCloseTemplate, ds.Tables[1].Rows[rowId][8].ToString());
            }

            for (var iterator = 1; iterator + (grdEvents.Columns[1].Visible ? 1 : 0) < grdEvents.Columns.Count; iterator++)
            {
               // When column 1 is visible, every index is shifted by one so that column is
               // skipped, and the loop ends one column earlier so the shifted index stays among the
               // columns. After a removal the counter steps back as in grdEvents_OnDataBound.
               if (grdEvents.Columns[1].Visible)
               {
                  columnName = ((BoundField)grdEvents.Columns[iterator + 1]).DataField;
               }
               else
               {
                  columnName = ((BoundField)grdEvents.Columns[iterator]).DataField;
               }

               if (string.IsNullOrEmpty(columnName))
               {
                  if (grdEvents.Columns[1].Visible)
                  {
                     grdEvents.Columns.RemoveAt(iterator + 1);
                     iterator = iterator - 1;
                  }
                  else
                  {
                     grdEvents.Columns.RemoveAt(iterator);
                     iterator = iterator - 1;
                  }
               }
            }
         }
      }
   }

   /// <summary>Chooses the stored template id in the list, adding it after the "None" item when the list lacks it; empty keeps "None".</summary>
   private static void SelectStoredTemplate(DropDownList templates, string templateId)
   {
      if (templateId != "" && templates.Items.FindByValue(templateId) == null)
         templates.Items.Add(templateId);
      templates.SelectedValue = templateId;
   }

   private bool CheckEventTypeSelected(GridViewRowEventArgs e, out HyperLink eventTypeLink, out string eventTypeId)
   {
      // Cell 2 must hold a HyperLink as its first control or the cast throws. For a NavigateUrl of
      // "page?id=42", IndexOf gives 5 and the substring from 8 is "42".
      eventTypeLink = (HyperLink)e.Row.Cells[2].Controls[0];
      eventTypeId = eventTypeLink.NavigateUrl.Substring(eventTypeLink.NavigateUrl.IndexOf("id=") + 3);
      // These inputs are written for every row bound this way, so after a bind they hold the last
      // such row's cells.
      txtEventType.Text = e.Row.Cells[2].Text;
      txtTimeToResolve.Text = e.Row.Cells[5].Text;
      hdnEventType.Value = eventTypeId;

      // True tells the caller to leave the row as bound.
      if (grdEvents.SelectedIndex == -1)
         return true;
      return false;
   }

   private void AddEventClassification()
   {
      // The list value is the item id; the selected classification value is passed with it as a
      // string.
      var itemId = long.Parse(lstAvailableClassifications.SelectedValue);

      AddRemoveEventTypeClassification.AddEventToEventClassification(KemUtil.GetConnectionString(), ddlEventTypeClassification.SelectedValue, itemId);

      lstAvailableClassifications.SelectedIndex = -1;
      lstAssignedClassifications.SelectedIndex = -1;

      // Rebinding the classification drop-down also rebinds both lists through its data-bound
      // handler before the events reload.
      ddlEventTypeClassification.DataBind();
      LoadEvents();
   }

   private void RemoveEventClassification()
   {
      // The assigned item's value is parsed as int, so it must fit in 32 bits.
      var itemId = int.Parse(lstAssignedClassifications.SelectedValue);

      AddRemoveEventTypeClassification.RemoveEventFromEventClassification(KemUtil.GetConnectionString(), ddlEventTypeClassification.SelectedValue, itemId);

      lstAvailableClassifications.SelectedIndex = -1;
      lstAssignedClassifications.SelectedIndex = -1;

      ddlEventTypeClassification.DataBind();
      LoadEvents();
   }

   private void DeleteEventClassification()
   {
      // The grid's selected key is passed as a string together with the connection string.
      CoreUIProcCalls.DeleteEventType(true, grdEvents.SelectedValue.ToString(), KemUtil.GetConnectionString());
   }

   private void SetEventPriority(int selection)
   {
      // Values other than 1, 5 and 9 leave both boxes unchanged.
      switch (selection)
      {
         case 1:
            txtEventPriority.Text = "Low";
            txtTimeToResolve.Text = "7200";
            break;
         case 5:
            txtEventPriority.Text = "Medium";
            txtTimeToResolve.Text = "7200";
            break;
         case 9:
            txtEventPriority.Text = "High";
            // High gets 3600 seconds (one hour), half the 7200 that Low and Medium get.
            txtTimeToResolve.Text = "3600";
            break;
      }
   }

   #endregion Private Methods
}
