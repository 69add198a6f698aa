using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml;
using System.Data.SqlClient;
using System.Data.SqlTypes;

public partial class AssetMgmt: System.Web.UI.Page
{
    ///<summary>
    ///AssetMgmt.aspx controls
    ///</summary>
    protected System.Web.UI.UpdatePanel upActionBar;
    protected System.Web.UI.WebControls.Button hdnBtnSettings;

    protected AjaxControlToolkit.ModalPopupExtender mpeSettings;

    protected System.Web.UI.WebControls.Button btnDummySettings;

    protected System.Web.UI.WebControls.Panel pnlSettings;
    protected System.Web.UI.WebControls.Label Label9;
    protected System.Web.UI.WebControls.Label Label4;
    protected System.Web.UI.WebControls.ListBox lstAvailableColumns;
    protected System.Web.UI.UpdatePanel upListAvail;
    protected System.Web.UI.WebControls.Button btnAddUserColumn;
    protected System.Web.UI.WebControls.Button btnRemoveUserColumn;
    protected System.Web.UI.UpdatePanel upAddRemoveButtons;
    protected System.Web.UI.WebControls.Label Label6;
    protected System.Web.UI.WebControls.ListBox lstUserColumns;
    protected System.Web.UI.UpdatePanel upUserColumns;
    protected System.Web.UI.WebControls.Button btnMoveUp;
    protected System.Web.UI.WebControls.Button btnMoveDown;
    protected System.Web.UI.UpdatePanel upUpDownButtons;
    protected System.Web.UI.WebControls.Label lblDefaultSortField;
    protected System.Web.UI.WebControls.DropDownList ddlDefaultSortField;
    protected System.Web.UI.WebControls.DropDownList ddlDefaultSortOrder;
    protected System.Web.UI.UpdatePanel upDefaultSortField;
    protected System.Web.UI.WebControls.Label Label17;
    protected System.Web.UI.WebControls.DropDownList ddlDefaultFilters;
    protected System.Web.UI.UpdatePanel upDefaultFilter;
    protected System.Web.UI.WebControls.Label Label31;
    protected System.Web.UI.WebControls.DropDownList ddlDefaultTicketsPerPage;
    protected System.Web.UI.UpdatePanel upDefaultTicketsPerPage;






    #region Events

    protected void Page_Load(object sender, EventArgs e)
    {

    }

    

    #endregion

    #region Settings: Show / Hide popup

    // Shows the portal settings popup
    protected void btnSettings_OnClick(Object sender, EventArgs e)
    {
        // The hidden trigger button is kept hidden by CSS class while the popup opens.
        hdnBtnSettings.CssClass = "hide";
        // The popup is shown from the server during the postback instead of by its target control.
        mpeSettings.Show();
    }

    #endregion

    #region Settings: Columns

    // Moves the selected avail columns to user columns
    protected void btnAddUserColumn_OnClick(object sender, EventArgs e)
    {
        // SelectedIndex is -1 when nothing is selected, so this checks that at least one item is
        // selected.
        if (lstAvailableColumns.SelectedIndex > -1)
        {
            // Add them all
            while (lstAvailableColumns.GetSelectedIndices().Length > 0)
            {
                // Get the index
                int index = lstAvailableColumns.GetSelectedIndices()[0];

                // Does the user columns listbox contain the description field? If so, remove it
                if (lstUserColumns.Items.FindByValue("Description") != null)
                    lstUserColumns.Items.Remove(lstUserColumns.Items.FindByValue("Description")); 

                // Add it to the user columns list box
                lstUserColumns.Items.Add(new ListItem(lstAvailableColumns.Items[index].Text, lstAvailableColumns.Items[index].Value));

                // Remove it from the avail columns list box
                lstAvailableColumns.Items.RemoveAt(index);
            }
        }
    }

    // Removes a user column
    protected void btnRemoveUserColumn_OnClick(object sender, EventArgs e)
    {
        // Nothing is moved unless at least one user column is selected.
        if (lstUserColumns.SelectedIndex > -1)
        {
            while (lstUserColumns.GetSelectedIndices().Length > 0)
            {
                // Get the index
                int index = lstUserColumns.GetSelectedIndices()[0];

                // Add it to the avail columns list box
                lstAvailableColumns.Items.Add(new ListItem(lstUserColumns.Items[index].Text, lstUserColumns.Items[index].Value));

                // Remove it from the user columns list box
                lstUserColumns.Items.RemoveAt(index);
            }
        }
    }

    // Moves a user column up
    protected void btnMoveUp_OnClick(object sender, EventArgs e)
    {
        // Ensure a selection has been made
        int index = lstUserColumns.SelectedIndex;
        // Index 0 is already at the top, and -1 means no selection, so both are skipped.
        if (index > 0)
        {
            ListItem item = lstUserColumns.Items[index];

            // Remove it from the list and then re-insert it on index - 1
            lstUserColumns.Items.RemoveAt(index);
            // Removing first shifts later items up, so index - 1 is the slot just above the old
            // position.
            lstUserColumns.Items.Insert(index - 1, item); 
        }
        
    }

    // Moves a user column down
    protected void btnMoveDown_OnClick(object sender, EventArgs e)
    {
        // Ensure a selection has been made
        int index = lstUserColumns.SelectedIndex;
        // The last item (index Count-1) cannot move down, and -1 means nothing is selected.
        if (index > -1 && index <= lstUserColumns.Items.Count - 2)
        {
            // Create our list item
            ListItem item = lstUserColumns.Items[index];

            // Remove it from the list and then re-insert it on index + 1
            lstUserColumns.Items.RemoveAt(index);
            // After the removal, index + 1 places the item one slot below its old position.
            lstUserColumns.Items.Insert(index + 1, item); 
        }
    }

    #endregion

    #region Settings: Update Controls

    // Updates the available columns control
    private void UpdateControls(string udfstring)
    {    
        // Parse our columns
        List<string> useradd = ParseForUserDefinedFields(udfstring);

        // Clear the items
        lstAvailableColumns.Items.Clear();
        // Both lists are cleared so a rebuild never duplicates items from an earlier postback.
        lstUserColumns.Items.Clear();

        // Add them
        foreach (string item in useradd)
        {
            // Text and value are both the raw field name. Only names not found by
            // GetColumnsListItem go to the user list.
            ListItem li = new ListItem(item, item);

            // Do we find our item? If not, we have the items which are the user columns
            if (GetColumnsListItem().FindByValue(item) == null)
                lstUserColumns.Items.Add(li);
        }

        // Build a comparison list
        List<string> dan = GetColumns();

        // Cycle through the columns and add those items to the Available Columns list box as long as they don't already exist in the UserColumns list box
        foreach (ListItem item in lstUserColumns.Items)
            if (dan.Contains(item.Value))
                dan.Remove(item.Value);

        // Add all of the items to the available columns
        foreach (string item in dan)
        {
            // The available list is the fixed column set minus the user columns, in the order of
            // GetColumns. For example, if user has Domain, the other 13 appear.
            ListItem li = new ListItem(item, item);

            lstAvailableColumns.Items.Add(li);
        }
    }

    // Gets the available columns
    private List<string> GetColumns()
    {
        // Create our available columns
        List<string> _AvailableColumns = new List<string>()
            {    
                "AssetNumber", "Domain", "Type", "Manufacturer", "Model", "SerialNumber", 
                "ProcessorName", "Speed", "OS", "OSServicePack", "OSInstallDate", "Architecture", "Username", "LastScan"
            };

        // Return the available columns
        return _AvailableColumns;
    }

    #endregion 

    #region Settings: Save

    // Opens an XmlDocument based on the page type
    protected XmlDocument LoadDocument(string PageType)
    {

        // Declare our document
        XmlDocument xd = OpenXmlDocument();

        // Look at our page string
        if (PageType.ToUpper().CompareTo("SEARCH") == 0)
        {
            //Hack to remove the save check box (see: Trac #3988)
            XmlNodeList nodeList = xd.GetElementsByTagName("searchSave");
            // Both the null check and the count check must pass before Item(0) is read.
            if (nodeList != null)
            {
                if (nodeList.Count > 0)
                {
                    XmlNode node = nodeList.Item(0);
                    if ( node != null)
                    {
                        // Only the first searchSave node is changed, and it must carry a value
                        // attribute.
                        node.Attributes["value"].Value = "0";
                    }
                }
            }

        }

        // Return it
        return xd;
    }

    // Saves all of the settings we've been given
    protected void SaveSettings()
    {      
        // Create our document
        XmlDocument xd = OpenXmlDocument();

        #region Default Controls
        // Find the sort field
        foreach (XmlNode xmlnode in xd.SelectNodes("//JS_SYNCH/JS_SYNCHPROP[@name='SearchJS.loadState']"))
        {
            // The first argument "0" is the slot tag, and the value written is the text of
            // SearchJS.loadState after the replacement.
            xmlnode.Attributes.GetNamedItem("value").Value = SetValueForControl(xd, "0", xmlnode, "0");

            // A sort field equal to the label text means no choice was made, so the default
            // attribute is cleared.
            if (ddlDefaultSortField.SelectedValue.CompareTo(lblDefaultSortField.Text) == 0)
                xmlnode.Attributes.GetNamedItem("default").Value = "";
            else
                xmlnode.Attributes.GetNamedItem("default").Value = ddlDefaultSortField.SelectedValue;
        }

        // Saved the sort order
        foreach (XmlNode xmlnode in xd.SelectNodes("//JS_SYNCHPROP[@name='SearchSortOrderDefaultValue']")) //Includes a funky thing to handle when data needs to be elsewhere (see: Trac #6899 )
        {
            // This passes the XPath text as the slot tag, where the other calls pass a number
            // string.
            xmlnode.Attributes.GetNamedItem("value").Value = SetValueForControl(xd, "//JS_SYNCHPROP[@name='SearchSortOrderDefaultValue']", xmlnode, ddlDefaultSortOrder.SelectedValue);
        }


        // Finally, save the filters - and any other default controls we might add
        foreach (XmlNode xmlnode in xd.SelectNodes("//JS_SYNCH/JS_SYNCHPROP[@name='SearchFilterList']"))
        {
            // The filter uses slot tag "2".
            xmlnode.Attributes.GetNamedItem("value").Value = SetValueForControl(xd, "2", xmlnode, ddlDefaultFilters.SelectedValue);
        }

        // Save the tickets/page
        foreach (XmlNode xmlnode in xd.SelectNodes("//JS_SYNCH/JS_SYNCHPROP[@name='SearchPageSize']"))
        {
            // The page size uses slot tag "3". The dropdown value is written as text.
            xmlnode.Attributes.GetNamedItem("value").Value = SetValueForControl(xd, "3", xmlnode, ddlDefaultTicketsPerPage.SelectedValue);
        }       

        #endregion

        #region Save Columns

        // Declare our user fields
        string uf = null;
        // Each user column adds one "&field=" pair in list order, for example Domain then OS gives
        // "&field=Domain&field=OS". With no user columns, uf stays null.
        foreach (ListItem item in lstUserColumns.Items)
            uf += "&field=" + item.Value;

        // Save the available columns
        foreach (XmlNode xmlnode in xd.SelectNodes("//JS_SYNCH/JS_SYNCHPROP[@name='SearchDisplayData']"))
            xmlnode.Attributes.GetNamedItem("value").Value = uf;


        // Save the custom columns
        foreach (XmlNode xmlnode in xd.SelectNodes("//JS_SYNCH/JS_SYNCHPROP[@name='CustomSearchDisplayData']"))
            xmlnode.Attributes.GetNamedItem("value").Value = uf;



        #endregion

        #region Save Document
        // Save it
        SaveXmlDocument(xd);
        #endregion

    }

    // Sets the value for the control
    private string SetValueForControl(XmlDocument xd, string which, XmlNode xmlnode, string value)
    {
        // Declare our variable
        string newValue = null;

        // Get the old document
        XmlElement xe = (XmlElement)xd.SelectSingleNode("//JS_SYNCH/JS_SYNCHPROP[@name='SearchJS.newState']");
        // A shallow clone of the SearchJS.newState element keeps its attributes but not its
        // children. That element must exist, or the cast result is null and the next lines throw.
        XmlNode newNode = xe.CloneNode(false);

        // Create our save
        string saveNode = "<SearchJS_1_State_name>" + which + "</SearchJS_1_State_name><SearchJS_2_State_value>" + value;

        // Initialize
        newNode.Attributes.GetNamedItem("type").Value = "BlockCode";
        // Example: which "3" and value "50" give
        // "<SearchJS_1_State_name>3</SearchJS_1_State_name><SearchJS_2_State_value>50". It is
        // stored as the attribute text, not as child elements.
        newNode.Attributes.GetNamedItem("value").Value = saveNode;

        // Replace it
        xmlnode.ParentNode.ReplaceChild(newNode, xmlnode);

        // Get the new value
        return ((XmlElement)xd.SelectSingleNode("//JS_SYNCH/JS_SYNCHPROP[@name='SearchJS.loadState']")).Attributes["value"].Value;
    }
    #endregion

    #region ddlDefaultSortOrder event handling.
    /// <summary>
    /// The body is empty; the selected value is read later in SaveSettings.
    /// </summary>
    protected void ddlDefaultSortOrder_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    #endregion
    #region ddlDefaultSortField event handling.
    /// <summary>
    /// The body is empty; the selected field is compared and saved in SaveSettings.
    /// </summary>
    protected void ddlDefaultSortField_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    #endregion
    #region ddlDefaultFilters event handling.
    /// <summary>
    /// The body is empty; the filter is saved through slot tag "2".
    /// </summary>
    protected void ddlDefaultFilters_OnSelectedIndexChanged(object sender, EventArgs e)
    {
    }
    #endregion
    #region Tickets Per Page dropdown event handling.
    /// <summary>
    /// The body is empty; the page size is saved through slot tag "3".
    /// </summary>
    protected void ddlDefaultTicketsPerPage_OnSelectedIndexChanged(object sender, EventArgs e)
    {
    }
    #endregion




}
