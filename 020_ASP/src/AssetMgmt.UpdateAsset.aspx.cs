/*
 * Saves edits from the asset management page to SQL Server and handles the related page events.
 * UpdateAsset turns a control ID and its typed value into one column update on the Assets table.
 * For lookup fields it calls GetForeignKeyID, which finds the row in a lookup table or inserts it.
 * UpdateAuditDetails writes the same kind of edit to an Audit_Details row. The change checks
 * compare a scanned value with a stored value after normalising both, and the image handlers show
 * or delete the asset photo held in the images/assets folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Web.Script.Serialization;
using Resources;
using GarlaVoAudit;

public partial class AssetMgmt : System.Web.UI.Page
{
    #region -------------------- Database Updates --------------------
    /// <summary>
    /// Writes one edited field of one asset row. The switch turns auditField into an Assets column
    /// name and a value string, using two marker strings: "NULL" stores a database NULL and
    /// "INVALID" skips the update. The geolocation field is split and written to two columns,
    /// lattitude and longitude. Each write opens its own connection.
    /// </summary>
    protected void UpdateAsset(int assetid, string auditField, string auditValue)
    {
        string assetFieldName = string.Empty;
        string assetFieldValue = string.Empty;
        decimal currency;

        // SQL Server's datetime type cannot hold dates before this one, so the date fields below
        // only accept dates strictly later than it. For example, "1700-05-01" parses but is marked
        // INVALID.
        DateTime minDate = new DateTime(1753, 1, 1);
        // Control IDs that match no case leave both the column name and the value empty.
        switch (auditField)
        {
            case "cbSerialNumber":
                assetFieldName = "Serial_Number";
                assetFieldValue = auditValue;
                break;
            case "cbAssetNumber":
                assetFieldName = "AssetNumber";
                assetFieldValue = auditValue;
                break;
            case "cbAuditName":
                assetFieldName = "MachineName";
                assetFieldValue = auditValue;
                break;
            case "cbAuditDescription":
                assetFieldName = "AssetDescription";
                assetFieldValue = auditValue;
                break;
            case "cbAuditOwner":
                assetFieldName = "Owner_ID";
                // Lookup fields store a foreign key, not text. A non-empty name is resolved (and
                // created if missing) by GetForeignKeyID, and an empty one clears the key to NULL.
                if (auditValue != "")
                {
                    int ID = GetForeignKeyID("AssetOwner", "Owner_ID", "Owner", auditValue);
                    assetFieldValue = ID.ToString();
                }
                else
                {
                    assetFieldValue = "NULL";
                }
                break;
            case "cbAuditPhotoFileName":
                assetFieldName = "imageFileName";
                assetFieldValue = auditValue;
                break;
            case "cbAuditGPS":
                assetFieldName = "geolocation";
                assetFieldValue = auditValue;
                break;
            case "cbAuditRoomNumber":
                assetFieldName = "RoomNumber_ID";
                if (auditValue != "")
                {
                    int ID = GetForeignKeyID("AssetRoomNumber", "RoomNumber_ID", "RoomNumber", auditValue);
                    assetFieldValue = ID.ToString();
                }
                else
                {
                    assetFieldValue = "NULL";
                }
                break;
            case "cbAuditNotes":
                assetFieldName = "Asset_Notes";
                assetFieldValue = auditValue;
                break;
            case "cbAuditClassification":
                assetFieldName = "Classification_ID";
                if (auditValue != "")
                {
                    int ID = GetForeignKeyID("AssetClassification", "Classification_ID", "Classification", auditValue);
                    assetFieldValue = ID.ToString();
                }
                else
                {
                    assetFieldValue = "NULL";
                }
                break;
            case "cbAuditDepartment":
                assetFieldName = "Department_ID";
                if (auditValue != "")
                {
                    int ID = GetForeignKeyID("AssetDepartment", "Department_ID", "Department", auditValue);
                    assetFieldValue = ID.ToString();
                }
                else
                {
                    assetFieldValue = "NULL";
                }
                break;
            case "cbAuditPurchasePrice":
                assetFieldName = "Asset_Value";
                if (auditValue != "")
                {                    
                    // A parsed amount is stored in its re-formatted form. For example, "19.990"
                    // parses and is stored as its decimal string, while "abc" becomes INVALID and
                    // no update runs.
                    if (decimal.TryParse(auditValue, out currency))
                    {
                        assetFieldValue = currency.ToString();
                    }
                    else
                    {
                        assetFieldValue = "INVALID";
                    }
                }
                else
                {
                    assetFieldValue = "NULL";
                }
                break;
            case "cbAuditDateInstalled":
                assetFieldName = "AssetDate_Installed";
                if (auditValue != "")
                {
                    DateTime parsedDate;
                    // When the date is valid, the original text is stored, not parsedDate, so the
                    // database does its own conversion of that string.
                    if (DateTime.TryParse(auditValue, out parsedDate) && DateTime.Compare(parsedDate, minDate) > 0)
                    {
                        assetFieldValue = auditValue;
                    }
                    else
                    {
                        assetFieldValue = "INVALID";
                    }                    
                }
                else
                {
                    assetFieldValue = "NULL";
                }
                break;
            case "cbAuditLastScan":
                assetFieldName = "LastInventoried";
                if (auditValue != "")
                {
                    DateTime parsedDate;
                    if (DateTime.TryParse(auditValue, out parsedDate) && DateTime.Compare(parsedDate, minDate) > 0)
                    {
                        assetFieldValue = auditValue;
                    }
                    else
                    {
                        assetFieldValue = "INVALID";
                    }                    
                }
                else
                {
                    assetFieldValue = "NULL";
                }
                break;
            case "cbAuditIPAddress":
                assetFieldName = "IPAddress";
                // An empty IP address is kept as "" rather than "NULL", so it takes the
                // empty-value branch below, which also writes NULL.
                if (IsIPv4(auditValue) || auditValue == string.Empty)
                {
                    assetFieldValue = auditValue;
                }
                else
                {
                    assetFieldValue = "INVALID";
                }
                break;
            case "cbAuditLocation":
                assetFieldName = "Location_ID";
                if (auditValue != "")
                {
                    int ID = GetForeignKeyID("AssetLocation", "Location_ID", "Location", auditValue);
                    assetFieldValue = ID.ToString();
                }
                else
                {
                    assetFieldValue = "NULL";
                }
                break;
            case "cbAuditFunction":
                assetFieldName = "AssetFunction_ID";
                if (auditValue != "")
                {
                    int ID = GetForeignKeyID("AssetFunction", "AssetFunction_ID", "AssetFunction", auditValue);
                    assetFieldValue = ID.ToString();
                }
                else
                {
                    assetFieldValue = "NULL";
                }
                break;
            case "cbAuditManufacturer":
                assetFieldName = "Manufacturer_ID";
                if (auditValue != "")
                {
                    int ID = GetForeignKeyID("AssetManufacturer", "Manufacturer_ID", "Manufacturer", auditValue);
                    assetFieldValue = ID.ToString();
                }
                else
                {
                    assetFieldValue = "NULL";
                }
                break;
            case "cbAuditModel":
                assetFieldName = "Machine_Model_ID";
                if (auditValue != "")
                {
                    int ID = GetForeignKeyID("AssetMachine_Model", "Machine_Model_ID", "Machine_Model", auditValue);
                    assetFieldValue = ID.ToString();
                }
                else
                {
                    assetFieldValue = "NULL";
                }
                break;
            case "cbAuditVendorName":
                assetFieldName = "Vendor_ContactName";
                assetFieldValue = auditValue;
                break;
            case "cbAuditVendorTelephone":
                assetFieldName = "Vendor_ContactTel";
                assetFieldValue = auditValue;
                break;
            case "cbAuditVendorEmail":
                assetFieldName = "Vendor_ContactEmail";
                assetFieldValue = auditValue;
                break;
            case "cbAuditWarrantyExp":
                assetFieldName = "Warranty_Exp_Date";
                if (auditValue != "")
                {
                    DateTime parsedDate;
                    if (DateTime.TryParse(auditValue, out parsedDate) && DateTime.Compare(parsedDate, minDate) > 0)
                    {
                        assetFieldValue = auditValue;
                    }
                    else
                    {
                        assetFieldValue = "INVALID";
                    }                    
                }
                else
                {
                    assetFieldValue = "NULL";
                }
                break;
        }
        // An empty value here comes from a plain text field or the IP address being cleared. Every
        // lookup, date and price field gives "NULL", "INVALID" or a value instead.
        if (assetFieldValue != "")
        {
            if (assetFieldName == "geolocation")
            {
                // GPS text is expected as "latitude/longitude". For example, "51.5 / -0.12" splits
                // into "51.5 " and " -0.12", and both parts are trimmed before saving.
                string[] geoPair = assetFieldValue.Split(new char[] { '/' });
                // Input without a '/' gives one element and no update is made. Any parts after the
                // second one are ignored.
                if (geoPair.Length > 1)
                using (SqlConnection sqlconn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmd;
                    // OUTPUT returns the updated Asset_ID, so ExecuteScalar yields that ID when
                    // the row exists.
                    cmd = new SqlCommand("UPDATE Assets SET lattitude = @lattitude, longitude = @longitude OUTPUT Inserted.Asset_ID WHERE Asset_ID = @assetid", sqlconn);
                    cmd.Parameters.AddWithValue("lattitude", geoPair[0].Trim());
                    cmd.Parameters.AddWithValue("longitude", geoPair[1].Trim());
                    cmd.Parameters.AddWithValue("assetid", assetid);
                    sqlconn.Open();
                    object updatedId = cmd.ExecuteScalar();
                    sqlconn.Close();
                }
            }
            else
            {
                // INVALID values from failed date, price or IP parsing are dropped here, leaving
                // the stored column unchanged.
                if (assetFieldValue != "INVALID")
                {
                    // Values are capped at 128 characters before saving. Foreign key IDs and the
                    // NULL marker are always shorter than that.
                    if (assetFieldValue.Length > 128)
                        assetFieldValue = assetFieldValue.Substring(0, 128);

                    using (SqlConnection sqlconn = new SqlConnection(Globals.ConnString))
                    {
                        SqlCommand cmd;
                        // The column name is put into the SQL text because it cannot be a
                        // parameter. It comes only from the names set in the switch above.
                        cmd = new SqlCommand("UPDATE Assets SET " + assetFieldName + " = @assetFieldValue OUTPUT Inserted.Asset_ID WHERE Asset_ID = @assetid", sqlconn);
                        cmd.Parameters.AddWithValue("assetFieldName", assetFieldName);
                        // The marker check compares the whole string. Any value equal to "NULL",
                        // including one typed into a plain text field, is stored as a database
                        // NULL.
                        if (assetFieldValue == "NULL")
                            cmd.Parameters.AddWithValue("assetFieldValue", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("assetFieldValue", assetFieldValue);
                        cmd.Parameters.AddWithValue("assetid", assetid);
                        sqlconn.Open();
                        object updatedId = cmd.ExecuteScalar();
                        sqlconn.Close();
                    }
                }
            }
        }
        else
        {
            // A cleared GPS value resets both coordinate columns to NULL together.
            if (assetFieldName == "geolocation")
            {
                using (SqlConnection sqlconn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmd;
                    cmd = new SqlCommand("UPDATE Assets SET lattitude = @lattitude, longitude = @longitude OUTPUT Inserted.Asset_ID WHERE Asset_ID = @assetid", sqlconn);
                    cmd.Parameters.AddWithValue("lattitude", DBNull.Value);
                    cmd.Parameters.AddWithValue("longitude", DBNull.Value);
                    cmd.Parameters.AddWithValue("assetid", assetid);
                    sqlconn.Open();
                    object updatedId = cmd.ExecuteScalar();
                    sqlconn.Close();
                }
            }
            else
            {
                // Any other cleared field is set to NULL in its mapped column.
                using (SqlConnection sqlconn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmd;                    
                    cmd = new SqlCommand("UPDATE Assets SET " + assetFieldName + " = @assetFieldValue OUTPUT Inserted.Asset_ID WHERE Asset_ID = @assetid", sqlconn);
                    cmd.Parameters.AddWithValue("assetFieldName", assetFieldName);
                    cmd.Parameters.AddWithValue("assetFieldValue", DBNull.Value);
                    cmd.Parameters.AddWithValue("assetid", assetid);
                    sqlconn.Open();
                    object updatedId = cmd.ExecuteScalar();
                    sqlconn.Close();
                }
            }
        }
    }

    #endregion

    /// <summary>
    /// Reports whether either coordinate differs between two "lat/long" strings. The comparison
    /// ignores case and surrounding whitespace, and an empty string counts as two empty
    /// coordinates.
    /// </summary>
    protected bool HasGeoLocationChanged(string scanvalue, string sitemanagervalue)
    {
        bool returnval = false;
        string[] scangeo = new string[2];
        string[] smgeo = new string[2];

        // Appending "/" before splitting guarantees at least two elements. For example, "40.1"
        // becomes "40.1/", giving ["40.1", ""], so index 1 is always safe.
        if (scanvalue != "")
            scangeo = (scanvalue + "/").Split(new char[] { '/' });
        else
        {
            // Elements of a new string[2] start as null. They are set to "" so the ToLower calls
            // below work.
            scangeo[0] = "";
            scangeo[1] = "";
        }

        if (sitemanagervalue != "")
            smgeo = (sitemanagervalue + "/").Split(new char[] { '/' });
        else
        {
            smgeo[0] = "";
            smgeo[1] = "";
        }

        if (scangeo[0].ToLower().Trim() != smgeo[0].ToLower().Trim())
        {
            returnval = true;
        }
        if (scangeo[1].ToLower().Trim() != smgeo[1].ToLower().Trim())
        {
            returnval = true;
        }

        return returnval;
    }
    
    /// <summary>
    /// Returns true when the scanned value and the stored value differ, ignoring case. A null
    /// stored value counts as empty.
    /// </summary>
    protected bool HasValueChanged(string scanvalue, string sitemanagervalue)
    {
        bool returnval = false;
        if(sitemanagervalue == null)
        {
            sitemanagervalue = string.Empty;
        }
        DateTime date;

        // A stored value that parses as a date is cut down to "yyyy-MM-dd". For example,
        // "2021-06-01 00:00:00" becomes "2021-06-01", so it equals a scanned date written in that
        // form.
        if (DateTime.TryParse(sitemanagervalue, out date))
        {
            sitemanagervalue = date.ToString("yyyy-MM-dd");
        }

        // "&nbsp;" is the HTML entity that grid cells show for empty text, so it is treated as an
        // empty string on both sides.
        if (scanvalue == "&nbsp;")
        {
            scanvalue = string.Empty;
        }
        if (sitemanagervalue == "&nbsp;")
        {
            sitemanagervalue = string.Empty;
        }

        if (scanvalue.ToLower() != sitemanagervalue.ToLower())
        {
            returnval = true;
        }
        return returnval;
    }
    
    /// <summary>
    /// Closes the audit detail view and goes back to the audit list. The list is reloaded, and the
    /// header update panel is refreshed so the partial postback shows the change.
    /// </summary>
    protected void lnkCloseAuditDetails_OnClick(object sender, EventArgs e)
    {
        panelAuditDetails.Visible = false;
        panelAudits.Visible = true;
        loadAudits();
        upPanelToolsHeader.Update();
    }    

    #region -------------------- Database Code --------------------
    /// <summary>
    /// Returns the key in columnName of the tableName row whose columnName2 equals assetValue. If
    /// no row matches, it inserts one and returns the new identity. It returns -1 when the insert
    /// gives back no value. One connection object is opened and closed around each command.
    /// </summary>
    protected int GetForeignKeyID(string tableName, string columnName, string columnName2, string assetValue)
    {
        int FK = -1;

        using (SqlConnection sqlconn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd;                        
            // Only the first result set reaches ExecuteScalar, so the existing row's key is
            // returned when a match is found. The trailing SCOPE_IDENTITY select does not affect
            // it.
            cmd = new SqlCommand("SELECT " + columnName + " FROM " + tableName + " WHERE " + columnName2 + " = @assetValue" + "; SELECT SCOPE_IDENTITY()", sqlconn);
            cmd.Parameters.AddWithValue("@assetValue", assetValue);
            sqlconn.Open();
            object assetKeyId = cmd.ExecuteScalar();
            sqlconn.Close();

            // A null result means no match was found, so the name is added as a new lookup row.
            if (assetKeyId == null)
            {
                // The inserted name is capped at 128 characters, the same limit UpdateAsset uses.
                if (assetValue.Length > 128)
                    assetValue = assetValue.Substring(0, 128);

                SqlCommand cmd2 = new SqlCommand("INSERT INTO " + tableName + " (" + columnName2 + ") VALUES (@assetValue)" + "; SELECT SCOPE_IDENTITY()", sqlconn);
                cmd2.Parameters.AddWithValue("@assetValue", assetValue);
                sqlconn.Open();
                // SCOPE_IDENTITY returns the identity created by this INSERT in the same batch. It
                // comes back as a decimal, and Convert.ToInt32 turns it into an int.
                object returnValue = cmd2.ExecuteScalar();
                sqlconn.Close();

                if (returnValue != null)
                {
                    FK = Convert.ToInt32(returnValue);
                    
                    // A newly created classification is given an SMUser_Access_Assignment row for
                    // each user in the Admin group.
                    if (columnName.ToLower() == "classification_id")
                    {
                        Dictionary<int, string> users = UserGroups.FetchUsersInGroup("Admin");
                        foreach (KeyValuePair<int, string> pair in users)
                        {
                            SqlCommand cmd3;
                            cmd3 = new SqlCommand("INSERT INTO SMUser_Access_Assignment (userid, classificationid) VALUES (@userid, @classificationid)", sqlconn);
                            cmd3.Parameters.AddWithValue("@userid", pair.Key);
                            cmd3.Parameters.AddWithValue("@classificationid", FK);
                            sqlconn.Open();
                            cmd3.ExecuteNonQuery();
                            sqlconn.Close();
                        }
                    }
                    // A newly created location gets the same treatment in
                    // SMUser_Access_Location_Assignment, one row per Admin user.
                    if (columnName.ToLower() == "location_id")
                    {
                        Dictionary<int, string> users = UserGroups.FetchUsersInGroup("Admin");
                        foreach (KeyValuePair<int, string> pair in users)
                        {
                            SqlCommand cmd4;
                            cmd4 = new SqlCommand("INSERT INTO SMUser_Access_Location_Assignment (userid, locationid) VALUES (@userid, @locationid)", sqlconn);
                            cmd4.Parameters.AddWithValue("@userid", pair.Key);
                            cmd4.Parameters.AddWithValue("@locationid", FK);
                            sqlconn.Open();
                            cmd4.ExecuteNonQuery();
                            sqlconn.Close();
                        }
                    }
                }
            }
            else
            {
                FK = Convert.ToInt32(assetKeyId);
            }
        }

        return FK;
    }

    /// <summary>
    /// Inserts a managed asset for the site, with its status set to the in-use status text. It
    /// returns the new Asset_ID, or -1 if no identity comes back.
    /// </summary>
    protected int CreateNewAsset(string siteid)
    {
        int assetid = -1;

        using (SqlConnection sqlconn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd;            
            cmd = new SqlCommand("INSERT INTO Assets (Site_ID, Is_Managed, Status_ID) VALUES (@siteid, 1, @statusid);" + "SELECT SCOPE_IDENTITY()", sqlconn);
            cmd.Parameters.AddWithValue("siteid", siteid);
            // The status ID is looked up (or created) on a separate connection while this
            // command's parameters are being built, which is before sqlconn opens.
            cmd.Parameters.AddWithValue("statusid", GetIDForAssetField(GetIDField.Status, SMResources.InUseText));
            sqlconn.Open();
            object returnValue = cmd.ExecuteScalar();
            sqlconn.Close();

            if (returnValue != null)
            {
                assetid = Convert.ToInt32(returnValue);
            }
        }

        return assetid;
    }

    /// <summary>
    /// Maps a GetIDField value to a lookup table and text column, then returns the matching
    /// "&lt;key&gt;_ID". For example, Location queries Location_ID from AssetLocation where
    /// Location matches. A missing value is inserted and then queried again. Any other enum value
    /// throws ArgumentException.
    /// </summary>
    private int GetIDForAssetField(GetIDField WhichField, string FieldValue)
    {
        int fieldID = -1;
        string tableName = "";
        string keyName = "";
        switch (WhichField)
        {
            case GetIDField.Function:
                tableName = "AssetFunction";
                keyName = "AssetFunction";
                break;
            case GetIDField.Location:
                tableName = "AssetLocation";
                keyName = "Location";
                break;
            case GetIDField.Owner:
                tableName = "AssetOwner";
                keyName = "Owner";
                break;
            case GetIDField.Manufacturer:
                tableName = "AssetManufacturer";
                keyName = "Manufacturer";
                break;
            case GetIDField.MachineModel:
                tableName = "AssetMachine_Model";
                keyName = "Machine_Model";
                break;
            case GetIDField.Status:
                tableName = "AssetStatus";
                keyName = "Status";
                break;
            default:
                throw new ArgumentException();
        }

        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT " + keyName + "_ID FROM " + tableName + " WHERE " + keyName + " = @fieldValue", conn);
            // A null FieldValue is searched for, and inserted, as the empty string.
            cmd.Parameters.AddWithValue("@fieldValue", FieldValue ?? string.Empty);
            conn.Open();
            SqlDataReader dr = cmd.ExecuteReader();

            // If several rows match, the last one read wins. If none match, fieldID stays -1.
            while (dr.Read())
            {
                fieldID = dr.GetInt32(0);
            }
            conn.Close();
        }

        // The row is created and then read back in a second query, because the INSERT returns no
        // identity. fieldID can still be -1 if that second query finds nothing.
        if (fieldID == -1)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO " + tableName + "(" + keyName + ") VALUES (@fieldValue); ", conn);
                cmd.Parameters.AddWithValue("@fieldValue", FieldValue ?? string.Empty);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT " + keyName + "_ID FROM " + tableName + " WHERE " + keyName + " = @fieldValue", conn);
                cmd.Parameters.AddWithValue("@fieldValue", FieldValue ?? string.Empty);
                conn.Open();
                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    fieldID = dr.GetInt32(0);
                }
                conn.Close();
            }
        }

        return fieldID;
    }
    
    /// <summary>
    /// Writes one field of an Audit_Details row, chosen by auditDetailsID. The control ID is mapped
    /// to the column name, and control IDs not listed pass through unchanged as the column name.
    /// </summary>
    public static void UpdateAuditDetails(int auditID, int auditDetailsID, string auditField, string auditValue)
    {
        // Photo file name edits are never written to Audit_Details.
        if (auditField == "cbAuditPhotoFileName")
            return;        
        switch (auditField)
        {
            case "cbSerialNumber":
                auditField = "auditSerialNumber";
                break;
            case "cbAssetNumber":
                auditField = "auditAssetNumber";
                break;
            case "cbAuditName":
                auditField = "auditName";
                break;
            case "cbAuditDescription":
                auditField = "auditDescription";
                break;
            case "cbAuditOwner":
                auditField = "auditOwner";
                break;
            case "cbAuditPhotoFileName":
                auditField = "auditPhotoFileName";
                break;
            case "cbAuditGPS":
                auditField = "auditGPS";
                break;
            case "cbAuditRoomNumber":
                auditField = "auditRoomNumber";
                break;
            case "cbAuditNotes":
                auditField = "auditNotes";
                break;
            case "cbAuditClassification":
                auditField = "auditClassification";
                break;
            case "cbAuditDepartment":
                auditField = "auditDepartment";
                break;
            case "cbAuditPurchasePrice":
                auditField = "auditPurchasePrice";
                break;
            case "cbAuditDateInstalled":
                auditField = "auditDateInstalled";
                break;
            case "cbAuditLastScan":
                auditField = "auditLastScan";
                break;
            case "cbAuditIPAddress":
                auditField = "auditIPAddress";
                break;
            case "cbAuditLocation":
                auditField = "auditLocation";
                break;
            case "cbAuditFunction":
                auditField = "auditFunction";
                break;
            case "cbAuditManufacturer":
                auditField = "auditManufacturer";
                break;
            case "cbAuditModel":
                auditField = "auditModel";
                break;
            case "cbAuditVendorName":
                auditField = "auditVendorName";
                break;
            case "cbAuditVendorTelephone":
                auditField = "auditVendorTelephone";
                break;
            case "cbAuditVendorEmail":
                auditField = "auditVendorEmail";
                break;
            case "cbAuditWarrantyExp":
                auditField = "auditWarrantyExp";
                break;
        }

        // Values longer than 128 characters are truncated before saving. A null auditValue would
        // throw here.
        if (auditValue.Length > 128)
            auditValue = auditValue.Substring(0, 128);

        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd;                        
            // The column name is wrapped in brackets, with any ']' doubled, so it is read as a
            // single identifier.
            cmd = new SqlCommand("UPDATE dbo.Audit_Details SET [" + auditField.Replace("]", "]]") + "] = @auditValue WHERE id = @auditdetailsID", conn);
            cmd.Parameters.AddWithValue("auditValue", auditValue);
            cmd.Parameters.AddWithValue("auditdetailsID", auditDetailsID);
            conn.Open();
            int result = cmd.ExecuteNonQuery();
            // Zero rows affected means no row had that id. That case, like any count other than
            // one, is only logged and does not throw.
            if (result != 1)
            {
                Globals.writeToSysLog("Error updating audit details");
            }
            conn.Close();
        }
    }
    #endregion -------------------- Database Code --------------------

    #region -------------------- Asset Image --------------------
    /// <summary>
    /// Shows the uploaded file named in hdnTempAssetImage, which is assumed to sit under
    /// images/assets/. The relative path is saved in hiddenAssetImage so the remove button knows
    /// which file to delete.
    /// </summary>
    protected void btnUpdateImagePreview_OnClick(object sender, EventArgs e)
    {
        string currentImagePath = "images/assets/" + hdnTempAssetImage.Value;

        imgAssetImage.Visible = true;
        lnkAssetImage.Visible = true;
        // A name containing ".pdf" cannot be shown as an image, so a fixed embedded PNG is shown
        // in its place, while the link still opens the PDF itself.
        if (hdnTempAssetImage.Value.ToLower().Contains(".pdf"))
            imgAssetImage.ImageUrl = "data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAOEAAADhCAMAAAAJbSJIAAAAqFBMVEX///8+ULR0gtAyQJA5TLNmcsAxP43MzMwzSLPPz82hpcNRYbs8Tq/JzedEVrg/UbQiO66tsMwiM4vAw9jy8/nT1OMaLokoP6/i5PLk5e5hbr5LWKZwfs+EkNV9itP5+v1YZrrZ2+XX19Wtscbj4+PX2++Iks+zut9KW7mor9uZodV7hslxfcVrd8I3R59aaLY7SZg1RZo0RaNjbbOHj8CQl8G7vslueLvW9kHYAAADbUlEQVR4nO3d7VbTQBCGcdKGJmtqarWiBTSlFKwKCMjL/d+ZQYxHv5Tunpl5JvD8L4Dp73SWhuVDd3YYY4wxxhhjjDHGGGOMJdWcvBZuhib91/x0XQs3+dygVf/0pV5X4h1+8vMufq3lfVU18EM8mbSvp66ziWj5YHDoZVEXrS8TrxW2RBfv4uu6kvc9Cp0s6re1BvBR6IP4faIodHEWz3JNoYezeK4rdLCo2sKWCF7UXW0h/CzqC9GLaiAEEy2E2EU1EUI/NGyEyEU1EgI/NKyEuLNoJoQtqp0QRTQUgs6ipRBzFk2FkEW1FSKIxkLAoloL7R/gzIXmi2ovtP7QAAiNzyJCaLuoEKEpESO0XFSQ0PBDAyW0W1SY0IyIE1qdRaDQ6CwihTaLChWaPMBhhRZnESw0WFS0UJ8IF6ovqpbw0A1RS7i7vVB5UZWE2UGEUPdDQ0s4jBGqLqqaMOpN1FxULeHF8IcTopZwPIomKi2qljC7Gg0vY36hDgZKRDXhePjQ5cHWVeuzfgn/ELfvOt/tmfD3okY0uu6fMBtfXMUYf/ZPGFcPtzQyCimkEB+FFFKIj0IKKcRHIYUU4qOQwjRhLps/ofBQ02FbDt0XHbZPoUYUig6jUHRYF4WiwygUHdb14oXVVLLKnzAbv5VsvHEWSBj1j+qn/o/tUyiZR6FlFFJIIT4KdYT5G8k83kQ9/+dSCuOiUHRYF4WiwygUHdZFoegwCkWHdT11E/VOMp83UXty8SaKN1EqQssopJBCfBTqCF/ATVQzk6vx+Fz6/J+8KYyLQtFhXRSKDqNQdFgXhaLDHAqzxdF7uY4WG2eBbjEEL6L29jzeYvAmqv83UZOxZJu/p49/AVNIIT4KdYT5h8T6IswX849JzRO+Y7hnT951/PZTmBiFqT+XQgrlojD151LoRriYzZOa9eWZJstTL53igT27iRr1SJjY5isZR8Lkm6h4IP8CppBCB1FIIYX4KKSQQnxKwnNHwnMV4U2Jhv2tPFURTh0JpyrCZcKVkU55vdQRTlP+1adReawjXAUnJ7G8CSsVYVOE2xK/qHl5GwqlryVbFeHuPi+x5fd3odB5C9tCEUJx/ArZ8cNLCFrAnSYURTsB2sMr0Pwy0mWBT21FH2tWywDUheXK5FvWGWOMMcYYY4wxxhiL7hcZlAOWGU7uWgAAAABJRU5ErkJggg==";
        else
            imgAssetImage.ImageUrl = currentImagePath;

        hiddenAssetImage.Value = currentImagePath;
        // The link opens the file in a new window, and "return false" stops the normal postback.
        lnkAssetImage.Attributes.Add("onclick", "window.open('" + currentImagePath + "');return false;");
        btnRemoveAssetImage.Visible = true;
        upAssetImage.Update();
    }
    
    protected void btnRemoveAssetImage_OnClick(object sender, EventArgs e)
    {
        // The saved path is mapped to a disk path, and the file is deleted only if it exists
        // inside the asset images folder.
        string docRelativePath = hiddenAssetImage.Value;        
        string absolutePath = Server.MapPath(docRelativePath);

        if (IsInAssetImageFolder(absolutePath) && File.Exists(absolutePath))
        {
            File.Delete(absolutePath);
        }

        // The photo reference is passed to SMAsset even when no file was deleted, for example when
        // the path points outside the folder.
        SMAsset.RemoveAssetPhoto(docRelativePath);

        hdnTempAssetImage.Value = string.Empty;
        btnRemoveAsset.Visible = false;
        imgAssetImage.Visible = false;
        upAssetImage.Update();
    }

    /// <summary>
    /// Checks that a path, once made absolute, lies inside the images/assets folder.
    /// </summary>
    private bool IsInAssetImageFolder(string absolutePath)
    {
        // GetFullPath resolves ".." segments, so "images/assets/../web.config" resolves outside
        // the folder and fails the check. The trailing separator stops a folder such as
        // "images/assets2" from matching as a prefix.
        string baseFolder = Path.GetFullPath(Server.MapPath("images/assets/"));
        if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            baseFolder += Path.DirectorySeparatorChar;
        return Path.GetFullPath(absolutePath).StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase);
    }
    /// <summary>
    /// Completes the audit whose ID is held in hdnAuditID and sets hdnAuditCommand to "reconcile".
    /// It then reloads the audit details after the completion call.
    /// </summary>
    protected void btnReconcileAudit_OnClick(object sender, EventArgs e)
    {
        GarlaVoAudit.GarlaVoAudit.CompleteAudit(Convert.ToInt32(hdnAuditID.Value));
        hdnAuditCommand.Value = "reconcile";
        string auditID = hdnAuditID.Value;
        populateAuditDetails(Convert.ToInt32(auditID));
    }
    #endregion
}
