/*
 * Renders device and ticket details for the ticketing page and handles several of its grid and
 * button events. The Chrome and MDM helpers each load one device record, turn its fields into HTML
 * tables and write them into the page's detail containers. Every field value passes through
 * HtmlText before it goes into the markup. The grid handlers read the ticket ID behind a row,
 * either to fill the system-details popup or to delete tickets with their children, and then
 * rebind the list through the filter handler. Every handler ends by calling Update on the
 * UpdatePanels it touched, so a partial postback redraws only those regions.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.DataVisualization.Charting;
using System.Globalization;
using System.DirectoryServices;
using Microsoft.Win32;
using System.Text;
using System.Text.RegularExpressions;
using MDM.Device;

public partial class Ticketing : System.Web.UI.Page
{
    #region Chrome device helper methods
    private void PopulateChromeInfo(int deviceid)
    {
        // The device is loaded by its numeric key. An id of -1 after Load means no record was
        // found, and then the information table stays empty.
        ChromeDevice cd = new ChromeDevice();
        cd.Load(deviceid);
        string dinfo = string.Empty;

        // When the id is -1, dinfo stays empty, so the InnerHtml assignment below clears any table
        // left from a device shown earlier.
        if (cd.id != -1)
        {
            // Rows alternate the even and odd classes by hand. A date equal to
            // DateTime.MinValue.Date (the default for an unset date) prints as a blank cell rather
            // than 01/01/0001.
            dinfo = @"<table cellpadding=0 cellspacing=0 class=""table table-striped"" >" +
                "<tr><th colspan=\"2\">" + Resources.SMResources.DeviceInformationText + "</th></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.DeviceIDText + "</b></td><td>" + HtmlText(cd.deviceId) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.SerialNumberText + "</b></td><td>" + HtmlText(cd.serialNumber) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.StatusText + "</b></td><td>" + HtmlText(cd.status) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.LastSyncText + "</b></td><td>" + (cd.lastSync == DateTime.MinValue.Date ? "" : cd.lastSync.ToString()) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.SupportEndDateText + "</b></td><td>" + (cd.supportEndDate == DateTime.MinValue.Date ? "" : cd.supportEndDate.ToString()) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.AnnotatedAssetIDText + "</b></td><td>" + HtmlText(cd.annotatedAssetId) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.AnnotatedLocationText + "</b></td><td>" + HtmlText(cd.annotatedLocation) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.AnnotatedUserText + "</b></td><td>" + HtmlText(cd.annotatedUser) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.NotesText + "</b></td><td>" + HtmlText(cd.notes) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.ModelText + "</b></td><td>" + HtmlText(cd.model) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.MEID + "</b></td><td>" + HtmlText(cd.meid) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.OrderNumberText + "</b></td><td>" + HtmlText(cd.orderNumber) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.WillAutoRenewText + "</b></td><td>" + HtmlText(cd.willAutoRenew) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.OsVersionText + "</b></td><td>" + HtmlText(cd.osVersion) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.PlatformVersionText + "</b></td><td>" + HtmlText(cd.platformVersion) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.FirmwareVersionText + "</b></td><td>" + HtmlText(cd.firmwareVersion) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.MacAddressText + "</b></td><td>" + HtmlText(cd.macAddress) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.BootModeText + "</b></td><td>" + HtmlText(cd.bootMode) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.LastEnrollmentTimeText + "</b></td><td>" + (cd.lastEnrollmentTime == DateTime.MinValue.Date ? "" : cd.lastEnrollmentTime.ToString()) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.OrgUnitPathText + "</b></td><td>" + HtmlText(cd.orgUnitPath) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.EthernetMACAddressText + "</b></td><td>" + HtmlText(cd.eternetMacAddress) + "</td></tr></table>";
        }

        deviceDetails_DeviceInformation.InnerHtml = dinfo;

        StringBuilder sb = new StringBuilder();

        // The active-time and recent-user tables are built only when recentUsers is non-null.
        // Otherwise the recent-users container is set to an empty string.
        if (cd.recentUsers != null)
        {
            sb.Append(@"<table cellpadding=0 cellspacing=0 class=""table table-striped"" >");
            sb.Append(@"<tr><th colspan=""2"">" + Resources.SMResources.ActiveTimeRangesText + "</th></tr>");
            sb.Append("<tr><th>" + Resources.SMResources.DateText + "</th><th>" + Resources.SMResources.DurationText + "</th></tr>");
            // Each active time range prints its date in the current culture's short date pattern
            // and its duration through ConvertTimeSpan. For example, 3723000 ms shows as 01h 02m
            // 03s 000ms.
            foreach (var rangeitem in cd.activeTimeRanges)
            {
                sb.Append("<tr class=\"odd\"><td>" + rangeitem.date.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern) + "</td><td>" + ConvertTimeSpan(rangeitem.activeTime) + "</td></tr>");
            }
            sb.Append("</table>");
            sb.Append(@"<table cellpadding=0 cellspacing=0 class=""table table-striped"" >");
            sb.Append(@"<tr><th colspan=""3"">" + Resources.SMResources.RecentUsersText + "</th></tr>");
            sb.Append(@"<tr><th>Name</th><th>Email</th><th>Org Unit Path</th></tr>");

            List<ChromeUser> listUsers = new List<ChromeUser>();

            // Managed users are looked up one by one by email through ChromeUser.Load, so each
            // listed recent user costs a separate fetch. Unmanaged entries are skipped here and
            // printed separately below.
            foreach (ChromeDevice.RecentUser user in cd.recentUsers)
            {
                if (user.type == "USER_TYPE_UNMANAGED")
                    continue;

                ChromeUser googleUser = new ChromeUser();
                googleUser.Load(user.email);
                listUsers.Add(googleUser);
            }

            // OrderBy sorts ascending, so the user with the earliest lastLoginTime is listed
            // first.
            var newlist = listUsers.OrderBy(o => o.lastLoginTime).ToList();

            foreach (ChromeUser user in newlist)
            {
                sb.Append("<tr>");
                sb.Append("<td>" + HtmlText(user.name.fullName) + "</td>");
                sb.Append("<td>" + HtmlText(user.primaryEmail) + "</td>");
                sb.Append("<td>" + HtmlText(user.orgUnitPath) + "</td>");
                sb.Append("</tr>");
            }

            // Every unmanaged user is appended as three more cells (type, email and an empty cell)
            // inside this one table row, after the sorted managed users.
            sb.Append("<tr>");

            foreach (ChromeDevice.RecentUser user in cd.recentUsers)
            {
                if (user.type == "USER_TYPE_UNMANAGED")
                {
                    sb.Append("<td>" + HtmlText(user.type.ToString()) + "</td>");
                    sb.Append("<td>" + HtmlText(user.email) + "</td>");
                    sb.Append("<td></td>");
                }

            }
            sb.Append("</tr>");

            sb.Append("</table>");
        }
        // When recentUsers is null, sb is still empty, so this clears the recent-users container.
        deviceDetails_RecentUsers.InnerHtml = sb.ToString();

    }

    #endregion

    #region MDM device helper methods
    private void PopulateMDMInfo(int deviceid)
    {
        // Load must run first. The two Load calls that follow fill DeviceInformationList and
        // InstalledApplications on the same Device object, and the tables below read those two
        // properties.
        Device d = new Device();
        d.Load(deviceid);
        d.LoadDeviceInformation();
        d.LoadInstalledApplicationList();

        string dinfo = string.Empty;

        // The device and cellular tables both depend on DeviceInformationList. When it is null,
        // both containers are set to empty strings.
        if (d.DeviceInformationList != null)
        {
            dinfo = @"<table cellpadding=0 cellspacing=0 class=""table table-striped"" >" +
                "<tr><th colspan=\"2\">" + Resources.SMResources.DeviceInformationText + "</th></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.MachineNameText + "</b></td><td>" + HtmlText(d.Name) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.IPAddressText + "</b></td><td>" + HtmlText(d.IpAddress) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.ProductName + "</b></td><td>" + HtmlText(d.DeviceInformationList.ProductName) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.ModelName + "</b></td><td>" + HtmlText(d.DeviceInformationList.ModelName) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.Model + "</b></td><td>" + HtmlText(d.DeviceInformationList.Model) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.OSVersion + "</b></td><td>" + HtmlText(d.DeviceInformationList.OSVersion) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.BuildVersion + "</b></td><td>" + HtmlText(d.DeviceInformationList.BuildVersion) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.SerialNumber + "</b></td><td>" + HtmlText(d.DeviceInformationList.SerialNumber) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.DeviceCapacity + "</b></td><td>" + HtmlText(d.DeviceInformationList.DeviceCapacity) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.AvailableDeviceCapacity + "</b></td><td>" + HtmlText(d.DeviceInformationList.AvailableDeviceCapacity) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.BatteryLevel + "</b></td><td>" + HtmlText(d.DeviceInformationList.BatteryLevel) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.IsSupervised + "</b></td><td>" + HtmlText(d.DeviceInformationList.IsSupervised) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.IsDeviceLocatorServiceEnabled + "</b></td><td>" + HtmlText(d.DeviceInformationList.IsDeviceLocatorServiceEnabled) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.IsActivationLockEnabled + "</b></td><td>" + HtmlText(d.DeviceInformationList.IsActivationLockEnabled) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.IsDoNotDisturbInEffect + "</b></td><td>" + HtmlText(d.DeviceInformationList.IsDoNotDisturbInEffect) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.IsCloudBackupEnabled + "</b></td><td>" + HtmlText(d.DeviceInformationList.IsCloudBackupEnabled) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.WiFiMAC + "</b></td><td>" + HtmlText(d.DeviceInformationList.WiFiMAC) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.BluetoothMAC + "</b></td><td>" + HtmlText(d.DeviceInformationList.BluetoothMAC) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.PersonalHotspotEnabled + "</b></td><td>" + HtmlText(d.DeviceInformationList.PersonalHotspotEnabled) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.EASDeviceIdentifier + "</b></td><td>" + HtmlText(d.DeviceInformationList.EASDeviceIdentifier) + "</td></tr></table>";
        }

        deviceDetails_DeviceInformation.InnerHtml = dinfo;

        // Cellular fields come from the same DeviceInformationList as the device table but go into
        // their own container.
        string cinfo = string.Empty;

        if (d.DeviceInformationList != null)
        {
            cinfo = @"<table cellpadding=0 cellspacing=0 class=""table table-striped"" >" +
                "<tr><th colspan=\"2\">" + Resources.SMResources.CellularInformationText + "</th></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.PhoneNumber + "</b></td><td>" + HtmlText(d.DeviceInformationList.PhoneNumber) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.CurrentCarrierNetwork + "</b></td><td>" + HtmlText(d.DeviceInformationList.CurrentCarrierNetwork) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.IsRoaming + "</b></td><td>" + HtmlText(d.DeviceInformationList.IsRoaming) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.DataRoamingEnabled + "</b></td><td>" + HtmlText(d.DeviceInformationList.DataRoamingEnabled) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.VoiceRoamingEnabled + "</b></td><td>" + HtmlText(d.DeviceInformationList.VoiceRoamingEnabled) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.CarrierSettingsVersion + "</b></td><td>" + HtmlText(d.DeviceInformationList.CarrierSettingsVersion) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.SubscriberCarrierNetwork + "</b></td><td>" + HtmlText(d.DeviceInformationList.SubscriberCarrierNetwork) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.SIMCarrierNetwork + "</b></td><td>" + HtmlText(d.DeviceInformationList.SIMCarrierNetwork) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.CellularTechnology + "</b></td><td>" + HtmlText(d.DeviceInformationList.CellularTechnology) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.IMEI + "</b></td><td>" + HtmlText(d.DeviceInformationList.IMEI) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.MEID + "</b></td><td>" + HtmlText(d.DeviceInformationList.MEID) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.ICCID + "</b></td><td>" + HtmlText(d.DeviceInformationList.ICCID) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.CurrentMNC + "</b></td><td>" + HtmlText(d.DeviceInformationList.CurrentMNC) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.CurrentMCC + "</b></td><td>" + HtmlText(d.DeviceInformationList.CurrentMCC) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.SubscriberMNC + "</b></td><td>" + HtmlText(d.DeviceInformationList.SubscriberMNC) + "</td></tr>" +
                "<tr class=\"odd\"><td><b>" + Resources.SMResources.SubscriberMCC + "</b></td><td>" + HtmlText(d.DeviceInformationList.SubscriberMCC) + "</td></tr>" +
                "<tr class=\"even\"><td><b>" + Resources.SMResources.ModemFirmwareVersion + "</b></td><td>" + HtmlText(d.DeviceInformationList.ModemFirmwareVersion) + "</td></tr></table>";
        }

        deviceDetails_CellularInformation.InnerHtml = cinfo;

        string appinfo = string.Empty;

        // With a non-null but empty InstalledApplications list, only the header row is written.
        if (d.InstalledApplications != null)
        {
            appinfo = @"<table cellpadding=0 cellspacing=0 class=""table table-striped"" >" +
                "<tr><th>" + Resources.SMResources.InstalledApplicationsText + "</th></tr>";

            // bRowOdd starts true, and a true value writes class "even". With three apps the rows
            // get even, odd, even, which matches the device tables that also open with an even
            // row.
            bool bRowOdd = true;

            for (int i = 0; i < d.InstalledApplications.Count; i++)
            {
                if (bRowOdd) appinfo += "<tr class=\"even\">";
                else appinfo += "<tr class=\"odd\">";

                // Each row shows the name and short version, e.g. a Name of Mail and a
                // ShortVersion of 2.1 render as "Mail v2.1". Both parts are HTML-encoded.
                appinfo += "<td><b>" + HtmlText(d.InstalledApplications[i].Name) + " v" + HtmlText(d.InstalledApplications[i].ShortVersion) + "</b></td>";

                appinfo += "</tr>";

                if (bRowOdd) bRowOdd = false;
                else bRowOdd = true;
            }
            appinfo += "</table>";
        }

        deviceDetails_InstalledApplications.InnerHtml = appinfo;

    }

    /// <summary>
    /// Convert.ToString turns null into an empty string and formats other values with their
    /// ToString. The result is HTML-encoded, so values such as "&lt;b&gt;" appear as literal text
    /// and do not become markup.
    /// </summary>
    private static string HtmlText(object value)
    {
        return HttpUtility.HtmlEncode(Convert.ToString(value));
    }

    /// <summary>
    /// The input is an int count of milliseconds, so it covers at most about 24.8 days and the day
    /// field never needs more than two digits.
    /// </summary>
    private string ConvertTimeSpan(int ms)
    {
        TimeSpan span = TimeSpan.FromMilliseconds(ms);
        // Every unit is zero-padded, e.g. 125000 ms becomes "00d:00h:02m:05s:000ms".
        string result = string.Format("{0:D2}d:{1:D2}h:{2:D2}m:{3:D2}s:{4:D3}ms", span.Days, span.Hours, span.Minutes, span.Seconds, span.Milliseconds);

        var time = result.Split(':');
        // SkipWhile drops only the leading parts that contain "00" followed by a word character.
        // For 125000 ms, "00d" and "00h" are dropped and "02m" stops the skip, so the result is
        // "02m 05s 000ms". Zero ms makes every part match and returns an empty string.
        var skip = time.SkipWhile(s => Regex.Match(s, @"00\w").Success);
        var withoutLeadingZeros = skip.ToArray();
        var completeString = string.Join(" ", withoutLeadingZeros);

        return completeString;
    }
    #endregion

    #region Grid control event handlers

    /// <summary>
    /// Only the ShowSystemDetails command is handled. Its CommandArgument carries the ticket's
    /// primary key.
    /// </summary>
    protected void gvTicketsMain_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "ShowSystemDetails")
        {
            string sysGuid = string.Empty;
            string sysName = string.Empty;
            //Get the ManagedSystem_ID if the assigned asset has an ID
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                // ExecuteScalar returns the first column of the first row. If the ticket has
                // several assigned assets, only one ManagedSystem_ID is used.
                SqlCommand cmd = new SqlCommand("SELECT ManagedSystem_ID FROM Assets WHERE Asset_ID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @ticketId)", con);
                cmd.Parameters.AddWithValue("@ticketId", e.CommandArgument);
                con.Open();
                // Convert.ToString maps both a null (no row) and DBNull (asset without a managed
                // system) to an empty string. In either case the popup is not opened.
                sysGuid = Convert.ToString(cmd.ExecuteScalar());
                con.Close();
            }

            if (sysGuid != string.Empty)
            {
                // Each tab of the popup is filled from SystemDetails using the same system GUID
                // before the panel is shown.
                detailPopupPanel.Style["visibility"] = "visible";
                detailPopupInnerDiv_SystemDetails.InnerHtml = SystemDetails.GetMachineInfoHTML(sysGuid);
                detailPopupInnerDiv_Hardware.InnerHtml = SystemDetails.GetHardwareSensorsHTML(sysGuid);
                detailPopupInnerDiv_Network.InnerHtml = SystemDetails.GetNetworkAdaptersHTML(sysGuid);
                detailPopupInnerDiv_Storage.InnerHtml = SystemDetails.GetStorageHTML(sysGuid);
                detailPopupInnerDiv_Apps.InnerHtml = SystemDetails.GetApplicationsHTML(sysGuid);
                SystemDetailsTabContainer.Visible = true;
                // The remote console icons are set from the same GUID, so they match the system
                // whose details are being shown.
                SetRemoteConsoleIconsVisibility(sysGuid);
                using (SqlConnection con = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT Name FROM ManagedSystems WHERE ManagedSystem_ID = @sysGuid", con);
                    cmd.Parameters.AddWithValue("@sysGuid", sysGuid);
                    con.Open();
                    // The system name is looked up separately for the popup title and is
                    // HTML-encoded before it is shown.
                    sysName = cmd.ExecuteScalar().ToString();
                    con.Close();
                }
                detailPopupTitleTd.Text = Resources.SMResources.SystemDetailsText + " - " + HtmlText(sysName);
                // The popup UpdatePanel is refreshed, and the tab container is reset to its first
                // tab, so a reopened popup never starts on the tab chosen for an earlier system.
                detailPopupUpdatePanel.Update();
                SystemDetailsTabContainer.ActiveTabIndex = 0;
            }
        }
    }

    #endregion
    
    protected void txtCustEmail_ServerValidate(object sender, ServerValidateEventArgs args)
    {
        // An empty customer email counts as valid, which makes the field optional. Only non-empty
        // text is checked by EmailServer.ValidateEmail.
        if (txtCustEmail.Text == string.Empty)
        {
            args.IsValid = true;
        }
        else
        {
            args.IsValid = EmailServer.ValidateEmail(txtCustEmail.Text);
        }
    }

    /// <summary>
    /// Cancelling the ticket editor closes the save-error popup and restores every action-bar
    /// button to enabled, with its CSS class set back. Each class string must match the one used
    /// when the buttons are enabled elsewhere, or the responsive hiding (hidden-sm-down) is lost.
    /// </summary>
    protected void btnTicket_Cancel_Click(object sender, EventArgs e)
    {
        mpeSaveTicketsError.Hide();
        upSaveTicketError.Update();
        btnExportTickets.Enabled = true;
        btnExportTickets.CssClass = "kbButton-Enabled pull-left";
        btnUpdateTickets.Enabled = true;
        btnUpdateTickets.CssClass = "kbButton-Enabled pull-left hidden-sm-down";
        btnSettings.Enabled = true;
        btnSettings.CssClass = "kbButton-Enabled pull-right ";
        btnGenerateDashboard.Enabled = true;
        btnGenerateDashboard.CssClass = "kbButton-Enabled pull-left";
        btnCloseTickets.Enabled = true;
        btnCloseTickets.CssClass = "kbButton-Enabled pull-left hidden-sm-down";
        btnDeleteSelectedTickets.Enabled = true;
        btnDeleteSelectedTickets.CssClass = "kbButton-Enabled hidden-sm-down";
        upActionBar.Update();

        // These filter panels are refreshed so their controls redraw after leaving the editor.
        upAssetFilter.Update();
        upAssetFilterReset.Update();

        upFilterSave.Update();
        upFilterDelete.Update();

        // Setting the class to "hide" hides the create/edit panel on the client. The class is
        // removed first so the new value replaces the attribute instead of being added to it.
        Panel1.Attributes.Remove("class");
        Panel1.Attributes.Add("class", "hide");
        panelCreateEditTicket.Update();

        // remove the class so that the panel doesn't overlap other panels
        panelTickets.Attributes.Remove("class");
        upPanelTickets.Update();
        
        // refresh the tickets list
        btnFilterAssets_OnClick(null, EventArgs.Empty);

        // unhide the panels and the grids
        panelDeleteTickets.Visible = true;
        // The scroll area height comes from hdnScrollAreaHeight when the client has stored one,
        // and otherwise from the window height field. Both values are treated as pixels.
        panelExistingTickets.Visible = true;
        scrollarea.Visible = true;
        if (hdnScrollAreaHeight.Value != string.Empty)
        {
            scrollarea.Style.Add("height", hdnScrollAreaHeight.Value + "px");
        }
        else
        {
            scrollarea.Style.Add("height", windowheight.Value + "px");
        }
                    
        // This final update redraws the grid after the filter handler has rebound it.
        upTicketsMain.Update();
    }

    /// <summary>
    /// The header checkbox's state is copied to the row checkbox in cell 1 of every grid row. This
    /// covers only the rows on the page that is currently bound.
    /// </summary>
    protected void cbDeleteSelectAllHeader_CheckedChanged(object sender, EventArgs e)
    {
        // The header row is looked up at event time, so the grid must be bound with a header row
        // present.
        bool deleteChecked = ((CheckBox)gvTicketsMain.HeaderRow.FindControl("cbDeleteSelectAllHeader")).Checked;
        foreach (GridViewRow row in gvTicketsMain.Rows)
        {
            ((CheckBox)row.Cells[1].FindControl("cbSelectTicket")).Checked = deleteChecked;
        }
    }

    /// <summary>
    /// Tickets are picked from the checked rows of the current grid page. Nothing happens when no
    /// row is checked.
    /// </summary>
    protected void btnDeleteSelectedTickets_Click(object sender, EventArgs e)
    {
        List<int> ticketsToDelete = new List<int>();

        foreach (GridViewRow row in gvTicketsMain.Rows)
        {
            if (((CheckBox)row.Cells[1].FindControl("cbSelectTicket")).Checked)
            {
                // The ticket ID is read from a hidden field in the same cell as the checkbox. A
                // value that is not numeric makes Convert.ToInt32 throw before any ticket is
                // deleted.
                ticketsToDelete.Add(Convert.ToInt32(((HiddenField)row.Cells[1].FindControl("cbTicketID")).Value));
            }
        }

        if (ticketsToDelete.Count > 0)
        {
            Panel1.Attributes.Remove("class");
            Panel1.Attributes.Add("class", "hide");
            panelCreateEditTicket.Update();

            // remove the class so that the panel doesn't overlap other panels
            panelTickets.Attributes.Remove("class");
            upPanelTickets.Update();

            // Tickets are deleted in the order their rows appear. Each deletion goes through
            // Ticket.DeleteTicket.
            foreach (int id in ticketsToDelete)
            {
                // Child tickets are fetched and deleted before the selected ticket itself. For
                // example, ticket 12 with children 15 and 16 deletes 15, then 16, then 12.
                DataSet ds = Ticket.FetchChildTickets(id);

                // Check if it has child/parent ids
                if (ds.Tables[0].Rows.Count != 0)
                {
                    foreach (DataRow childTicket in ds.Tables[0].Rows)
                    {
                        Ticket.DeleteTicket(Convert.ToInt32(childTicket["Ticket_ID"].ToString()));
                    }
                }
                Ticket.DeleteTicket(id);
            }

            Panel1.Attributes.Remove("class");
            Panel1.Attributes.Add("class", "hide");
            panelCreateEditTicket.Update();

            // remove the class so that the panel doesn't overlap other panels
            panelTickets.Attributes.Remove("class");
            upPanelTickets.Update();
            
            // refresh the tickets list
            btnFilterAssets_OnClick(null, EventArgs.Empty);

            // unhide the panels and the grids
            panelDeleteTickets.Visible = true;
            panelExistingTickets.Visible = true;
            scrollarea.Visible = true;
            if (hdnScrollAreaHeight.Value != string.Empty)
            {
                scrollarea.Style.Add("height", hdnScrollAreaHeight.Value + "px");
            }
            else
            {
                scrollarea.Style.Add("height", windowheight.Value + "px");
            }
            // If the current filter now matches no tickets, the filters are reset so the grid
            // shows tickets again rather than an empty list.
            if (gvTicketsMain.Rows.Count == 0)
            {
                btnResetFilter_OnClick(null, EventArgs.Empty);
            }
            upTicketsMain.Update();
        }
    }

    #region "Helper Methods"
    /// <summary>
    /// Sends the new-comment receipt to each customer on the ticket, but only when an email server
    /// is configured. Otherwise the method does nothing.
    /// </summary>
    public void SendNewCommentEmailToCustomer(int ticketId, string userAddingComment, string subjectTitle, string subjectBody, string messageHTML, bool includeLink)
    {
        if (EmailServer.ServerConfigured)
        {
            List<string> emailAddresses = new List<string>();

            //Send email to all the customers
            DataRow dr = Ticket.FetchTicketInfo(ticketId.ToString()).Tables[0].Rows[0];
            string ticket_Summary = dr["summary"] != DBNull.Value ? dr["summary"].ToString() : string.Empty;
            // AddlEmails holds comma-separated email IDs, not addresses. Each ID is resolved
            // through Ticket.GetEmailFromEmailId, and IDs that resolve to null or empty are
            // skipped.
            string customerEmails = dr["AddlEmails"] != DBNull.Value ? dr["AddlEmails"].ToString() : null;
            string customerEmailId, customerEmail;
            if (customerEmails != null)
            {
                foreach (string emailId in customerEmails.Split(','))
                {
                    customerEmailId = emailId;
                    customerEmail = Ticket.GetEmailFromEmailId(customerEmailId);
                    if (!string.IsNullOrEmpty(customerEmail))
                    {
                        emailAddresses.Add(customerEmail);
                    }
                }
            }

            // With no resolved addresses, no mail is sent and nothing is logged.
            if (emailAddresses.Count > 0)
            {
                string ticket_Location = "";
                // The self-service link is built by keeping the request URL up to the last
                // "ticketing", matched in any case, and appending "SelfService/index.aspx". For
                // example, .../Ticketing.aspx?id=5 becomes .../SelfService/index.aspx. The URL
                // must contain "ticketing", or LastIndexOf returns -1 and Substring throws.
                string userPortalUrl = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "SelfService/index.aspx";
                // The location is looked up only when Suggested_Location is set. Otherwise the
                // mail carries an empty location.
                if (dr["Suggested_Location"] != DBNull.Value)
                {
                    ticket_Location = Location.GetLocationTextFromID((int)dr["Suggested_Location"]);
                }

                foreach (string emailAddress in emailAddresses)
                {
                    customerEmail = emailAddress;
                    // The comment text is HTML-encoded from the new-comment text box, so the box
                    // must still hold the comment when this method is called.
                    EmailServer.SendTicketCommentReceipt(customerEmail, SMSite.GetSiteName(new Guid(dr["Site_ID"].ToString())), ticket_Location, ticketId, ticket_Summary, HttpUtility.HtmlEncode(txtTicket_NewComment.Text), userAddingComment, subjectTitle, subjectBody, messageHTML, includeLink, userPortalUrl);
                    // One history entry is written per recipient, naming the address, so the
                    // ticket history shows exactly who was notified.
                    Ticket.LogTicketHistory(ticketId, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.NotificationText, string.Empty, Resources.SMResources.EmailSentText + " to " + customerEmail);
                }
            }
        }
    }
    #endregion
}
