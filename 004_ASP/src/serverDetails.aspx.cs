/*
 * Serves a ticket page. It lists the assets linked to a ticket, fills asset and policy fields from
 * the last of them, and, on a hidden-button postback, shows details for the device tied to the
 * ticket's asset. Device lookup tries the ManagedSystem_ID column on Assets first, then the MDM
 * assignment table, then the Chrome assignment table. The first hit picks which renderer fills the
 * tab panels. Every method writes straight into server controls and update panels, building HTML
 * strings with HtmlText for field values, and the remote console links are reset on every device
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using MDM.Device;


public partial class Ticketing_ticketDetails : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilds the associated-assets list box from AssetTicketAssign and marks every added item as
    /// selected. AssetID is left holding the last row read, so the detail text boxes and policy
    /// panel describe only that last asset. With no rows it stays -1, and neither the text boxes,
    /// the policy literal nor upInsurancePolicy are touched.
    /// </summary>
    protected void PopulateTicketAssets(int PK_Ticket)
    {
        // Clearing the selection and the items first keeps entries from an earlier ticket out of
        // the list on a later postback.
        lbTicket_AssociatedAssets.ClearSelection();
        lbTicket_AssociatedAssets.Items.Clear();
        int AssetID = -1;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // PK_Ticket is an int, so the concatenated SQL holds only digits, for example "...
            // WHERE PK_Ticket = 42".
            SqlCommand cmd = new SqlCommand("SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = " + PK_Ticket, conn);
            conn.Open();

            SqlDataReader myReader = cmd.ExecuteReader();
            while (myReader.Read())
            {
                AssetID = myReader.GetInt32(0);
                // The display text comes from SMAsset.GetAssetName and the item value is the asset
                // id as a string.
                ListItem li = new ListItem(SMAsset.GetAssetName(AssetID), AssetID.ToString());
                lbTicket_AssociatedAssets.Items.Add(li);
                li.Selected = true;
            }
            // Closing here releases the open reader, so the same connection object can be reopened
            // for each query that follows.
            conn.Close();

            // The -1 sentinel set above marks that the first query returned no rows.
            if (AssetID != -1)
            {
                SqlCommand cmd2 = new SqlCommand("SELECT machinename, assetdescription, assetnumber, o.Owner, l.location, asset_notes, financial_notes, service_notes, ipaddress, " +
                    "serial_number FROM ASSETS LEFT JOIN AssetOwner o ON o.Owner_ID = Assets.Owner_ID LEFT JOIN AssetLocation l on L.Location_ID = Assets.Location_ID WHERE ASSET_ID = @assetid", conn);
                cmd2.Parameters.AddWithValue("assetid", AssetID);
                conn.Open();
                SqlDataReader myReader2 = cmd2.ExecuteReader();
                // If the LEFT JOINs produce more than one row for the asset, each row overwrites
                // the boxes and the last row wins; a missing owner or location shows as an empty
                // string.
                while (myReader2.Read())
                {
                    txtTicket_AssetName.Text = myReader2["machinename"].ToString();
                    txtTicket_AssetNotes.Text = myReader2["asset_notes"].ToString();
                    txtTicket_AssetNumber.Text = myReader2["assetnumber"].ToString();
                    txtTicket_AssetIP.Text = myReader2["ipaddress"].ToString();
                    txtTicket_SerialNumber.Text = myReader2["serial_number"].ToString();
                    txtTicket_ServiceNotes.Text = myReader2["service_notes"].ToString();
                    txtTicket_Description.Text = myReader2["assetdescription"].ToString();
                    txtTicket_FinanceNotes.Text = myReader2["financial_notes"].ToString();
                    txtTicket_Location.Text = myReader2["location"].ToString();
                    txtTicket_Owner.Text = myReader2["owner"].ToString();
                }
                conn.Close();

                SqlCommand cmd3 = new SqlCommand("SELECT policyid FROM APP_POLICY_ASSET_ASSIGNMENT WHERE assetid = @id", conn);
                cmd3.Parameters.AddWithValue("id", AssetID);
                conn.Open();
                // ExecuteScalar returns the first column of the first row, or null when the asset
                // has no policy assignment, which leads to the "No Policy Found" branch.
                object o = cmd3.ExecuteScalar();
                conn.Close();

                if (o != null)
                {
                    SqlCommand cmd4 = new SqlCommand("SELECT subscriberid FROM APP_SUBSCRIBER_POLICY_ASSIGNMENT WHERE policyid = @id", conn);
                    cmd4.Parameters.AddWithValue("id", Convert.ToInt32(o));
                    conn.Open();
                    // o2 may be null when the policy has no subscriber row; string concatenation
                    // then inserts nothing after "subscriberid=".
                    object o2 = cmd4.ExecuteScalar();
                    conn.Close();

                    // With policyid 7 and subscriberid 3 the data URL becomes
                    // "../administration/_policyDetails.aspx?policyid=7&subscriberid=3".
                    string scriptPath = "../administration/_policyDetails.aspx?policyid=" + o + "&subscriberid=" + o2;
                    // The policy page is embedded in an object element, so it loads as a separate
                    // document inside this page.
                    litPolicyDetails.Text = "<object id='panelcontentobject' name='foo' width='100%' type='text/html' height='800' data='" + scriptPath + "'></object>";
                }
                else
                {
                    litPolicyDetails.Text = "No Policy Found";
                }
                // The literal sits in an update panel, so this explicit Update is what sends the
                // new content back on a partial postback.
                upInsurancePolicy.Update();
            }
        }
    }

    /// <summary>
    /// Delegates to LoadTicket.
    /// </summary>
    protected void btnLoadTicket_Click(object sender, EventArgs e)
    {
        LoadTicket();
    }

    /// <summary>
    /// Finds the device behind the ticket's asset and fills either the managed-system tabs or the
    /// device tabs. The value of the hidden field hdnAssetID is what gets matched against PK_Ticket
    /// in all three lookups.
    /// </summary>
    protected void hdnBtnShowSystemDetails_Click(object sender, EventArgs e)
    {
        string deviceid = string.Empty;
        // The panel starts hidden and only becomes visible once some device id is found.
        panelSystemDetails.Visible = false;
        
        // Get the managed system linked to the ticket's asset
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT ManagedSystem_ID FROM Assets WHERE Asset_ID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @ticket)", conn);
            cmd.Parameters.AddWithValue("@ticket", hdnAssetID.Value);
            conn.Open();
            // Convert.ToString turns both a missing row (null) and a NULL column (DBNull) into an
            // empty string, so one IsNullOrEmpty test covers both.
            deviceid = Convert.ToString(cmd.ExecuteScalar());
            conn.Close();
        }

        // If the resultant ManagedSystem_ID was empty, then the device is not in the RMM, so check for it in MDM or Chrome MDM
        if (string.IsNullOrEmpty(deviceid))
        {
            // Attempt to find in MDM first

            bool isChrome = false;

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd3 = new SqlCommand("SELECT MDMID FROM MDM_Asset_Assignment WHERE AssetID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @ticket)", conn);
                cmd3.Parameters.AddWithValue("@ticket", hdnAssetID.Value);
                conn.Open();
                // master is null when there is no assignment row; a NULL MDMID gives an empty
                // string through ToString, which still counts as not found.
                object master = cmd3.ExecuteScalar();
                conn.Close();

                if (master != null)
                    deviceid = master.ToString();
            }

            // Reached only when neither the managed-system column nor the MDM table gave an id.
            if (deviceid == null || string.IsNullOrEmpty(deviceid))
            {
                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmd3 = new SqlCommand("SELECT ChromeID FROM MDM_Chrome_Asset_Assignment WHERE AssetID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @ticket)", conn);
                    cmd3.Parameters.AddWithValue("@ticket", hdnAssetID.Value);
                    conn.Open();
                    object master = cmd3.ExecuteScalar();
                    conn.Close();

                    if (master != null)
                        deviceid = master.ToString();

                    // isChrome is set even when no Chrome row exists; in that case deviceid stays
                    // empty and the branch below is skipped, so the flag has no effect.
                    isChrome = true;
                }
            }

            // When all three lookups fail, the panel stays hidden and no tab container visibility
            // is changed here.
            if (deviceid != null && !string.IsNullOrEmpty(deviceid))
            {
                panelSystemDetails.Visible = true;
                if (isChrome) {
                    // Convert.ToInt32 parses the id string, so the assignment value has to hold a
                    // decimal integer.
                    PopulateChromeInfo(Convert.ToInt32(deviceid));
                }
                else {
                    PopulateMDMInfo(Convert.ToInt32(deviceid));
                }
                
                // The managed-system tabs and the device tabs share the same panel, so one is
                // hidden whenever the other is shown.
                SystemDetailsTabContainer.Visible = false;
                DeviceDetailsTabContainer.Visible = true;
            }
            // Passing an empty id hides both remote icons and shows the disabled label, because
            // those links need a managed system id.
            SetRemoteConsoleIconsVisibility(string.Empty); // an MDM or Chrome id is no managed system id
        }
        else // We found a ManagedSystem_ID, so device must be in the RMM
        {
            // The five SystemDetails calls below each return an HTML fragment for one tab, keyed
            // by the managed system id as a string.
            panelSystemDetails.Visible = true;
            string title = string.Empty;

            detailPopupInnerDiv_SystemDetails.InnerHtml = SystemDetails.GetMachineInfoHTML(deviceid);

            detailPopupInnerDiv_Hardware.InnerHtml = SystemDetails.GetHardwareSensorsHTML(deviceid);

            detailPopupInnerDiv_Network.InnerHtml = SystemDetails.GetNetworkAdaptersHTML(deviceid);

            detailPopupInnerDiv_Storage.InnerHtml = SystemDetails.GetStorageHTML(deviceid);

            detailPopupInnerDiv_Apps.InnerHtml = SystemDetails.GetApplicationsHTML(deviceid);
            SystemDetailsTabContainer.Visible = true;
            DeviceDetailsTabContainer.Visible = false;

            // Remote console links are worked out only for ids taken from the ManagedSystem_ID
            // column.
            SetRemoteConsoleIconsVisibility(deviceid);

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT Name FROM ManagedSystems WHERE ManagedSystem_ID = @id", conn);
                cmd.Parameters.AddWithValue("@id", deviceid);
                conn.Open();
                // The system name read here is appended to the localized title text, for example
                // "<SystemDetailsText> - <Name>".
                title = cmd.ExecuteScalar().ToString();
                conn.Close();
            }

            detailPopupTitleTd.Text = Resources.SMResources.SystemDetailsText + " - " + title;
            upSystemDetails.Update();
            // Resets the tab view to the first tab each time details are opened.
            SystemDetailsTabContainer.ActiveTabIndex = 0;
        }

        // Final refresh of the system details update panel, covering both branches, including the
        // case where nothing was found.
        upSystemDetails.Update();
    }

    /// <summary>
    /// Renders a loaded ChromeDevice as three HTML blocks: a device information table, an active
    /// time ranges table and a recent users table. The device table is written to
    /// deviceDetails_DeviceInformation, and the other two go to deviceDetails_RecentUsers.
    /// </summary>
    private void PopulateChromeInfo(int deviceid) {
        MDM.Device.ChromeDevice chromeDevice = new MDM.Device.ChromeDevice();
        chromeDevice.Load(deviceid);

        string detailInfo = string.Empty;
        // An id of 0 or -1 is treated as a device that did not load. The information container is
        // then set to an empty string, which clears earlier content.
        if (chromeDevice.id != 0 && chromeDevice.id != -1)
        {
            // Rows alternate even/odd classes by hand. Text fields pass through HtmlText, while
            // DateTime fields are formatted directly and shown blank when they equal
            // DateTime.MinValue.Date.
            detailInfo = "<table cellpadding=0 cellspacing=0 class=\"table table-striped\" >" +
                "<tr><th colspan=\"2\">" + Resources.SMResources.DeviceInformationText + "</th></tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.DeviceIDText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.deviceId) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.SerialNumberText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.serialNumber) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.StatusText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.status) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.LastSyncText + "</b></td>" +
                    "<td>" + (chromeDevice.lastSync != DateTime.MinValue.Date ? chromeDevice.lastSync.ToString() : "") + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.SupportEndDateText + "</b></td>" +
                    "<td>" + (chromeDevice.supportEndDate != DateTime.MinValue.Date ? chromeDevice.supportEndDate.ToString() : "") + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.AnnotatedAssetIDText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.annotatedAssetId) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.AnnotatedLocationText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.annotatedLocation) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.AnnotatedUserText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.annotatedUser) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.NotesText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.notes) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.ModelText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.model) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.MEID + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.meid) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.OrderNumberText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.orderNumber) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.WillAutoRenewText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.willAutoRenew) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.OsVersionText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.osVersion) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.PlatformVersionText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.platformVersion) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.FirmwareVersionText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.firmwareVersion) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.MacAddressText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.macAddress) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.BootModeText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.bootMode) +"</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.LastEnrollmentTimeText + "</b></td>" +
                    "<td>" + (chromeDevice.lastEnrollmentTime != DateTime.MinValue.Date ? chromeDevice.lastEnrollmentTime.ToString() : "") + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.OrgUnitPathText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.orgUnitPath) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.EthernetMACAddressText + "</b></td>" +
                    "<td>" + HtmlText(chromeDevice.eternetMacAddress) + "</td>" +
                "</tr>" +

                "</table>";
        }
        // Assigned in every case, so a failed load replaces old content with nothing.
        deviceDetails_DeviceInformation.InnerHtml = detailInfo;

        // Chrome Recent users
        StringBuilder output = new StringBuilder();
        // Both the time-range table and the user table are built only when recentUsers is
        // non-null; otherwise the recent users container is cleared.
        if (chromeDevice.recentUsers != null)
        {
            output.Append("<table cellpadding=0 cellspacing=0 class=\"table table-striped\" >");

            output.Append("<tr><th colspan=\"2\">" + Resources.SMResources.ActiveTimeRangesText + "</th></tr>");
            output.Append("<tr><th>" + Resources.SMResources.DateText + "</th><th>" + Resources.SMResources.DurationText + "</th></tr>");

            foreach (var range in chromeDevice.activeTimeRanges)
            {
                output.Append("<tr class=\"odd\">");
                // Dates use the current culture's short date pattern, and durations are formatted
                // by ConvertTimeSpan from the millisecond count.
                output.Append("<td>" + range.date.ToString(System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern) + "</td>");
                output.Append("<td>" + ConvertTimeSpan(range.activeTime) + "</td>");
                output.Append("</tr>");
            }

            output.Append("</table>");

            output.Append("<table cellpadding=0 cellspacing=0 class=\"table table-striped\" >");

            output.Append("<tr><th colspan=\"3\">" + Resources.SMResources.RecentUsersText + "</th></tr>");
            output.Append("<tr><th>Name</th><th>Email</th><th>Org Unit Path</th></tr>");

            List<MDM.Device.ChromeUser> recentUsers = new List<MDM.Device.ChromeUser>();
            // Unmanaged entries are skipped here because they are written separately below. Each
            // managed entry is reloaded as a ChromeUser by its email.
            foreach (MDM.Device.ChromeDevice.RecentUser user in chromeDevice.recentUsers) {
                if (user.type == "USER_TYPE_UNMANAGED") {
                    continue;
                }
                else {
                    MDM.Device.ChromeUser recentUser = new MDM.Device.ChromeUser();
                    recentUser.Load(user.email);
                    recentUsers.Add(recentUser);
                }
            }

            // Sorts ascending by lastLoginTime, so the user who logged in earliest comes first.
            recentUsers = recentUsers.OrderBy(o => o.lastLoginTime).ToList();
            foreach (var user in recentUsers)
            {
                output.Append("<tr>");
                // HtmlText encodes the name, email and org unit path before they go into the
                // markup.
                output.Append("<td>" + HtmlText(user.name.fullName) + "</td>");
                output.Append("<td>" + HtmlText(user.primaryEmail) + "</td>");
                output.Append("<td>" + HtmlText(user.orgUnitPath) + "</td>");
                output.Append("</tr>");
            }

            // Unmanaged users are not returned by the API, so we need to manually enter here
            output.Append("<tr>");
            foreach (MDM.Device.ChromeDevice.RecentUser user in chromeDevice.recentUsers) {
                if (user.type == "USER_TYPE_UNMANAGED") {
                    output.Append("<td>" + HtmlText(user.type.ToString()) + "</td>");
                    output.Append("<td>" + HtmlText(user.email) + "</td>");
                    output.Append("<td></td>");
                }
            }
            output.Append("</tr>");

            output.Append("</table>");
        }
        deviceDetails_RecentUsers.InnerHtml = output.ToString();
    }

    /// <summary>
    /// Loads an MDM device and renders three blocks: general device information, cellular
    /// information and installed applications. The three Load calls run before any rendering so
    /// that DeviceInformationList and InstalledApplications are filled when they are read.
    /// </summary>
    private void PopulateMDMInfo(int deviceid) {
        MDM.Device.Device mdmDevice = new MDM.Device.Device();
        mdmDevice.Load(deviceid);
        mdmDevice.LoadDeviceInformation();
        mdmDevice.LoadInstalledApplicationList();

        string detailInfo = string.Empty;
        // When no device information was loaded, both the device and cellular containers receive
        // empty strings and are cleared.
        if (mdmDevice.DeviceInformationList != null)
        {
            // Name and IpAddress come from the device itself, and every other row comes from
            // DeviceInformationList. Each value, including booleans, goes through HtmlText, which
            // converts it to text and then encodes it.
            detailInfo = "<table cellpadding=0 cellspacing=0 class=\"table table-striped\" >" +
                "<tr><th colspan=\"2\">" + Resources.SMResources.DeviceInformationText + "</th></tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.MachineNameText + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.Name) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.IPAddressText + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.IpAddress) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.ProductName + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.ProductName) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.ModelName + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.ModelName) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.Model + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.Model) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.OSVersion + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.OSVersion) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.BuildVersion + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.BuildVersion) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.SerialNumber + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.SerialNumber) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.DeviceCapacity + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.DeviceCapacity) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.AvailableDeviceCapacity + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.AvailableDeviceCapacity) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.BatteryLevel + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.BatteryLevel) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.IsSupervised + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.IsSupervised) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.IsDeviceLocatorServiceEnabled + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.IsDeviceLocatorServiceEnabled) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.IsActivationLockEnabled + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.IsActivationLockEnabled) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.IsDoNotDisturbInEffect + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.IsDoNotDisturbInEffect) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.IsCloudBackupEnabled + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.IsCloudBackupEnabled) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.WiFiMAC + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.WiFiMAC) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.BluetoothMAC + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.BluetoothMAC) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.PersonalHotspotEnabled + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.PersonalHotspotEnabled) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.EASDeviceIdentifier + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.EASDeviceIdentifier) + "</td>" +
                "</tr>" +

                "</table>";
        }

        deviceDetails_DeviceInformation.InnerHtml = detailInfo;



        string networkInfo = string.Empty;
        if (mdmDevice.DeviceInformationList != null)
        {
            // Same row layout as the device table, with alternating even/odd classes starting from
            // even.
            networkInfo = "<table cellpadding=0 cellspacing=0 class=\"table table-striped\" >" +
                "<tr><th colspan=\"2\">" + Resources.SMResources.CellularInformationText + "</th></tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.PhoneNumber + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.PhoneNumber) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.CurrentCarrierNetwork + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.CurrentCarrierNetwork) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.IsRoaming + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.IsRoaming) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.DataRoamingEnabled + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.DataRoamingEnabled) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.VoiceRoamingEnabled + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.VoiceRoamingEnabled) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.CarrierSettingsVersion + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.CarrierSettingsVersion) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.SubscriberCarrierNetwork + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.SubscriberCarrierNetwork) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.SIMCarrierNetwork + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.SIMCarrierNetwork) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.CellularTechnology + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.CellularTechnology) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.IMEI + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.IMEI) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.MEID + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.MEID) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.ICCID + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.ICCID) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.CurrentMNC + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.CurrentMNC) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.CurrentMCC + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.CurrentMCC) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.SubscriberMNC + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.SubscriberMNC) + "</td>" +
                "</tr>" +

                "<tr class=\"odd\">" +
                    "<td><b>" + Resources.SMResources.SubscriberMCC + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.SubscriberMCC) + "</td>" +
                "</tr>" +

                "<tr class=\"even\">" +
                    "<td><b>" + Resources.SMResources.ModemFirmwareVersion + "</b></td>" +
                    "<td>" + HtmlText(mdmDevice.DeviceInformationList.ModemFirmwareVersion) + "</td>" +
                "</tr>" +

                "</table>";
        }

        deviceDetails_CellularInformation.InnerHtml = networkInfo;

        string installedApps = string.Empty;
        // The application table is built independently of DeviceInformationList, so it can appear
        // even when the other two blocks are empty.
        if (mdmDevice.InstalledApplications != null)
        {
            installedApps = "<table cellpadding=0 cellspacing=0 class=\"table table-striped\" >" +
            "<tr><th>" + Resources.SMResources.InstalledApplicationsText + "</th></tr>";

            // even flips after every row, so three apps get the classes even, odd, even.
            bool even = true;
            for (int i = 0; i < mdmDevice.InstalledApplications.Count; i++)
            {
                if (even)
                    installedApps += "<tr class=\"even\">";
                else
                    installedApps += "<tr class=\"odd\">";
                // Each cell shows the name and version, for example "Mail v1.2"; both parts are
                // HTML-encoded.
                installedApps += "<td><b>" + HtmlText(mdmDevice.InstalledApplications[i].Name) + " v" + HtmlText(mdmDevice.InstalledApplications[i].ShortVersion) + "</b></td>";
                installedApps += "</tr>";
                if (even)
                    even = false;
                else
                    even = true;
            }
            installedApps += "</table>";
        }

        deviceDetails_InstalledApplications.InnerHtml = installedApps;
    }

    /// <summary>
    /// Shows or hides the remote desktop and remote console links for a managed system, and shows
    /// lblRemoteIconsDisabled when neither link ends up visible.
    /// </summary>
    protected void SetRemoteConsoleIconsVisibility(string ManagedSystemID)
    {
        // Everything starts hidden, so any path that returns no links leaves only the disabled
        // label showing.
        RemoteDesktopIcon.Visible = false;
        RemoteConsoleIcon.Visible = false;
        lblRemoteIconsDisabled.Visible = false;

        // An empty id or a site that is not responsive skips every link, and the responsiveness
        // call is not made for an empty id.
        if (!string.IsNullOrEmpty(ManagedSystemID) && ManagedSystem.IsSystemsSiteResponsive(ManagedSystemID))
        {
            // The user's rights group is a comma-separated list of numeric right ids. The remote
            // control right matches only as a whole element, so "12" in the list does not match a
            // right of 1.
            List<string> rights = new List<string>(UserDetails.GetRightsGroup(UserDetails.GetCurrentUserName()).Split(','));
            int healthState = ManagedSystem.GetHealthStateForSystem(ManagedSystemID);

            // Both links need the remote control right and a health state other than OFFLINE.
            if (rights.Contains(((int)SubscriberAccessRights.SUBSCRIBER_REMOTE_CONTROL).ToString()) && healthState != (int)SystemsViewStatus.OFFLINE)
            {
                // port holds the console port for the relay link, chosen by the OS type text from
                // GetSiteInfoForSystem.
                string port = "5900"; //OS non specified default port is 5900
                string type = string.Empty;
                string sitename = string.Empty;
                string siteid = string.Empty;
                string targip = string.Empty;
                string targuniqueid = string.Empty;

                // Fills site id, site name, target unique id, OS type and target IP through the
                // ref parameters; the relay URLs below are built from these values.
                ManagedSystem.GetSiteInfoForSystem(ManagedSystemID, ref siteid, ref sitename, ref targuniqueid, ref type, ref targip);

                // Matching is case-insensitive and by substring. Any type that matches neither the
                // first nor the second test falls into the last branch and gets port 5910.
                if (type.ToLower().Contains("microsoft")) //SO creation
                {
                    port = "5900";
                    //-----------ICON OF REMOTE CONSOLE FOR WINDOWS OS
                    if (HttpContext.Current.Request.Browser.ActiveXControls)
                    {
                        RemoteDesktopIcon.NavigateUrl = "~/relayWindow.aspx?sitename=" + sitename + "&siteid=" + siteid + "&targip=" + targip + "&targport=3389&targuniqueid=" + targuniqueid;
                        RemoteDesktopIcon.Visible = true;
                    }
                }
                else if (type.ToLower().Contains("mac")) //OS creation
                {
                    port = "5900";
                }
                else // for linux  OS creation
                {
                    port = "5910";
                }

                //2441 : only enable VNC access if device is active
                if (healthState != (int)SystemsViewStatus.OFFLINE && healthState != (int)SystemsViewStatus.DISABLED)
                {
                    // The same relay page is used for both links; they differ only in targport.
                    RemoteConsoleIcon.NavigateUrl = "~/relayWindow.aspx?sitename=" + sitename + "&siteid=" + siteid + "&targip=" + targip + "&targport=" + port + "&targuniqueid=" + targuniqueid;
                    RemoteConsoleIcon.Visible = true;
                }
            }
        }

        // Covers both the early exits and the case where the right and health checks passed but
        // neither link was enabled.
        if (!RemoteDesktopIcon.Visible && !RemoteConsoleIcon.Visible)
        {
            lblRemoteIconsDisabled.Visible = true;
        }
    }

    /// <summary>
    /// Formats a millisecond count as space-separated units and drops the leading units that start
    /// with "00". For example, 3723004 ms formats as "00d:01h:02m:03s:004ms", and skipping the
    /// leading "00d" returns "01h 02m 03s 004ms".
    /// </summary>
    private string ConvertTimeSpan(int ms)
    {
        TimeSpan t = TimeSpan.FromMilliseconds(ms);

        // Days use D2 and milliseconds use D3; days over 99 just print more digits.
        string str = string.Format("{0:D2}d:{1:D2}h:{2:D2}m:{3:D2}s:{4:D3}ms",
                        t.Days,
                        t.Hours,
                        t.Minutes,
                        t.Seconds,
                        t.Milliseconds);

        string[] split = str.Split(new Char[] { ':' });
        // Now we need to remove until first "nonzero digit" is reached
        var result = split.SkipWhile(s => System.Text.RegularExpressions.Regex.Match(s, @"00\w").Success).ToArray();
        // Now rejoin the remaining parts
        return String.Join(" ", result);
    }

    /// <summary>
    /// Turns any value into HTML-encoded text; Convert.ToString maps null to an empty string, so
    /// null fields render as empty cells.
    /// </summary>
    private static string HtmlText(object value)
    {
        return HttpUtility.HtmlEncode(Convert.ToString(value));
    }
}
