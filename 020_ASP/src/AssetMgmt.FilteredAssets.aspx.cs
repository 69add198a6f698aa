/*
 * Turns the asset page's filter tree, or its free-text name box, into parameterised SQL
 * conditions, runs one query that returns the IDs of matching assets the current user may see, and
 * handles related grid events. getFilteredAssets takes one of two paths: with the name box empty
 * it turns the tree's checked child nodes into two clauses, one for fixed columns and one for
 * pivoted custom-label columns; otherwise it resets the tree and builds a single search subquery.
 * Both paths end in LoadAssetIDs, which first fetches the pivot column list and then builds the
 * full query around the clauses. GetFilterString renders the same tree state as readable text. The
 * delete, sort and name-filter handlers refresh the grid by calling btnFilterAssets_OnClick.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.UI.DataVisualization.Charting;
using AjaxControlToolkit;
using System.Data.SqlClient;
using ASP;
using AssetFilter;


public partial class AssetMgmt : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Protected Attributes

    /// <summary>
    /// Returns the IDs of assets matching the current filter. A non-empty name box takes priority
    /// over the tree: its text is searched, and the tree is rebuilt empty.
    /// </summary>
    protected List<int> getFilteredAssets()
    {
        List<int> filteredAssetIDs = new List<int>();
            // Tree path: each root node is one field and each checked child is one allowed value.
            // Values within a field are joined with OR, and fields are joined with AND.
            if (txtAssetNameFilter.Text == string.Empty)
            {
                TreeView treeViewFilter = treeviewFilter.FindControl("assetFilterTree") as TreeView;
                // The tree is read here on the server, so client-side script is switched off for
                // it.
                treeViewFilter.EnableClientScript = false;
                // Iterate through the root nodes
                string fieldName = string.Empty;
                string fieldPrefix = string.Empty;
                string nodeValue = string.Empty;
                string sqlClause = string.Empty;
                string sqlClauseCustom = string.Empty;
                // One list serves both clauses, so each parameter name "@filter" + Count stays
                // unique across fixed and custom conditions alike.
                List<SqlParameter> filterParams = new List<SqlParameter>();
                int temp;
                foreach (TreeNode node in treeViewFilter.Nodes)
                {
                    // A root value that parses to a negative integer marks a custom label. Its
                    // display text is the column name, and the prefix "cc" routes its values into
                    // sqlClauseCustom.
                    if ((int.TryParse(node.Value, out temp) && temp < 0))
                    {
                        fieldName = node.Text;
                        fieldPrefix = "cc";
                    }
                    else
                    {
                        // Other root values are cast to FilterAsset.FilterID to look up the column
                        // name and its table. Convert.ToInt32 throws if the value is not numeric.
                        fieldName = FilterAsset.GetFieldName((FilterAsset.FilterID)Convert.ToInt32(node.Value));
                        // Get the field prefix by using the retrieved field name
                        fieldPrefix = FilterAsset.FetchFilterTable((FilterAsset.FilterID)Convert.ToInt32(node.Value));
                    }
                    // Table names are mapped to the query's aliases: "Assets" becomes "a" and
                    // "ManagedSystems" becomes "ms". Any other table name is used as the prefix
                    // unchanged.
                    if (fieldPrefix == "Assets")
                    {
                        fieldPrefix = "a";
                    }
                    else if (fieldPrefix == "ManagedSystems")
                    {
                        fieldPrefix = "ms";
                    }
                    // An opening parenthesis is written to both clauses for every root. The checks
                    // after the child loop drop it again when nothing was checked.
                    sqlClause += "(";
                    sqlClauseCustom += "(";
                    int fieldIteration = 0;
                    int fieldIterationCustom = 0;
                    // Iterate through each node's children
                    foreach (TreeNode child in node.ChildNodes)
                    {
                        string tempFieldName = fieldName;
                        // If the child node is checked, add search value to query
                        if (child.Checked)
                        {
                            nodeValue = child.Value;
                            // Numeric values are sent as int parameters and all others as strings.
                            // temp is reused here for the parsed child value.
                            bool isNum = int.TryParse(nodeValue, out temp);

                            // If a value was selected, add to sql clause
                            if (nodeValue != string.Empty && fieldPrefix != "cc")
                            {
                                // The literal "IS NULL" is written straight into the SQL as a null
                                // test and adds no parameter. Example: children "5" and "IS NULL"
                                // checked under field X on prefix "a" give "(a.X = @filter0 OR a.X
                                // IS NULL".
                                if(nodeValue == "IS NULL")
                                {
                                    sqlClause += fieldPrefix + "." + fieldName + " " + nodeValue;
                                }
                                else
                                {
                                    string filterParamName = "@filter" + filterParams.Count;
                                    filterParams.Add(new SqlParameter(filterParamName, isNum ? (object)temp : nodeValue));
                                    sqlClause += fieldPrefix + "." + fieldName + " = " + filterParamName;
                                }
                                sqlClause += " OR ";
                                ++fieldIteration;
                            }else if (fieldPrefix == "cc") {
                                string filterParamName = "@filter" + filterParams.Count;
                                filterParams.Add(new SqlParameter(filterParamName, nodeValue));
                                // Custom labels are matched as bracketed column names, with "]"
                                // doubled, using a contains-style LIKE. Example: label "Room"
                                // gives "[Room] like '%' + @filter0 + '%'".
                                sqlClauseCustom += "[" + fieldName.Replace("]", "]]") + "] like '%' + " + filterParamName + " + '%'";
                                sqlClauseCustom += " OR ";
                                ++fieldIterationCustom;
                            }
                        }
                    }
                    // Remove the trailing OR clause, to finish current FOR clause
                  if (fieldIteration > 0)
                      {
                          // Cutting 4 characters removes the final " OR ", and the field group
                          // then ends with ") " plus " AND ".
                          sqlClause = sqlClause.Substring(0, sqlClause.Length - 4);
                          sqlClause += ") ";
                          sqlClause += " AND ";
                      }
                      else
                      {
                          // With no checked values only the lone "(" is removed, so an unchecked
                          // root leaves both clauses unchanged.
                          sqlClause = sqlClause.Substring(0, sqlClause.Length - 1);
                      }
                  if (fieldIterationCustom > 0)
                  {
                      sqlClauseCustom = sqlClauseCustom.Substring(0, sqlClauseCustom.Length - 4);
                      sqlClauseCustom += ") ";
                      sqlClauseCustom += " AND ";
                  }
                  else
                  {
                      sqlClauseCustom = sqlClauseCustom.Substring(0, sqlClauseCustom.Length - 1);
                  }
                }
               
                // Remove last AND from the clause
                if (sqlClause != string.Empty)
                {
                    // Cutting 5 characters drops the trailing " AND ". This is safe only because a
                    // non-empty clause always ends with a completed field group.
                    sqlClause = sqlClause.Substring(0, sqlClause.Length - 5);
                }
                  if (sqlClauseCustom != string.Empty)
                  {
                      sqlClauseCustom = sqlClauseCustom.Substring(0, sqlClauseCustom.Length - 5);
                  }
                filteredAssetIDs = LoadAssetIDs(sqlClause, sqlClauseCustom, filterParams); 
            }
        
            else
            {
                // Name-search path: the trimmed text becomes one parameter shared by every LIKE
                // below. The saved-filter name, its hidden ID and the tree are reset so the page
                // no longer shows a tree filter.
                string valueToSearch = txtAssetNameFilter.Text.Trim();
                txtFilterName.Text = "";
                hdnFilterNameID.Value = "";
                upFilterSave.Update();
                treeviewFilter.Controls.Clear();
                InitializeAssetFilter();
                upAssetFilter.Update();
                LoadUserAssetFilters();
                string assetNameParamName = "@searchText";

                SqlParameter assetNameParam = new SqlParameter(assetNameParamName, valueToSearch);
                // Matches any asset whose serial, machine name, description, number, notes or
                // owner contains the text. It also matches assets assigned to a Chrome device
                // whose annotated user, asset ID, location or notes contain it. {0} is filled with
                // the parameter name, not the user's text.
                string sqlClause = string.Format(@"(a.Asset_id in (select distinct a.asset_id 
                                                                   from assets a
                                                                      left join mdm_chrome_asset_assignment aa
                                                                         on aa.assetid = a.asset_id
                                                                      left join mdm_chrome_device d
                                                                         on d.id = aa.chromeid
                                                                      LEFT JOIN AssetOwner o 
                                                                        ON a.Owner_ID = o.Owner_ID
                                                                   where a.Serial_Number LIKE '%' + {0} + '%'
                                                                      OR d.annotateduser LIKE '%' + {0} + '%' 
                                                                      OR d.annotatedassetid LIKE '%' + {0} + '%' 
                                                                      OR d.annotatedlocation LIKE '%' + {0} + '%' 
                                                                      OR d.notes LIKE '%' + {0} + '%'
                                                                      OR a.MachineName LIKE '%' + {0} + '%'
                                                                      OR a.AssetDescription LIKE '%' + {0} + '%'
                                                                      OR a.AssetNumber LIKE '%' + {0} + '%'
                                                                      OR o.Owner LIKE '%' + {0} + '%'
                                                                      OR A.Asset_Notes LIKE '%' + {0} + '%'))", assetNameParamName);

                // The custom-label clause is empty here, so the outer WHERE on the pivoted columns
                // is skipped.
                filteredAssetIDs = LoadAssetIDs(sqlClause, string.Empty, assetNameParam);
            }
        return filteredAssetIDs;
    }

    protected List<int> LoadAssetIDs(string sqlClause, string sqlClauseCustom, SqlParameter param)
    {
        List<SqlParameter> parameters = new List<SqlParameter>();
        if (param.ParameterName == "@searchText")
        {
            parameters.Add(param);
        }
        return LoadAssetIDs(sqlClause, sqlClauseCustom, parameters);
    }

    /// <summary>
    /// Builds and runs the asset query. The inner SELECT joins every lookup table, restricts rows
    /// by the user's access, applies sqlClause and groups by the asset columns. It is wrapped as
    /// derived table q so that sqlClauseCustom can filter the pivoted custom-label columns; only
    /// Asset_ID is returned.
    /// </summary>
    private List<int> LoadAssetIDs(string sqlClause, string sqlClauseCustom, List<SqlParameter> parameters)
    {
        List<int> assetIDs = new List<int>();

        using (SqlConnection sqlConn = new SqlConnection(Globals.ConnString))
        {
            // The current user's key feeds the @userid access checks in both WHERE variants.
            int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            DataTable table = new DataTable();
        
            // Builds a comma-led list of pivot columns, one per distinct label of an active custom
            // control, each as MIN(CASE cc.label WHEN 'label' THEN cc.value END) [label]. Quotes
            // in labels are doubled and the column names go through QUOTENAME.
            SqlCommand cmd = new SqlCommand(@"select STUFF(( 
                                              SELECT distinct ' , Min(Case cc.label WHEN ''' +  REPLACE(label, '''', '''''')  + ''' THEN cc.value END) ' +  QUOTENAME(label) 
                                             FROM CUSTOMCONTROL INNER JOIN CUSTOMCONTROL_ASSET_ASSIGNMENT cd 
                                                 ON cd.customcontrolid = CUSTOMCONTROL.id  WHERE CUSTOMCONTROL.isactive = 1 
                                              FOR XML PATH(''), TYPE 
                                              ).value('.', 'NVARCHAR(MAX)') ,1,1,'')
                                            ", sqlConn);
            sqlConn.Open();
            // The scalar result is spliced into the inner SELECT right after the title column. It
            // creates the columns that the custom clause filters on.
            object s = cmd.ExecuteScalar();
            sqlConn.Close();
          
            // The GROUP BY collapses the per-label rows from the cc join to one row per asset, so
            // that the MIN(CASE ...) columns act as a pivot.
            string bottomPivot =  @" GROUP BY A.Asset_ID, A.MachineName, A.AssetNumber, A.AssetDescription, A.Annual_Depreciation, A.Asset_Date_Removed, A.Asset_Notes, A.Asset_Value, A.AssetDate_Installed,A.Location_ID, A.AssetFunction_ID, A.Bar_Code, A.Classification_ID, F.AssetFunction, O.Owner, A.Inventory_Number, A.Serial_Number, A.Purchase_Order, A.Vendor_ContactName, A.Vendor_ContactEmail, A.Vendor_ContactTel, A.Warranty_Exp_Date, A.Salvage_Value, A.Lease_Cost, A.Lease_End_Date, A.Lease_Start_Date, A.Scheduled_Replacement_Date, A.Replacement_Cost, A.Replace_With, A.Monthly_Depreciation, A.Financial_Notes, A.IPAddress, A.Service_Contract_Contact1_Email, A.Service_Contract_Contact1_Name, A.Service_Contract_Contact1_Phone, A.Service_Contract_Contact2_Email, A.Service_Contract_Contact2_Name, A.Service_Contract_Contact2_Phone, A.Service_Contract_Start, A.Service_Contract_End, A.Service_History, A.Service_Notes, A.LastInventoried, A.RetiredDate, A.MACAddress, C.Classification, S.Status, DP.DepreciationMethod, L.Location, Department, FG.FinancialGrant, MA.Manufacturer, MO.Machine_Model, V.Vendor, VW.Vendor_Web_Link, W.Warranty_Months, LC.Life_Cycle_Months, LT.Lease_Term, SC.Service_Contract_No, SV.Service_Contract_Vendor, R.RoomNumber, os.OperatingSystem, a.IPAddress, ms.Domain, a.Fiscal_Year ";
            string sqlSelect = @"SELECT Asset_ID FROM (SELECT 
A.Asset_ID,
A.MachineName AS [Name], 
A.AssetNumber, 
A.AssetDescription, 
convert(nvarchar,A.Asset_Value) AS [AssetValue], 
A.AssetDate_Installed AS [AssetDate],
D.Department,
coalesce(L.Location, 'SYAMNULL') as 'Location',
F.AssetFunction, 
O.Owner, 
A.Inventory_Number, 
A.Serial_Number, 
A.Bar_Code, 
A.Asset_Notes, 
A.Purchase_Order, 
A.Vendor_ContactName, 
A.Vendor_ContactEmail, 
A.Vendor_ContactTel, 
A.Warranty_Exp_Date, 
A.Salvage_Value, 
A.Lease_Cost, 
A.Lease_Start_Date, 
A.Lease_End_Date, 
A.Scheduled_Replacement_Date, 
A.Replacement_Cost, 
A.Replace_With, 
A.Monthly_Depreciation,
A.Annual_Depreciation, 
A.Asset_Date_Removed, 
A.Financial_Notes, 
A.Service_Contract_Contact1_Name, 
A.Service_Contract_Contact1_Email, 
A.Service_Contract_Contact1_Phone, 
A.Service_Contract_Contact2_Name, 
A.Service_Contract_Contact2_Email, 
A.Service_Contract_Contact2_Phone, 
A.Service_Contract_Start, 
A.Service_Contract_End, 
A.Service_History, 
A.Service_Notes, 
A.LastInventoried, 
A.RetiredDate, 
A.MACAddress,
C.Classification, 
S.Status, 
DP.DepreciationMethod, 
FG.FinancialGrant, 
MA.Manufacturer, 
MO.Machine_Model, 
V.Vendor, 
VW.Vendor_Web_Link, 
W.Warranty_Months, 
LC.Life_Cycle_Months, 
LT.Lease_Term, 
SC.Service_Contract_No, 
SV.Service_Contract_Vendor,
R.RoomNumber,
os.OperatingSystem,
a.IPAddress,
ms.Domain,
a.Fiscal_Year, 
(STUFF((SELECT CAST(', ' + p.title AS VARCHAR(MAX))
    FROM assets LEFT JOIN APP_POLICY_ASSET_ASSIGNMENT PA ON PA.AssetID = A.Asset_ID
    LEFT JOIN APP_POLICY P ON P.id = PA.PolicyID
    WHERE (Asset_ID = A.Asset_ID)
    FOR XML PATH (''))
           , 1, 2, '')) AS title " + s.ToString() +
                @"FROM Assets A 
LEFT JOIN ManagedSystems MS ON MS.ManagedSystem_ID = A.ManagedSystem_ID
LEFT JOIN Sites ON Sites.Site_ID = A.Site_ID
LEFT JOIN AssetClassification C ON A.Classification_ID = C.Classification_ID
LEFT JOIN AssetStatus S ON A.Status_ID = S.Status_ID
LEFT JOIN AssetDepreciationMethod DP ON A.DepreciationMethod_ID = DP.DepreciationMethod_ID
LEFT JOIN AssetFinancialGrant FG ON A.FinancialGrant_ID = FG.FinancialGrant_ID
LEFT JOIN AssetManufacturer MA ON A.Manufacturer_ID = MA.Manufacturer_ID
LEFT JOIN AssetMachine_Model MO ON A.Machine_Model_ID = MO.Machine_Model_ID
LEFT JOIN AssetVendor V ON A.Vendor_ID = V.Vendor_ID
LEFT JOIN AssetVendor_Web_Link VW ON A.Vendor_Web_Link_ID = VW.Vendor_Web_Link_ID
LEFT JOIN AssetWarranty_Months W ON A.Warranty_Months_ID = W.Warranty_Months_ID
LEFT JOIN AssetLife_Cycle_Months LC ON A.Life_Cycle_Months_ID = LC.Life_Cycle_Months_ID
LEFT JOIN AssetLease_Term LT ON A.Lease_Term_ID = LT.Lease_Term_ID
LEFT JOIN AssetService_Contract_No SC ON A.Service_Contract_No_ID = SC.Service_Contract_No_ID
LEFT JOIN AssetService_Contract_Vendor SV ON A.Service_Contract_Vendor_ID = SV.Service_Contract_Vendor_ID
LEFT JOIN AssetRoomNumber R ON A.RoomNumber_ID = R.RoomNumber_ID
LEFT JOIN AssetDepartment D ON A.Department_ID = D.Department_ID
LEFT JOIN AssetOwner O ON A.Owner_ID = O.Owner_ID
LEFT JOIN AssetLocation L ON A.Location_ID = L.Location_ID
LEFT JOIN AssetFunction F ON A.AssetFunction_ID = F.AssetFunction_ID
LEFT JOIN (Select a.Asset_ID, tube.OperatingSystem from ManagedSystems tube 
  left join assets a on a.managedsystem_id = tube.managedsystem_id
  union all
select a.Asset_ID, 'ChromeOS ' + LEFT((d.osVersion), CASE WHEN charindex('.', (d.osVersion)) = 0 THEN  LEN((d.osVersion))
        ELSE charindex('.', (d.osVersion)) - 1 END)
 from MDM_CHROME_DEVICE d
inner join MDM_CHROME_ASSET_ASSIGNMENT ca
ON ca.chromeID = d.ID
  left join assets a on a.Asset_ID = ca.assetID
union all
select a.asset_id, 'iOS ' + dd.osVersion
FROM MDM_DEVICES d left join MDM_DEVICE_DEVICEINFORMATION dd ON dd.garlavoDeviceID = d.id left join MDM_ASSET_ASSIGNMENT ma on ma.mdmID = d.id
  left join Assets a on a.Asset_ID = ma.assetID  
  )os ON os.asset_id = A.Asset_ID 
  left join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id
left join customcontrol_response rrr on rrr.id = ta.responseid
left join (select asset_id,label, 
    stuff((SELECT  ( ', ' + rv.value)
        FROM CUSTOMCONTROL_RESPONSE_VALUES rv
        WHERE rv.responseid = rrr.id 
        FOR XML PATH('')),1,1,'') [value]
    from assets a
    inner join CUSTOMCONTROL_RESPONSE_ASSET_ASSIGNMENT ta on ta.assetid = a.asset_id
    left join customcontrol_response rrr on rrr.id = ta.responseid
    left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = rrr.id
    left join CUSTOMCONTROL c on c.id = rrr.customcontrolid
    group by asset_id, rrr.id, label)cc on cc.asset_id = a.asset_id
";

            SqlCommand command;
            // Both branches limit rows to managed assets on managed sites, in locations,
            // classifications and sites assigned to @userid. An asset with no location or no
            // classification passes the matching check. The tree or search clause is ANDed on only
            // when present.
            if (sqlClause != string.Empty) // sqlClause isn't empty, add WHERE in query
            {
                sqlSelect = sqlSelect + @" WHERE A.Is_Managed = 1 AND Sites.IsManaged = 1 
  AND (l.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (l.Location_ID IS NULL))
AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL))
AND (Sites.Name IN (SELECT si2.Name FROM SMUser_Access_Assignment SL3 LEFT JOIN Sites si2 ON si2.Site_ID = SL3.siteid WHERE SL3.userid = @userid AND (SL3.classificatIonid = A.Classification_ID) OR A.Classification_ID IS NULL))
AND (Sites.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND " + sqlClause + bottomPivot + ")q " + (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "");
            }
            else // no WHERE sqlClause, add WHERE in this command
            {
                sqlSelect = sqlSelect + @" WHERE A.Is_Managed = 1 AND Sites.IsManaged = 1 
AND (l.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (l.Location_ID IS NULL))
AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL))
AND (Sites.Name IN (SELECT si2.Name FROM SMUser_Access_Assignment SL3 LEFT JOIN ASSETCLASSIFICATION C ON C.CLASSIFICATION_ID = SL3.CLASSIFICATIONID  LEFT JOIN Sites si2 ON si2.Site_ID = SL3.siteid WHERE SL3.userid = @userid AND (SL3.classificatIonid = A.Classification_ID)) OR A.Classification_ID IS NULL)
AND (Sites.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid))" + bottomPivot + ")q " + (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "");
            }

            // The connection closed after the pivot query is reused and reopened below for this
            // command.
            command = new SqlCommand(sqlSelect, sqlConn);

            // Add user and param to the query
            foreach (SqlParameter parameter in parameters)
            {
                // Parameters are copied by name and value onto the new command instead of reusing
                // the SqlParameter objects.
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
            }
            
            command.Parameters.AddWithValue("userid", userID);

            // Execute the command
            sqlConn.Open();
            SqlDataReader reader = command.ExecuteReader();

            // Get the Asset IDs
            while (reader.Read())
            {
                // Asset_ID is read through its string form and converted back to int.
                assetIDs.Add(Convert.ToInt32(reader["Asset_ID"].ToString()));
            }

            sqlConn.Close();
        }

        return assetIDs;
    }

    #endregion

    #region Private Attributes

    private void generateReportData()
    {
    }

    #endregion
  
    /// <summary>
    /// Builds the readable summary of the active filter, one " | " segment per checked child, using
    /// the same tree as getFilteredAssets. It reads display text rather than values, so it shows
    /// labels instead of IDs. Example: category "Status" with checked child "Active" gives " |
    /// Status = 'Active'", and child "3" gives " | Status = 3".
    /// </summary>
    protected string GetFilterString()
    {
        string filterString = string.Empty;
        TreeView treeViewFilter = treeviewFilter.FindControl("assetFilterTree") as TreeView;

            string filterCategory = string.Empty;
            string fieldName = string.Empty;
            // Iterate through the root nodes
            foreach (TreeNode node in treeViewFilter.Nodes)
            {
                // Get the field name by using the retrieved value
                filterCategory = AssetFilter.FilterAsset.FetchFilterTitle((AssetFilter.FilterAsset.FilterID)Convert.ToInt32(node.Value));
                // An empty title from FetchFilterTitle falls back to the root node's text.
                if (filterCategory == string.Empty) filterCategory = node.Text;

                // Iterate through each node's children
                foreach (TreeNode child in node.ChildNodes)
                {
                    // If the child node is checked, add search value to query
                    if (child.Checked)
                    {
                        fieldName = child.Text;
                        int temp;
                        bool isNum = int.TryParse(fieldName, out temp);
                        if (fieldName != string.Empty)
                        {
                            
                            if (fieldName == "IS NULL")
                            {
                                filterString += " | " + filterCategory + " " + fieldName;
                            }
                            else if (!isNum)
                            {
                                filterString += " | " + filterCategory + " = '" + fieldName + "'";
                            }
                            else
                            {
                                filterString += " | " + filterCategory + " = " + fieldName;
                            }
                        }
                    }
                }
            }
             
            // The name search is added last, after all tree segments, whenever the box has text.
            if (txtAssetNameFilter.Text != string.Empty)
            {
                filterString += " | " + Resources.SMResources.AssetManagementAssetName + " : " + txtAssetNameFilter.Text;
            }
            return filterString;
    }

    /// <summary>
    /// Gives blank dropdown items the "none" resource text with value "blank". A "none" item is
    /// inserted at the top with value "-1" only when no item already carries that text, so a
    /// renamed blank item prevents the insert.
    /// </summary>
    protected void ddlAssetRoomNumber_OnDataBound(object sender, EventArgs e)
    {
        DropDownList ddl = (DropDownList)sender;

        // Loop through the items and check the text
        foreach (ListItem li in ddl.Items)
        {
            if (li.Text == string.Empty || li.Text == null)
            {
                li.Text = Resources.SMResources.AssetManagementDDLItemNone;
                li.Value = "blank";
            }
        }

        if (ddl.Items.FindByText(Resources.SMResources.AssetManagementDDLItemNone) == null)
        {
            ddl.Items.Insert(0, new ListItem(Resources.SMResources.AssetManagementDDLItemNone, "-1"));
        }
    }

    #region Events

    protected void btnImportAssets_Click(object sender, EventArgs e)
    {
        Response.Redirect("administration/administration.aspx?tab=importAssets");
    }

    /// <summary>
    /// Retires the checked grid rows. Each asset gets Is_Managed set to false, which hides it from
    /// LoadAssetIDs, and its ticket assignments are deleted.
    /// </summary>
    protected void btnDeleteSelectedAssets_Click(object sender, EventArgs e)
    {
        List<int> assetIDs = new List<int>();

        foreach (GridViewRow row in AssetManagementGrid.Rows)
        {
            // The selection checkbox and the hidden asset ID are both looked up in cell 1 of each
            // row.
            if (((CheckBox)row.Cells[1].FindControl("cbSelectAsset")).Checked)
            {
                assetIDs.Add(Convert.ToInt32(((HiddenField)row.Cells[1].FindControl("hdnAssetID")).Value));
            }
        }
        if (assetIDs.Count > 0)
        {
            foreach (int id in assetIDs)
            {
                // Each statement for each asset opens its own connection, so the two statements
                // run separately with no shared transaction.
                using (SqlConnection sqlConn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand sqlCommand = new SqlCommand("UPDATE Assets SET Is_Managed = 'False' WHERE Asset_ID = " + id, sqlConn);
                    sqlConn.Open();
                    sqlCommand.ExecuteNonQuery();
                    sqlConn.Close();
                }

                using (SqlConnection sqlConn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand sqlCommand = new SqlCommand("DELETE FROM AssetTicketAssign WHERE Asset_ID = " + id, sqlConn);
                    sqlConn.Open();
                    sqlCommand.ExecuteNonQuery();
                    sqlConn.Close();
                }
            }

            // After the deletes the name filter is cleared and the filter is rerun before
            // rebinding. If no rows are left, the filter is reset entirely.
            txtAssetNameFilter.Text = "";
            UpdatePanel1.Update();
            btnFilterAssets_OnClick(null, EventArgs.Empty);
            AssetManagementGrid.DataBind();
            AssetManagementGrid.SelectedIndex = -1;
            if (AssetManagementGrid.Rows.Count == 0)
            {
                btnResetFilter_OnClick(null, EventArgs.Empty);
            }
            updatePanel_gvAssets.Update();
        }
    }

    protected void btnApplyNameFilter_OnClick(object sender, EventArgs e)
    {
        btnFilterAssets_OnClick(null, EventArgs.Empty);
        updatePanel_gvAssets.Update();
    }

    /// <summary>
    /// Records the clicked column and a toggled direction in ViewState under the "assets" grid key,
    /// then refreshes the grid through the filter handler.
    /// </summary>
    protected void AssetManagementGrid_OnSorting(object sender, GridViewSortEventArgs e)
    {
        string gridName = "assets";

        this.ViewState["sortField_" + gridName] = e.SortExpression;
        this.ViewState["sortDirection_" + gridName] = ConvertSortDirectionToSql(gridName);

        btnFilterAssets_OnClick(null, EventArgs.Empty);
    }

    /// <summary>
    /// Flips the stored direction for the given grid and saves it back. The first sort gives "ASC",
    /// "ASC" becomes "DESC" and "DESC" becomes "ASC". Any other stored value yields an empty
    /// string, which is then stored.
    /// </summary>
    private string ConvertSortDirectionToSql(string viewStateGrid)
    {
        string newSortDir = string.Empty;
        string sortDirection = string.Empty;

        if (this.ViewState["sortDirection_" + viewStateGrid] != null)
        {
            sortDirection = this.ViewState["sortDirection_" + viewStateGrid].ToString();

            switch (sortDirection)
            {
                case "ASC":
                    newSortDir = "DESC";
                    break;
                case "DESC":
                    newSortDir = "ASC";
                    break;
            }
        }
        else
        {
            newSortDir = "ASC";
        }

        this.ViewState["sortDirection_" + viewStateGrid] = newSortDir;

        return newSortDir;
    }
    #endregion
}
