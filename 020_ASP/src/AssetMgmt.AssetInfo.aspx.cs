/*
 * Loads one asset record and fills the asset edit form with it: text boxes, formatted dates,
 * dropdown selections, the photo preview, map links and an embedded insurance panel.
 * PopulateAssetInfo reads the row from the ASSETS table and then works through the fields in a
 * fixed order. The site dropdown is bound and selected before the per-field dropdowns. Each
 * dropdown whose stored value is found in its list is followed by a direct call to a change
 * handler. Values missing from a list are either looked up through SMAsset or GetValueForFieldID
 * and appended as extra items, or replaced by the first item. Hidden fields keep the asset key,
 * the managed system key and the image path on the page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.UI.DataVisualization.Charting;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;
using AjaxControlToolkit;
using System.Linq;

public partial class AssetMgmt : System.Web.UI.Page
{
    #region Page Populate  Methods
    /// <summary>
    /// Fills the edit form from the asset whose key is AssetID. Both reads index Rows[0] without
    /// checking the row count, so an ID that matches nothing throws IndexOutOfRangeException.
    /// Selections are checked with FindByValue against whatever items the dropdowns already hold,
    /// so their earlier data binding decides which branch each field below takes.
    /// </summary>
    private void PopulateAssetInfo(int AssetID)
    {
        AssetManagement.AssetsDataTable myTable = new AssetManagement.AssetsDataTable();
        // The typed table adapter's FillBy loads the asset by key into the strongly typed table,
        // and row first points at that table's first row.
        AssetManagementTableAdapters.AssetsTableAdapter assetadapter = new AssetManagementTableAdapters.AssetsTableAdapter();
        assetadapter.FillBy(myTable, AssetID);
        DataRow row = myTable.Rows[0];

        // A second read of the same asset goes through a parameterised SqlCommand, and row is
        // reassigned to the untyped result. Every column lookup below therefore reads from this
        // second table. The using block closes the connection once the adapter has filled it.
        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT * FROM ASSETS WHERE ASSET_id = @ID", con);
            command.Parameters.AddWithValue("id", AssetID);
            con.Open();
            DataTable t = new DataTable();
            SqlDataAdapter adapter = new SqlDataAdapter(command);
            adapter.Fill(t);
            // This throws IndexOutOfRangeException when the query returns no row for the given ID.
            row = t.Rows[0];
        }

        //Populate dispay asset image
        string assetImage = SMAsset.GetAssetPhoto(AssetID);
        // An empty string from GetAssetPhoto means the asset has no image. Any other value is used
        // directly as the image address.
        if (assetImage != "")
        {
            // The test ignores case and matches ".pdf" anywhere in the path, not only at the end.
            // An image control cannot render a PDF, so a fixed embedded PNG is shown instead,
            // while the link below still opens the real file.
            if (assetImage.ToLower().Contains(".pdf"))
            {
                //display pdf image as picture
                this.imgAssetImage.ImageUrl = "data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAOEAAADhCAMAAAAJbSJIAAAAqFBMVEX///8+ULR0gtAyQJA5TLNmcsAxP43MzMwzSLPPz82hpcNRYbs8Tq/JzedEVrg/UbQiO66tsMwiM4vAw9jy8/nT1OMaLokoP6/i5PLk5e5hbr5LWKZwfs+EkNV9itP5+v1YZrrZ2+XX19Wtscbj4+PX2++Iks+zut9KW7mor9uZodV7hslxfcVrd8I3R59aaLY7SZg1RZo0RaNjbbOHj8CQl8G7vslueLvW9kHYAAADbUlEQVR4nO3d7VbTQBDGcdKGJmtqarWiBTSlFKwKCMjL/d+ZQYxHv5Tunpl5JvD8L4Dp73SWhuVDd3YYY4wxxhhjjDHGGGOMJdWcvBZuhib91/x0XQs3+dygVf/0pV5X4h1+8vMufq3lfVU18EM8mbSvp66ziWj5YHDoZVEXrS8TrxW2RBfv4uu6kvc9Cp0s6re1BvBR6IP4faIodHEWz3JNoYezeK4rdLCo2sKWCF7UXW0h/CzqC9GLaiAEEy2E2EU1EUI/NGyEyEU1EgI/NKyEuLNoJoQtqp0QRTQUgs6ipRBzFk2FkEW1FSKIxkLAoloL7R/gzIXmi2ovtP7QAAiNzyJCaLuoEKEpESO0XFSQ0PBDAyW0W1SY0IyIE1qdRaDQ6CwihTaLChWaPMBhhRZnESw0WFS0UJ8IF6ovqpbw0A1RS7i7vVB5UZWE2UGEUPdDQ0s4jBGqLqqaMOpN1FxULeHF8IcTopZwPIomKi2qljC7Gg0vY36hDgZKRDXhePjQ5cHWVeuzfgn/ELfvOt/tmfD3okY0uu6fMBtfXMUYf/ZPGFcPtzQyCimkEB+FFFKIj0IKKcRHIYUU4qOQwjRhLps/ofBQ02FbDt0XHbZPoUYUig6jUHRYF4WiwygUHdb14oXVVLLKnzAbv5VsvHEWSBj1j+qn/o/tUyiZR6FlFFJIIT4KdYT5G8k83kQ9/+dSCuOiUHRYF4WiwygUHdZFoegwCkWHdT11E/VOMp83UXty8SaKN1EqQssopJBCfBTqCF/ATVQzk6vx+Fz6/J+8KYyLQtFhXRSKDqNQdFgXhaLDHAqzxdF7uY4WG2eBbjEEL6L29jzeYvAmqv83UZOxZJu/p49/AVNIIT4KdYT5h8T6IswX849JzRO+Y7hnT951/PZTmBiFqT+XQgrlojD151LoRriYzZOa9eWZJstTL53igT27iRr1SJjY5isZR8Lkm6h4IP8CppBCB1FIIYX4KKSQQnxKwnNHwnMV4U2Jhv2tPFURTh0JpyrCZcKVkU55vdQRTlP+1adReawjXAUnJ7G8CSsVYVOE2xK/qHl5GwqlryVbFeHuPi+x5fd3odB5C9tCEUJx/ArZ8cNLCFrAnSYURTsB2sMr0Pwy0mWBT21FH2tWywDUheXK5FvWGWOMMcYYY4wxxhiL7hcZlAOWGU7uWgAAAABJRU5ErkJggg==";
            }
            else
                this.imgAssetImage.ImageUrl = assetImage;

            // The hidden field holds the stored path even when the image control shows the
            // embedded preview, so the page keeps the real file location.
            this.hiddenAssetImage.Value = assetImage;

            // The link opens the stored file in a new browser window through client script. The
            // trailing return false stops the link's own navigation.
            lnkAssetImage.Visible = true;
            lnkAssetImage.Attributes.Add("onclick", "window.open('" + assetImage + "');return false;");
            // Update makes the image update panel re-render during a partial postback, so the new
            // image state reaches the browser even when that panel did not trigger the request.
            upAssetImage.Update();
        }
        else
        {
            // With no image, the view link and remove button are hidden and the hidden path is
            // cleared, so the page holds no path for an image the asset does not have.
            this.lnkAssetImage.Visible = false;
            this.btnRemoveAssetImage.Visible = false;
            this.hiddenAssetImage.Value = string.Empty;
            upAssetImage.Update();
        }

        //Populate geospatial information
        double lat = SMAsset.GetAssetLattitude(AssetID);
        double lng = SMAsset.GetAssetLongitude(AssetID);
        // A value of -1 from either coordinate getter skips the map links entirely. The zoom links
        // are then left exactly as they were.
        if (lat != -1 && lng != -1)
        {
            // The three URLs differ only in zoom: 10, 15 and 18, from area view to street level.
            // The doubles are formatted with the invariant culture, so the decimal separator is
            // always a point whatever the page culture.
            string url = "http://maps.googleapis.com/maps/api/staticmap?size=1280x720&maptype=roadmap&markers=color:red%7C" + lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + lng.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&sensor=false&zoom=10";
            string url2 = "http://maps.googleapis.com/maps/api/staticmap?size=1280x720&maptype=roadmap&markers=color:red%7C" + lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + lng.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&sensor=false&zoom=15";
            string url3 = "http://maps.googleapis.com/maps/api/staticmap?size=1280x720&maptype=roadmap&markers=color:red%7C" + lat.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + lng.ToString(System.Globalization.CultureInfo.InvariantCulture) + "&sensor=false&zoom=18";
            // Each zoom link gets a localised label from the resource file and one of the three
            // static map URLs. For example, a point at 51.5, -0.12 gives a first URL ending in
            // markers=color:red%7C51.5,-0.12&sensor=false&zoom=10.
            geoZoom1.Text = Resources.SMResources.Zoom1Text;
            geoZoom1.NavigateUrl = url;
            geoZoom2.Text = Resources.SMResources.Zoom2Text;
            geoZoom2.NavigateUrl = url2;
            geoZoom3.Text = Resources.SMResources.Zoom3Text;
            geoZoom3.NavigateUrl = url3;
        }

        // The first tab is made active, so every load of an asset opens on that tab.
        TabContainer1.ActiveTabIndex = 0;
        // The site list is bound before anything else so the asset's saved site can be looked up
        // in it.
        ddlAssetSite.DataBind();
        // If the saved site is absent from the normally bound list, the list is rebound from the
        // sites assigned to the current user type. Only active assignments are used, and the sites
        // are ordered by name.
        if (ddlAssetSite.Items.FindByValue(row["Site_ID"].ToString()) == null)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand(@"SELECT S.Name, A.FK_Site_ID FROM Access_Assignment A LEFT JOIN Sites S ON A.FK_Site_ID = S.Site_ID WHERE A.FK_User_Type = (SELECT Pk_User_Type FROM SMUser_Types WHERE User_Type = @userType) AND A.isActive = 'True' ORDER BY S.Name ASC", conn);
                // The user type comes from session state. ToString throws NullReferenceException
                // when the session holds no User_Type entry.
                cmd.Parameters.AddWithValue("userType", Session["User_Type"].ToString());
                conn.Open();
                DataTable table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                // Each item shows the site name and carries the site key as its value. The LEFT
                // JOIN gives a null name for an assignment whose site row does not exist.
                ddlAssetSite.DataSource = table;
                ddlAssetSite.DataTextField = "Name";
                ddlAssetSite.DataValueField = "FK_Site_ID";
                ddlAssetSite.DataBind();
            }
        }

        // Setting SelectedValue throws ArgumentOutOfRangeException if the site key is still not in
        // the list after the rebind.
        ddlAssetSite.SelectedValue = row["Site_ID"].ToString();
        // The site change handler is called directly with a null sender and null arguments, so its
        // site-change work also runs on load. Because both arguments are null here, that handler
        // cannot rely on either of them.
        ddlAssetSite_SelectedIndexChanged(null, null);
        // The top labels repeat the selected site name and the asset name above the tabs.
        lblEditAssetTopSiteName.Text = ddlAssetSite.SelectedItem.Text;

        // The hidden fields take the asset key and managed system key from the row, not from the
        // AssetID argument.
        hdnAsset_ID.Value = row["Asset_ID"].ToString();
        hdnManagedSystem_ID.Value = row["ManagedSystem_ID"].ToString();
        txtAssetNumber.Text = row["AssetNumber"].ToString();
        txtAssetName.Text = row["MachineName"].ToString();
        lblEditAssetTopAssetName.Text = txtAssetName.Text;
        txtAssetDescription.Text = row["AssetDescription"].ToString();
        txtAssetInventoryNum.Text = row["Inventory_Number"].ToString();

        // ToString on a NULL column gives an empty string, so this test catches both DBNull and a
        // blank value. Dates are written with ToShortDateString, so the displayed format follows
        // the culture of the request thread.
        if (row["AssetDate_Installed"].ToString() != string.Empty)
        {
            txtAssetDateInstalled.Text = Convert.ToDateTime(row["AssetDate_Installed"]).ToShortDateString();

        }
        else
        {
            // Clearing the box removes any text it already held when the column has no date.
            txtAssetDateInstalled.Text = string.Empty;
        }

        txtAssetSerialNum.Text = row["Serial_Number"].ToString();
        txtAssetBarcode.Text = row["Bar_Code"].ToString();

        // The last-inventoried date follows the same NULL-to-empty rule and short date format as
        // the install date.
        if (row["LastInventoried"].ToString() != string.Empty)
        {
            txtAssetLastInventoried.Text = Convert.ToDateTime(row["LastInventoried"]).ToShortDateString();
        }
        else
        {
            txtAssetLastInventoried.Text = string.Empty;
        }

        // The retired date is handled the same way as the install date.
        if (row["RetiredDate"].ToString() != string.Empty)
        {
            txtAssetRetiredDate.Text = Convert.ToDateTime(row["RetiredDate"]).ToShortDateString();
        }
        else
        {
            txtAssetRetiredDate.Text = string.Empty;
        }

        // Plain text columns are copied through ToString, so a NULL column shows as an empty box.
        txtAssetPrimaryMacAddress.Text = row["MACAddress"].ToString();
        txtIPAddress.Text = row["IPAddress"].ToString();
        txtAssetNotes.Text = row["Asset_Notes"].ToString();
        // This is the pattern for key-based dropdowns used by most fields below. When the stored
        // key is in the list, it is selected and the shared field handler runs with this dropdown
        // as sender. Otherwise the display text is fetched by key, appended as a new item and
        // selected, and no handler is called. A NULL key selects the first item and disables the
        // matching remove button.
        if (row["Manufacturer_ID"].ToString() != string.Empty)
        {
            if (ddlAssetManufacturer.Items.FindByValue(row["Manufacturer_ID"].ToString()) != null)
            {
                this.ddlAssetManufacturer.SelectedValue = row["Manufacturer_ID"].ToString();
                // Passing the dropdown as sender lets the shared handler tell which field it is
                // handling.
                this.ddlAssetField_SelectedIndexChanged(this.ddlAssetManufacturer, new EventArgs());
            }
            else
            {
                // Convert.ToInt32 throws FormatException if the stored key is not a whole number.
                // The appended item keeps the raw key as its value, so the selected value still
                // equals the stored key.
                string assetOption = SMAsset.GetAssetManufacturer(Convert.ToInt32(row["Manufacturer_ID"].ToString()));
                ListItem li = new ListItem(assetOption, row["Manufacturer_ID"].ToString());
                ddlAssetManufacturer.Items.Add(li);
                ddlAssetManufacturer.SelectedValue = row["Manufacturer_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetManufacturer.SelectedIndex = 0;
            btnRemoveManufacturer.Enabled = false;
        }

        // Machine model follows the same select-or-append pattern, fetching its label through
        // GetAssetMachineModel.
        if (row["Machine_Model_ID"].ToString() != string.Empty)
        {
            if (ddlAssetMachineModel.Items.FindByValue(row["Machine_Model_ID"].ToString()) != null)
            {
                this.ddlAssetMachineModel.SelectedValue = row["Machine_Model_ID"].ToString();
                this.ddlAssetField_SelectedIndexChanged(this.ddlAssetMachineModel, new EventArgs());
            }
            else
            {
                string assetOption = SMAsset.GetAssetMachineModel(Convert.ToInt32(row["Machine_Model_ID"].ToString()));
                ListItem li = new ListItem(assetOption, row["Machine_Model_ID"].ToString());
                ddlAssetMachineModel.Items.Add(li);
                ddlAssetMachineModel.SelectedValue = row["Machine_Model_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetMachineModel.SelectedIndex = 0;
            btnRemoveMachineModel.Enabled = false;
        }

        // Department uses the same pattern with GetAssetDepartment.
        if (row["Department_ID"].ToString() != string.Empty)
        {
            if (ddlAssetDepartment.Items.FindByValue(row["Department_ID"].ToString()) != null)
            {
                this.ddlAssetDepartment.SelectedValue = row["Department_ID"].ToString();
                this.ddlAssetField_SelectedIndexChanged(this.ddlAssetDepartment, new EventArgs());
            }
            else
            {
                string assetOption = SMAsset.GetAssetDepartment(Convert.ToInt32(row["Department_ID"].ToString()));
                ListItem li = new ListItem(assetOption, row["Department_ID"].ToString());
                ddlAssetDepartment.Items.Add(li);
                ddlAssetDepartment.SelectedValue = row["Department_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetDepartment.SelectedIndex = 0;
            btnRemoveDept.Enabled = false;
        }

        // Classification uses the same pattern with GetAssetClassification.
        if (row["Classification_ID"].ToString() != string.Empty)
        {
            if (ddlAssetClassification.Items.FindByValue(row["Classification_ID"].ToString()) != null)
            {
                this.ddlAssetClassification.SelectedValue = row["Classification_ID"].ToString();
                this.ddlAssetField_SelectedIndexChanged(this.ddlAssetClassification, new EventArgs());
            }
            else
            {
                string assetOption = SMAsset.GetAssetClassification(Convert.ToInt32(row["Classification_ID"].ToString()));
                ListItem li = new ListItem(assetOption, row["Classification_ID"].ToString());
                ddlAssetClassification.Items.Add(li);
                ddlAssetClassification.SelectedValue = row["Classification_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetClassification.SelectedIndex = 0;
            btnRemoveClassification.Enabled = false;
        }

        // Owner items carry texts as their values, not keys. The stored key is therefore first
        // turned into its text through GetValueForFieldID, and that text is matched against the
        // item values.
        if (row["Owner_ID"].ToString() != string.Empty)
        {
            string ownerText = GetValueForFieldID(Convert.ToInt32(row["Owner_ID"]), AssetDDLFields.OWNER);
            // An exact value match is tried first. The loop then retries ignoring case, so a
            // stored text "admin" still selects an item whose value is "Admin".
            if (ddlAssetOwner.Items.FindByValue(ownerText) != null)
            {
                this.ddlAssetOwner.SelectedValue = ownerText;
            }
            else
            {
                bool found = false;
                foreach (ListItem li in ddlAssetOwner.Items)
                {
                    if (li.Value.ToLower() == ownerText.ToLower())
                    {
                        // ClearSelection drops any earlier selection before the matched value is
                        // set.
                        ddlAssetOwner.ClearSelection();
                        ddlAssetOwner.SelectedValue = li.Value;
                        found = true;
                        break;
                    }
                }

                // An owner text with no matching item is not added to the list. The first item is
                // selected instead and the remove button is disabled.
                if (!found)
                {
                    this.ddlAssetOwner.SelectedIndex = 0;
                    btnRemoveOwner.Enabled = false;
                }

            }
            // The handler runs for every non-empty owner key, including the fallback to the first
            // item.
            this.ddlAssetField_SelectedIndexChanged(this.ddlAssetOwner, new EventArgs());
        }
        else
        {
            this.ddlAssetOwner.SelectedIndex = 0;
            btnRemoveOwner.Enabled = false;
        }

        if (row["Location_ID"].ToString() != string.Empty)
        {
            // Location uses the same text matching as owner, but an unmatched text is appended to
            // the list rather than dropped.
            string locationText = GetValueForFieldID(Convert.ToInt32(row["Location_ID"]), AssetDDLFields.LOCATION);
            if (ddlAssetLocation.Items.FindByValue(locationText) != null)
            {
                this.ddlAssetLocation.SelectedValue = locationText;
            }
            else
            {
                bool found = false;
                foreach (ListItem li in ddlAssetLocation.Items)
                {
                    if (li.Value.ToLower() == locationText.ToLower())
                    {
                        ddlAssetLocation.ClearSelection();
                        ddlAssetLocation.SelectedValue = li.Value;
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    //check to see if the items holder contains "none" item
                    if (ddlAssetLocation.Items.Count == 0) ddlAssetLocation.Items.Insert(0, new ListItem(Resources.SMResources.AssetManagementDDLItemNone, "-1"));
                    // The location text is both the label and the value of the new item. If the
                    // None item was just inserted into an empty list, the new item lands at index
                    // 1. FindByText then selects the first item carrying that text.
                    ddlAssetLocation.Items.Add(new ListItem(locationText, locationText));
                    ddlAssetLocation.Items.FindByText(locationText).Selected = true;
                    // A location that had to be appended has its remove button disabled.
                    btnRemoveLocation.Enabled = false;
                }


            }
            this.ddlAssetField_SelectedIndexChanged(this.ddlAssetLocation, new EventArgs());
        }
        else
        {
            this.ddlAssetLocation.SelectedIndex = 0;
            btnRemoveLocation.Enabled = false;
        }

        if (row["RoomNumber_ID"].ToString() != string.Empty)
        {
            // Room number uses the same text matching, but an unmatched text is dropped. The list
            // falls back to its first item, after a None item with value -1 is added if the list
            // was empty.
            string roomNumberText = GetValueForFieldID(Convert.ToInt32(row["RoomNumber_ID"]), AssetDDLFields.ROOMNUMBER);
            if (ddlAssetRoomNumber.Items.FindByValue(roomNumberText) != null)
            {
                this.ddlAssetRoomNumber.SelectedValue = roomNumberText;
            }
            else
            {
                bool found = false;
                foreach (ListItem li in ddlAssetRoomNumber.Items)
                {
                    if (li.Value.ToLower() == roomNumberText.ToLower())
                    {
                        ddlAssetRoomNumber.ClearSelection();
                        ddlAssetRoomNumber.SelectedValue = li.Value;
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    //check to see if the items holder contains "none" item
                    if (ddlAssetRoomNumber.Items.Count == 0) ddlAssetRoomNumber.Items.Add(new ListItem(Resources.SMResources.AssetManagementDDLItemNone, "-1"));
                    ddlAssetRoomNumber.SelectedIndex = 0;
                    btnRemoveRoomNumber.Enabled = false;
                }

            }
            this.ddlAssetField_SelectedIndexChanged(this.ddlAssetRoomNumber, new EventArgs());
        }
        else
        {
            this.ddlAssetRoomNumber.SelectedIndex = 0;
            btnRemoveRoomNumber.Enabled = false;
        }

        if (row["AssetFunction_ID"].ToString() != string.Empty)
        {
            // GetValueForFieldID supplies the function's text, and the matching below works on
            // that text rather than on the key.
            string assetFunctionText = GetValueForFieldID(Convert.ToInt32(row["AssetFunction_ID"]), AssetDDLFields.FUNCTION);

            // An empty text is replaced by the localised ungrouped label, so an ID whose text is
            // empty is matched against that label instead.
            if (assetFunctionText.Equals("", StringComparison.CurrentCultureIgnoreCase))
                assetFunctionText = Resources.SMResources.UngroupedText;

            if (ddlAssetFunction.Items.FindByValue(assetFunctionText) != null)
            {
                this.ddlAssetFunction.SelectedValue = assetFunctionText;
            }
            else
            {
                bool found = false;
                foreach (ListItem li in ddlAssetFunction.Items)
                {
                    if (li.Value.ToLower() == assetFunctionText.ToLower())
                    {
                        ddlAssetFunction.ClearSelection();
                        ddlAssetFunction.SelectedValue = li.Value;
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    //check to see if the items holder contains "none" item
                    if (ddlAssetFunction.Items.Count == 0) ddlAssetFunction.Items.Add(new ListItem(Resources.SMResources.AssetManagementDDLItemNone, "-1"));
                    // Like location, an unmatched function text is appended with the text as both
                    // label and value, then selected by its text.
                    ddlAssetFunction.Items.Add(new ListItem(assetFunctionText, assetFunctionText));
                    ddlAssetFunction.Items.FindByText(assetFunctionText).Selected = true;
                    btnRemoveFunction.Enabled = false;
                }

            }
            this.ddlAssetField_SelectedIndexChanged(this.ddlAssetLocation, new EventArgs());
        }
        else
        {
            //check to see if the items holder contains "none" item
            if (ddlAssetFunction.Items.Count == 0) ddlAssetFunction.Items.Add(new ListItem(Resources.SMResources.AssetManagementDDLItemNone, "-1"));
            // Because the None item is added to an empty list first, index 0 always exists for
            // this selection.
            this.ddlAssetFunction.SelectedIndex = 0;
            btnRemoveFunction.Enabled = false;

        }

        // Status goes back to the key-based select-or-append pattern, using GetAssetStatus for the
        // label.
        if (row["Status_ID"].ToString() != string.Empty)
        {
            if (ddlAssetStatus.Items.FindByValue(row["Status_ID"].ToString()) != null)
            {
                this.ddlAssetStatus.SelectedValue = row["Status_ID"].ToString();
                this.ddlAssetField_SelectedIndexChanged(this.ddlAssetStatus, new EventArgs());
            }
            else
            {
                string assetOption = SMAsset.GetAssetStatus(Convert.ToInt32(row["Status_ID"].ToString()));
                ListItem li = new ListItem(assetOption, row["Status_ID"].ToString());
                ddlAssetStatus.Items.Add(li);
                ddlAssetStatus.SelectedValue = row["Status_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetStatus.SelectedIndex = 0;
            btnRemoveStatus.Enabled = false;
        }

        // Value, purchase order and fiscal year are shown as the raw column text. Numeric columns
        // are formatted in the current culture.
        txtAssetValue.Text = row["Asset_Value"].ToString();
        txtAssetPurchaseOrder.Text = row["Purchase_Order"].ToString();
        txtFiscalYear.Text = row["Fiscal_Year"].ToString();

        // Vendor uses the key-based pattern with GetAssetVendor.
        if (row["Vendor_ID"].ToString() != string.Empty)
        {
            if (ddlAssetVendor.Items.FindByValue(row["Vendor_ID"].ToString()) != null)
            {
                this.ddlAssetVendor.SelectedValue = row["Vendor_ID"].ToString();
                this.ddlAssetField_SelectedIndexChanged(this.ddlAssetVendor, new EventArgs());
            }
            else
            {
                string assetOption = SMAsset.GetAssetVendor(Convert.ToInt32(row["Vendor_ID"].ToString()));
                ListItem li = new ListItem(assetOption, row["Vendor_ID"].ToString());
                ddlAssetVendor.Items.Add(li);
                ddlAssetVendor.SelectedValue = row["Vendor_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetVendor.SelectedIndex = 0;
            btnRemoveVendor.Enabled = false;
        }

        // The vendor web link uses the same pattern, taking its label from GetVendorWebLink.
        if (row["Vendor_Web_Link_ID"].ToString() != string.Empty)
        {
            if (ddlAssetVendor_Web_Link.Items.FindByValue(row["Vendor_Web_Link_ID"].ToString()) != null)
            {
                this.ddlAssetVendor_Web_Link.SelectedValue = row["Vendor_Web_Link_ID"].ToString();
                this.ddlAssetField_SelectedIndexChanged(this.ddlAssetVendor_Web_Link, new EventArgs());
            }
            else
            {
                string assetOption = SMAsset.GetVendorWebLink(Convert.ToInt32(row["Vendor_Web_Link_ID"].ToString()));
                ListItem li = new ListItem(assetOption, row["Vendor_Web_Link_ID"].ToString());
                ddlAssetVendor_Web_Link.Items.Add(li);
                ddlAssetVendor_Web_Link.SelectedValue = row["Vendor_Web_Link_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetVendor_Web_Link.SelectedIndex = 0;
            btnRemoveVendor_Web_Link.Enabled = false;
        }
        // Vendor contact name, email and phone are copied as plain text.
        txtAssetVendorContactName.Text = row["Vendor_ContactName"].ToString();
        txtAssetVendorContactEmail.Text = row["Vendor_ContactEmail"].ToString();
        txtAssetVendorContactPhone.Text = row["Vendor_ContactTel"].ToString();

        // Warranty months uses the key-based pattern. The lookup result is converted with ToString
        // before it becomes the item label.
        if (row["Warranty_Months_ID"].ToString() != string.Empty)
        {
            if (ddlAssetWarranty_Months.Items.FindByValue(row["Warranty_Months_ID"].ToString()) != null)
            {
                this.ddlAssetWarranty_Months.SelectedValue = row["Warranty_Months_ID"].ToString();
                this.ddlAssetField_SelectedIndexChanged(this.ddlAssetWarranty_Months, new EventArgs());
            }
            else
            {
                string assetOption = SMAsset.GetAssetWarrantyMonths(Convert.ToInt32(row["Warranty_Months_ID"].ToString())).ToString();
                ListItem li = new ListItem(assetOption, row["Warranty_Months_ID"].ToString());
                ddlAssetWarranty_Months.Items.Add(li);
                ddlAssetWarranty_Months.SelectedValue = row["Warranty_Months_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetWarranty_Months.SelectedIndex = 0;
            btnRemoveWarranty_Months.Enabled = false;
        }
        // The warranty expiry date follows the same NULL-to-empty rule and short date format as
        // the other dates.
        if (row["Warranty_Exp_Date"].ToString() != string.Empty)
        {
            txtAssetWarrantyExpDate.Text = Convert.ToDateTime(row["Warranty_Exp_Date"]).ToShortDateString();
        }
        else
        {
            txtAssetWarrantyExpDate.Text = string.Empty;
        }
        txtAssetSalvageValue.Text = row["Salvage_Value"].ToString();
        // The removal date is formatted the same way.
        if (row["Asset_Date_Removed"].ToString() != string.Empty)
        {
            txtAssetDateRemoved.Text = Convert.ToDateTime(row["Asset_Date_Removed"]).ToShortDateString();
        }
        else
        {
            txtAssetDateRemoved.Text = string.Empty;
        }

        // Lease term uses the key-based pattern, with its label from GetAssetTranslatedLeaseTerm.
        if (row["Lease_Term_ID"].ToString() != string.Empty)
        {
            if (ddlAssetLease_Term.Items.FindByValue(row["Lease_Term_ID"].ToString()) != null)
            {
                this.ddlAssetLease_Term.SelectedValue = row["Lease_Term_ID"].ToString();
                this.ddlAssetField_SelectedIndexChanged(this.ddlAssetLease_Term, new EventArgs());
            }
            else
            {
                string assetOption = SMAsset.GetAssetTranslatedLeaseTerm(Convert.ToInt32(row["Lease_Term_ID"].ToString()));
                ListItem li = new ListItem(assetOption, row["Lease_Term_ID"].ToString());
                ddlAssetLease_Term.Items.Add(li);
                ddlAssetLease_Term.SelectedValue = row["Lease_Term_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetLease_Term.SelectedIndex = 0;
            btnRemoveLease_Term.Enabled = false;
        }

        txtAssetLeaseCost.Text = row["Lease_Cost"].ToString();
        // Lease start and end dates each follow the NULL-to-empty rule and short date format.
        if (row["Lease_Start_Date"].ToString() != string.Empty)
        {
            txtAssetLeaseStartDate.Text = Convert.ToDateTime(row["Lease_Start_Date"]).ToShortDateString();
        }
        else
        {
            txtAssetLeaseStartDate.Text = string.Empty;
        }

        if (row["Lease_End_Date"].ToString() != string.Empty)
        {
            txtAssetLeaseEndDate.Text = Convert.ToDateTime(row["Lease_End_Date"]).ToShortDateString();
        }
        else
        {
            txtAssetLeaseEndDate.Text = string.Empty;
        }
        txtAssetReplaceWith.Text = row["Replace_With"].ToString();

        // Life cycle months uses the key-based pattern with GetAssetLifeCycleMonths.
        if (row["Life_Cycle_Months_ID"].ToString() != string.Empty)
        {
            if (ddlAssetLife_Cycle_Months.Items.FindByValue(row["Life_Cycle_Months_ID"].ToString()) != null)
            {
                this.ddlAssetLife_Cycle_Months.SelectedValue = row["Life_Cycle_Months_ID"].ToString();
                this.ddlAssetField_SelectedIndexChanged(this.ddlAssetLife_Cycle_Months, new EventArgs());
            }
            else
            {
                string assetOption = SMAsset.GetAssetLifeCycleMonths(Convert.ToInt32(row["Life_Cycle_Months_ID"].ToString()));
                ListItem li = new ListItem(assetOption, row["Life_Cycle_Months_ID"].ToString());
                ddlAssetLife_Cycle_Months.Items.Add(li);
                ddlAssetLife_Cycle_Months.SelectedValue = row["Life_Cycle_Months_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetLife_Cycle_Months.SelectedIndex = 0;
            btnRemoveLife_Cycle_Months.Enabled = false;
        }
        // The scheduled replacement date is formatted like the other dates.
        if (row["Scheduled_Replacement_Date"].ToString() != string.Empty)
        {
            txtAssetReplacementDate.Text = Convert.ToDateTime(row["Scheduled_Replacement_Date"]).ToShortDateString();

        }
        else
        {
            txtAssetReplacementDate.Text = string.Empty;
        }
        txtAssetReplacementCost.Text = row["Replacement_Cost"].ToString();

        // Depreciation method, service contract number and service contract vendor use the
        // key-based pattern. When the key is found, though, they call
        // ddlLimit_SelectedIndexChanged instead of the shared field handler.
        if (row["DepreciationMethod_ID"].ToString() != string.Empty)
        {
            if (ddlAssetDepreciationMethod.Items.FindByValue(row["DepreciationMethod_ID"].ToString()) != null)
            {
                this.ddlAssetDepreciationMethod.SelectedValue = row["DepreciationMethod_ID"].ToString();
                this.ddlLimit_SelectedIndexChanged(this.ddlAssetDepreciationMethod, new EventArgs());
            }
            else
            {
                string assetOption = SMAsset.GetAssetDepreciationMethod(Convert.ToInt32(row["DepreciationMethod_ID"].ToString()));
                ListItem li = new ListItem(assetOption, row["DepreciationMethod_ID"].ToString());
                ddlAssetDepreciationMethod.Items.Add(li);
                ddlAssetDepreciationMethod.SelectedValue = row["DepreciationMethod_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetDepreciationMethod.SelectedIndex = 0;
            btnRemoveDeprMethod.Enabled = false;
        }

        // Monthly and annual depreciation are read from their stored columns and are not computed
        // here.
        txtAssetMonthlyDepreciation.Text = row["Monthly_Depreciation"].ToString();
        txtAssetAnnualDepreciation.Text = row["Annual_Depreciation"].ToString();
        txtAssetFinancialNotes.Text = row["Financial_Notes"].ToString();

        // Financial grant uses the key-based pattern with the shared field handler.
        if (row["FinancialGrant_ID"].ToString() != string.Empty)
        {
            if (ddlAssetFinancialGrant.Items.FindByValue(row["FinancialGrant_ID"].ToString()) != null)
            {
                this.ddlAssetFinancialGrant.SelectedValue = row["FinancialGrant_ID"].ToString();
                this.ddlAssetField_SelectedIndexChanged(this.ddlAssetFinancialGrant, new EventArgs());
            }
            else
            {
                string assetOption = SMAsset.GetAssetFinancialGrant(Convert.ToInt32(row["FinancialGrant_ID"].ToString()));
                ListItem li = new ListItem(assetOption, row["FinancialGrant_ID"].ToString());
                ddlAssetFinancialGrant.Items.Add(li);
                ddlAssetFinancialGrant.SelectedValue = row["FinancialGrant_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetFinancialGrant.SelectedIndex = 0;
            btnRemoveFinancialGrant.Enabled = false;
        }

        // The service contract number runs the limit handler when its key is found in the list.
        if (row["Service_Contract_No_ID"].ToString() != string.Empty)
        {
            if (ddlAssetService_Contract_No.Items.FindByValue(row["Service_Contract_No_ID"].ToString()) != null)
            {
                this.ddlAssetService_Contract_No.SelectedValue = row["Service_Contract_No_ID"].ToString();
                this.ddlLimit_SelectedIndexChanged(this.ddlAssetService_Contract_No, new EventArgs());
            }
            else
            {
                string assetOption = SMAsset.GetAssetServiceContractNo(Convert.ToInt32(row["Service_Contract_No_ID"].ToString()));
                ListItem li = new ListItem(assetOption, row["Service_Contract_No_ID"].ToString());
                ddlAssetService_Contract_No.Items.Add(li);
                ddlAssetService_Contract_No.SelectedValue = row["Service_Contract_No_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetService_Contract_No.SelectedIndex = 0;
            btnRemoveService_Contract_No.Enabled = false;
        }

        // The service contract vendor also runs the limit handler when its key is found.
        if (row["Service_Contract_Vendor_ID"].ToString() != string.Empty)
        {
            if (ddlAssetService_Contract_Vendor.Items.FindByValue(row["Service_Contract_Vendor_ID"].ToString()) != null)
            {
                this.ddlAssetService_Contract_Vendor.SelectedValue = row["Service_Contract_Vendor_ID"].ToString();
                this.ddlLimit_SelectedIndexChanged(this.ddlAssetService_Contract_Vendor, new EventArgs());
            }
            else
            {
                string assetOption = SMAsset.GetAssetServiceContractVendor(Convert.ToInt32(row["Service_Contract_Vendor_ID"].ToString()));
                ListItem li = new ListItem(assetOption, row["Service_Contract_Vendor_ID"].ToString());
                ddlAssetService_Contract_Vendor.Items.Add(li);
                ddlAssetService_Contract_Vendor.SelectedValue = row["Service_Contract_Vendor_ID"].ToString();
            }
        }
        else
        {
            this.ddlAssetService_Contract_Vendor.SelectedIndex = 0;
            btnRemoveService_Contract_Vendor.Enabled = false;
        }

        // The first and second service contract contacts are copied as plain text, three fields
        // each.
        txtAssetServiceContractContact1Name.Text = row["Service_Contract_Contact1_Name"].ToString();
        txtAssetServiceContractContact1Email.Text = row["Service_Contract_Contact1_Email"].ToString();
        txtAssetServiceContractContact1Tel.Text = row["Service_Contract_Contact1_Phone"].ToString();

        txtAssetServiceContractContact2Name.Text = row["Service_Contract_Contact2_Name"].ToString();
        txtAssetServiceContractContact2Email.Text = row["Service_Contract_Contact2_Email"].ToString();
        txtAssetServiceContractContact2Tel.Text = row["Service_Contract_Contact2_Phone"].ToString();
        // Service contract start and end dates follow the same NULL-to-empty rule and short date
        // format.
        if (row["Service_Contract_Start"].ToString() != string.Empty)
        {
            txtAssetServiceContractStartDate.Text = Convert.ToDateTime(row["Service_Contract_Start"]).ToShortDateString();
        }
        else
        {
            txtAssetServiceContractStartDate.Text = string.Empty;
        }
        if (row["Service_Contract_End"].ToString() != string.Empty)
        {
            txtAssetServiceContractEndDate.Text = Convert.ToDateTime(row["Service_Contract_End"]).ToShortDateString();
        }
        else
        {
            txtAssetServiceContractEndDate.Text = string.Empty;
        }

        // Service history and notes are copied as plain text.
        txtAssetServiceHistory.Text = row["Service_History"].ToString();
        txtAssetServiceNotes.Text = row["Service_Notes"].ToString();

        //service
        txtDeviceURL.Text = row["DeviceURL"].ToString();

        //insurance
        litInsurance.Text = "<div style='background: transparent url(images/ajax-loader.gif) no-repeat; background-position:center center;'><object id='panelcontentobject' style='width:100%' name='foo' type='text/html' height='600' data='administration/_policies.aspx?assetid=" + AssetID + "'></object></div>";
    }
    #endregion
}
