/*
 * Runs a report page built on Telerik controls. Tree views pick report categories and columns, a
 * filter rewrites the expression tokens it generates, and a grid loads its rows through a
 * data-layer object. OnInit builds that object from the connection string stored in session under
 * exportstring, so every handler that uses it depends on session state set elsewhere. Other
 * session values steer the grid: htemplate picks one of four SQL texts, CurrReport and the node
 * keys pick the loader, and CompanyLevelService picks which combo box governs the tree and filter
 * logic. Several handlers read the object's shared dt table, so what they bind depends on which
 * call last filled it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Telerik.Web.UI;
using System.Drawing;
using System.Xml.Schema;
using System.Security.Cryptography;
using System.Web.Util;


/// <summary>
/// Summary description for Test_Reports.
/// </summary>
public partial class TransactionReport : System.Web.UI.Page
{
    #region "Variable Declaration"
    /// <summary>
    /// Connection behind the ConnectionString property. Neither accessor creates it, so it must
    /// already be constructed before either one runs.
    /// </summary>
    private OleDbConnection _adaptorConnection ;
    /// <summary>
    /// Data-layer object created in OnInit. Every grid, tree and filter handler below goes through
    /// it, and several of them read its shared dt table right after calling one of its loaders.
    /// </summary>
    private core.cms.otdb_test.clsDWC _objDwc;
    DataSet ds;
    /// <summary>
    /// SQL text chosen in RadGrid1_NeedDataSource from the session template and passed to FillGrid
    /// or FillGridWhole.
    /// </summary>
    String query;
    /// <summary>
    /// Column-set parameter string, set in RadGrid1_NeedDataSource and passed along with query to
    /// the grid loaders.
    /// </summary>
    String strQuery;
    /// <summary>
    /// Connection string read from session in OnInit and used only to construct _objDwc.
    /// </summary>
    String connexport;
    int nCnt;
    int reportid;
    int nodeid;
    #endregion

    #region "Connection Properties" 

    /// <summary>
    /// Connection string for OleDB connection
    /// </summary>
    public string ConnectionString
    {
        // Reading the property opens the connection when it is closed. Even a plain lookup
        // therefore leaves the connection open afterwards.
        get
        {
            if (_adaptorConnection.State == ConnectionState.Closed)
                _adaptorConnection.Open();

            return _adaptorConnection.ConnectionString;

        }
        set
        {
            // The connection is closed first because OleDbConnection only accepts a new connection
            // string while closed. The new value takes effect on the next get, which reopens the
            // connection.
            if (_adaptorConnection.State == ConnectionState.Open)
                _adaptorConnection.Close();

            _adaptorConnection.ConnectionString = value;
        }
    }

    #endregion

    #region "Overridden Methods"

    /// <summary>
    /// Initialize the datasource
    /// </summary>
    /// <param name="e"></param>
    /// 
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // NoCache plus the three headers below stop browsers and proxies from keeping copies of
        // the report, so each visit fetches the data again.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        Response.AddHeader("Cache-Control", "no-cache, no-store, must-revalidate"); // HTTP 1.1
        Response.AddHeader("Pragma", "no-cache"); // HTTP 1.0
        Response.AddHeader("Expires", "0"); // Proxies.

        // Casting the session value yields null when the exportstring key is missing, and clsDWC
        // then receives null. The page therefore needs exportstring to be set earlier in the
        // session.
        connexport = (string)Session["exportstring"];
        _objDwc = new core.cms.otdb_test.clsDWC(connexport);
        // Multiple selection on both trees lets a user pick several nodes at once.
        RadTreeView1.Attributes.Add("MultipleSelect", "true");
        RadTreeView2.Attributes.Add("MultipleSelect", "true");
        // These are names of client-side script functions that the page's script must define. The
        // tree calls them while a node is being dragged and before it is dropped.
        RadTreeView1.OnClientNodeDropping = "onNodeDropping";
        RadTreeView1.OnClientNodeDragging = "onNodeDragging";
        // Adds an OnColumnDblClick attribute, naming a client function, to the grid's rendered
        // markup.
        RadGrid1.Attributes.Add("OnColumnDblClick", "Radgrid1_OnColumnDblClick");
    }

    #endregion

    #region "Event Handlers"

    /// <summary>
    /// Save and Save As only delegate to fnsave and fnsaveas.
    /// </summary>
    protected void btnsave_Click(object sender, EventArgs e)
    {
        fnsave();
    }
    protected void btnsaveas_Click(object sender, EventArgs e)
    {
        fnsaveas();
    }

    /// <summary>
    /// The first dragged node decides the outcome. If its Category is empty, it is treated as a
    /// category header: its Value picks a node list, each node is relabelled with its share of the
    /// list's total, and the list replaces the tree under one expanded root. Any other dragged node
    /// rebinds the tree from _objDwc.dt.
    /// </summary>
    protected void RadTreeView1_HandleDrop(object sender, Telerik.Web.UI.RadTreeViewDragDropEventArgs e)
    {
        string rootText = string.Empty;
        // Only DraggedNodes[0] is inspected, even when several nodes were selected and dragged
        // together.
        if ((e.DraggedNodes[0]).Category.ToString() == "")
        {
            // The values All and 100 both load the code list under the title PERSONNEL TYPE. The
            // value 300 loads the same list but titles it FVOP.
            if ((e.DraggedNodes[0]).Value.ToString() == "All")
            {
                selectedNodes = _objDwc.MDTypeCodes();
                rootText = "PERSONNEL TYPE";
            }

            if ((e.DraggedNodes[0]).Value.ToString() == "100")
            {
                selectedNodes = _objDwc.MDTypeCodes();
                rootText = "PERSONNEL TYPE";
            }
            // The value 200 loads the execute-status list and the value 400 loads the plans list,
            // each under its own root title.
            if ((e.DraggedNodes[0]).Value.ToString() == "200")
            {
                selectedNodes = _objDwc.MDTypeExecute();
                rootText = "EXECUTE STATUS";
            }
            if ((e.DraggedNodes[0]).Value.ToString() == "300")
            {
                selectedNodes = _objDwc.MDTypeCodes();
                rootText = "FVOP";
            }
            if ((e.DraggedNodes[0]).Value.ToString() == "400")
            {
                selectedNodes = _objDwc.MDTypePlans();
                rootText = "PLANS";
            }

            // If Value matches none of the five cases, rootText stays empty and selectedNodes
            // keeps whatever it held before this handler ran.
            RadTreeNode root = new RadTreeNode();
            root.Text = rootText;
            root.Expanded = true;

            // The first pass adds up every node's numeric Value, and that sum becomes the
            // denominator of each percentage. A Value that is not a whole number makes
            // Convert.ToInt32 throw FormatException.
            float tot = 0;
            foreach (RadTreeNode node in selectedNodes)
            {
                tot = tot + Convert.ToInt32(node.Value);
            }

            foreach (RadTreeNode node in selectedNodes)
            {
                RadTreeNode nodes = new RadTreeNode();
                
                   
                // Integer divided by float gives a float. Example: values 1 and 2 give tot 3. Then
                // 1/3*100 is 33.33, shown as 33, and 2/3*100 is 66.67, shown as 67, because
                // Convert.ToInt32 rounds a float to the nearest whole number.
                float strPer = Convert.ToInt32(node.Value) / tot * 100;

                // The label becomes text[value-percent%]. Example: a node Type A with Value 30,
                // out of a total of 100, reads Type A[30-30%].
                nodes.Text = node.Text + "[" + node.Value + "-" + Convert.ToInt32(strPer) + "%" + "]";
              
                // Value becomes value/total, for example 30/100, so each node carries the total
                // with it. After this pass Value is no longer a plain number.
                nodes.Value = node.Value + "/" + Convert.ToInt32(tot);
                // The source node itself is overwritten, and the temporary node only builds the
                // strings. The loop below therefore attaches the relabelled originals.
                node.Text = nodes.Text;
                node.Value = nodes.Value;
             
            }
            
            // Nodes are attached only after every relabel is done. The tree is cleared first so
            // the new root is its only top-level node.
            foreach (RadTreeNode selNode in selectedNodes)
            {
                root.Nodes.Add(selNode);
            }
            RadTreeView1.Nodes.Clear();
            RadTreeView1.Nodes.Add(root);
            
        }

        else
        {
            // fillTreeView binds dt's MenuItem and MenuValue columns, so dt must hold those
            // columns, whichever _objDwc call last filled it.
            fillTreeView(RadTreeView1, _objDwc.dt);
        }
    }

    protected void btndelete_Click(object sender, EventArgs e)
    {
        // Deletion needs a non-empty Label1 and a combo selection. The comboBooks value and the
        // lblreportname text identify the filter to remove, and reportonload then refreshes the
        // page.
        if ((Label1.Text != "") && (comboBooks.SelectedValue != null))
        {
            _objDwc.DeleteFilter(comboBooks.SelectedValue.ToString(),lblreportname.Text);
            reportonload();
        }
    }
    protected void RadTreeView1_NodeClick(object sender, Telerik.Web.UI.RadTreeNodeEventArgs e)
    {
        // Only combo values 100, 300 and 400 bind the second tree. With 200 or any other value the
        // tree is left as it was.
        if (RadComboBox1.SelectedValue == "100" || RadComboBox1.SelectedValue == "300" || RadComboBox1.SelectedValue == "400")
        {
            fillTreeView(RadTreeView2, _objDwc.dt);
        }

    }
    protected void RadTreeView2_NodeClick(object sender, Telerik.Web.UI.RadTreeNodeEventArgs e)
    {

        // The tree is cleared first, so repeated clicks replace its nodes instead of stacking
        // copies.
        RadTreeView1.Nodes.Clear();

        RadComboBox xDDL = new RadComboBox();
        // Convert.ToBoolean returns false for a missing session value, so the page falls back to
        // RadComboBox1 unless CompanyLevelService is true. In company mode the company-level combo
        // is also enabled as a side effect.
        if (System.Convert.ToBoolean(Session["CompanyLevelService"]) == true)
        {
            xDDL = RadCombocompanylevelservices;
            xDDL.Enabled = true;
        }
        else
            xDDL = RadComboBox1;

        if (xDDL.SelectedValue == "100")
            selectedNodes = _objDwc.MDTypeCodes();
        if (xDDL.SelectedValue == "200")
            selectedNodes = _objDwc.MDTypeExecute();
        // Values 300 and 420 share the code list with 100. With no matching value, selectedNodes
        // keeps its earlier contents and those nodes are added.
        if (xDDL.SelectedValue == "300" || xDDL.SelectedValue == "420")
            selectedNodes = _objDwc.MDTypeCodes();
        if (xDDL.SelectedValue == "400")
            selectedNodes = _objDwc.MDTypePlans();

        foreach (RadTreeNode selNode in selectedNodes)
        {
            RadTreeView1.Nodes.Add(selNode);
        }

    }
    /// <summary>
    /// Saves the value of every grandchild under the clicked node's non-column children, asks
    /// _objDwc for the resulting column list, then rebuilds the grid's columns from it. Children
    /// whose Category is column are skipped together with their subtrees.
    /// </summary>
    protected void RadTreeView3_NodeClick(object sender, Telerik.Web.UI.RadTreeNodeEventArgs e)
    {
        foreach (RadTreeNode node in e.Node.Nodes)
        {
            if (node.Category != "column")
            {
                foreach (RadTreeNode subnode in node.Nodes)
                {
                    // SaveColumns is called once for each grandchild, in tree order, before any
                    // column is read back.
                    _objDwc.SaveColumns(subnode.Value);
                }
            }

        }

        // GetColumns must run before the loop, because the loop reads the column list from
        // _objDwc.dt.
        _objDwc.GetColumns();

        // Existing columns are removed and auto-generation is turned off. The grid then shows
        // exactly one bound column for each row of dt.
        RadGrid1.MasterTableView.Columns.Clear();
        RadGrid1.AutoGenerateColumns = false;

        // Create a new GridBoundColumn
        for (int row = 0; row < _objDwc.dt.Rows.Count; row++)
        {

            GridBoundColumn boundColumn = new GridBoundColumn();

            // Column 0 of each row supplies both the field name and the header. Spaces are
            // stripped only in the filter alt text, so Service Date yields Filter ServiceDate
            // column.
            boundColumn.DataField = _objDwc.dt.Rows[row].ItemArray[0].ToString();
            boundColumn.FilterControlAltText = "Filter " + _objDwc.dt.Rows[row].ItemArray[0].ToString().Replace(" ", "") + " column";
            boundColumn.HeaderText = _objDwc.dt.Rows[row].ItemArray[0].ToString();

            // Column 1 holds a type name. Only the exact text System.DateTime produces a date
            // column; every other type name produces a string column.
            boundColumn.DataType = _objDwc.dt.Rows[row].ItemArray[1].ToString() == "System.DateTime" ? typeof(DateTime) : typeof(String);

            // Date columns display a two-digit day, a three-letter month name and a four-digit
            // year, separated by slashes.
            if (boundColumn.DataType == typeof(System.DateTime))
                boundColumn.DataFormatString = "{0:dd/MMM/yyyy}";

            // Column 4 flags summing. Any text other than 0 adds a Sum aggregate: a value of 1
            // sums the column, while 0 leaves it without an aggregate.
            if (_objDwc.dt.Rows[row].ItemArray[4].ToString() != "0")
                boundColumn.Aggregate = GridAggregateFunction.Sum;

            RadGrid1.MasterTableView.Columns.Add(boundColumn);
        }
    }

    protected void RadFilter1_PreRender(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Rewrites the filter's generated expression before it is applied. e.Expression is handled as
    /// a token list in which the token after a field name is its operator and the one after that is
    /// its value. Each rule therefore edits a+1, a+2 or a later index relative to the matching
    /// field token.
    /// </summary>
    protected void RadFilter1_ApplyExpressions(object sender, RadFilterApplyExpressionsEventArgs e)
    {
        string hcombo = "";
        string strcurserv = "";

        // Picks the same governing combo as RadTreeView2_NodeClick. Enabling the company-level
        // combo here makes the Enabled test further down pass in that mode.
        RadComboBox xDDL = new RadComboBox();
        if (System.Convert.ToBoolean(Session["CompanyLevelService"]) == true)
        {
            xDDL = RadCombocompanylevelservices;
            xDDL.Enabled = true;
        }
        else
            xDDL = RadComboBox1;

        for (int a = 0; a < e.Expression.Count; a++)
        {
          
            //'*********************************Personnel Checked Start*******************************
            ////////*******************For EC changed to Emp status 10.24.18

            if ((e.Expression[a].Contains("ec_status")))
            {
                // Renames ec_status to empstatus in two steps through ids, so ec_status becomes
                // ids and then empstatus. Any token text that already contained ids is renamed to
                // empstatus as well.
                string str = (e.Expression[a]).ToString();
                str = str.Replace("ec_status", "ids");
                str = str.Replace("ids", "empstatus");

                // Three tokens further on, the 5 = 5 text is removed and the same rename is
                // applied. This needs at least three tokens to follow the matching one.
                string str1 = e.Expression[a + 3];
                str1 = str1.Replace("5 = 5", "");
                str1 = str1.Replace("ec_status", "ids");
                str1 = str1.Replace("ids", "empstatus");

                e.Expression[a + 3] = str1;
                // Writing the renamed token back at index a lets the empstatus rule just below
                // match it in the same pass.
                e.Expression[a] = str;

            }

            // For empstatus, a LIKE value gets hcombo inserted after each quote-percent pair. Any
            // other operator gets hcombo inserted after every single quote in the value token.
            if ((e.Expression[a].Contains("empstatus")))
            {                
                if (e.Expression[a + 1].ToString() != null)
                {
                    if (e.Expression[a + 1].ToString() == "LIKE")
                    {
                        string str1 = (e.Expression[a + 2]).ToString();
                        str1 = str1.Replace("'%", "'%" + hcombo);
                        e.Expression[a + 2] = str1;
                    }
                    else
                    {
                        string str1 = (e.Expression[a + 2]).ToString();
                        str1 = str1.Replace("'", "'" + hcombo);
                        e.Expression[a + 2] = str1;
                    }
                }
               
            }

            // Each of the three service-level fields gets strcurserv inserted after every quote in
            // its value token, whatever the operator is.
            if ((e.Expression[a].Contains("cur_servicelevel")))
            {
                if (e.Expression[a + 1].ToString() != null)
                {
                        string str1 = (e.Expression[a + 2]).ToString();
                        str1 = str1.Replace("'", "'" + strcurserv);
                        e.Expression[a + 2] = str1;                   
                }
            }

            if ((e.Expression[a].Contains("befnext_servicelevel")))
            {
                if (e.Expression[a + 1].ToString() != null)
                {
                    string str1 = (e.Expression[a + 2]).ToString();
                    str1 = str1.Replace("'", "'" + strcurserv);
                    e.Expression[a + 2] = str1;
                }
            }

            if ((e.Expression[a].Contains("aftnext_servicelevel")))
            {
                if (e.Expression[a + 1].ToString() != null)
                {
                    string str1 = (e.Expression[a + 2]).ToString();
                    str1 = str1.Replace("'", "'" + strcurserv);
                    e.Expression[a + 2] = str1;
                }
            }            
            //'*********************************Personnel Checked END*********************************

            if (xDDL.SelectedValue != "100" && xDDL.SelectedValue != "200")
            {
                //history added search
                
                if((e.Expression[a].Contains("case when OD.service_level not in")    ))
                {
                    // Applies only when the governing combo is neither 100 nor 200 and is enabled.
                    // The value token loses every 20 substring and the comma-two-spaces-C1 entry,
                    // so ('B2',  'C1') becomes ('B2') and '120' becomes '1'.
                    if (xDDL.Enabled == true)
                    {
                        string str1 = (e.Expression[a + 2]).ToString();
                        str1 = str1.Replace("20", "");
                        str1 = str1.Replace(",  'C1'", "");
                        e.Expression[a + 2] = str1;

                        // The token nine places on loses its first 184 characters. Replace removes
                        // every later copy of that prefix too. Substring throws
                        // ArgumentOutOfRangeException if the token is shorter than 184 characters.
                        str1 = (e.Expression[a + 9]).ToString();
                        string str2 = str1.Substring(0,184);
                        str1 = str1.Replace(str2, "");
                        e.Expression[a + 9] = str1;
                    }                      
                }
                
            }

            // For a job_site LIKE whose value is exactly ' '%C1%' ' including the surrounding
            // spaces, %C1 becomes %, giving '%%', which matches any non-null text. All other
            // values and operators are left unchanged.
            if ((e.Expression[a].Contains("job_site")))
            {
                if (e.Expression[a + 1].ToString() != null)
                {
                    if (e.Expression[a + 2].ToString() == " '%C1%' ")
                    {
                        if (e.Expression[a + 1].ToString() == "LIKE")
                        {
                            string str1 = (e.Expression[a + 2]).ToString();
                            str1 = str1.Replace("%C1", "%");
                            e.Expression[a + 2] = str1;
                        }
                    }
                }
            }
        }
    }

    protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
        // Checked turns paging on at 500 rows per page. Unchecked turns paging off, so every row
        // loads on one page.
        if (CheckBox1.Checked == true)
        {
            RadGrid1.AllowPaging = true;
            RadGrid1.PageSize = 500;
        }
        else
        {
            RadGrid1.AllowPaging = false;
        }
    }
    protected void RadGrid1_ColumnsReorder(object sender, GridColumnsReorderEventArgs e)
    {
        // Queues a call to the client function ColumnResize, to run when this AJAX response
        // reaches the browser.
        RadAjaxManager1.ResponseScripts.Add("ColumnResize()");
    }

    protected void RadGrid1_GroupsChanging(object sender, GridGroupsChangingEventArgs e)
    {
        // Queues a call to the client function OnGridCreated in the AJAX response whenever
        // grouping is about to change.
        RadAjaxManager1.ResponseScripts.Add("OnGridCreated()");
    }

    /// <summary>
    /// Chooses the grid's SQL from the session template, then the column-set string, then which
    /// _objDwc loader runs based on CurrReport and the session node keys. The grid binds to the
    /// first table of the returned DataSet.
    /// </summary>
    protected void RadGrid1_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
    {
        // otinstanttest groups scheduled test rows by person and test, and sums quantities with a
        // missing Instant_quantity counted as 1. Person rows are joined on E.EID equal to the test
        // id and limited to employment statuses A, P and L.
        if ((String)HttpContext.Current.Session["htemplate"] == "otinstanttest")
        {
            // Emp_Status_ED maps status B to Applicant, X to Ex-Employee, D to Pre-Ob and any
            // other value to Employee. Verify reads Verified when the resulted test id equals the
            // test id, Unverified when none is recorded, and Edited otherwise.
            query = "SELECT PID,CONVERT(VARCHAR, Datetimescheduled, 120) AS COLLECTION_DATETIME,psotest_id,RIGHT('0' + SUM(qty),2) answer ,object_id,optionvalues as a,lname+', '+fname as name,optionvalues FROM  "+
		                                    @"(select distinct service_level,Doctor_remarks,emails,e.EID,psotest_site,Datetimescheduled,Psotest_id,isnull(Instant_quantity,1) as qty,object_id,name,fname,mname,lname,"+
		                                    @"Phone_home, Phone_cell,Address1, Address2,CodesCities.Code_label city,CodesStates.Code_label state,zip,empstatus,PSOTest_reas,last_services,isnull(optionvalue1,0) as optionvalue1,isnull(optionvalue2,0) as optionvalue2,"+
		                                    @"optionvalue1+optionvalue2 as optionvalues,	first_aid,service_date,next_service,"+
		                                    @"case when empstatus = 'B' then 'Applicant' when empstatus = 'X' then 'Ex-Employee' when empstatus = 'D' THEN 'Pre-Ob' else 'Employee' end as Emp_Status_ED, "+
		                                    @" next_service_date,ec_status,eeoc_ind ,Birthdate,Sex ,case when e.PSOTest_id_resulted = psot.PSOTest_id THEN  'Verified'   when PSOTest_id_resulted is null then 'Unverified' else 'Edited' end "+
		                                    @"Verify,AccountId,Account_name,DepartmentId from E, (Technical.Dbo.Psot_log psot left join Technical.Dbo.PSOTest_codes on psot.PSOTest_id = Technical.Dbo.PSOTest_codes.Testcode ) "+
                                            @"left join Technical.Dbo.Technicians tech on psot.tech_initials = tech.TechInitials left join Technical.Dbo.Technicians_Qualifications techqual on tech.TechId = techqual.TechID left join Technical.Dbo.Qualifications qual on techqual.QualId = qual.QualID "+
                                            @"left join Technical.Dbo.CodesStates on PSOTest_reas = CodesStates.Code left join Technical.Dbo.CodesCities on PSOTest_site = CodesCities.Code "+
                                            @"where E.EID = PSOTEST_ID and  empstatus in('A','P','L') /*and empstatus in('A','P','L')*/ "+
                                            @"and datetimescheduled >= '2018-01-01 00:00:00'  and datetimescheduled<='2019-12-31 23:59:59') a "+
                                            @"group by service_level,Doctor_remarks,emails,EID,psotest_site,Datetimescheduled,psotest_id,lname,fname,object_id,Verify,optionvalue1,optionvalue2,optionvalues";
        }
        if ((String)HttpContext.Current.Session["htemplate"] == "otcompletion")
        {
            // otcompletion is one verbatim @ string, so its line breaks, indentation and the --
            // lines become part of the SQL text handed to _objDwc. Lines starting with -- are SQL
            // comments and do not run.
            query = @"SELECT lname+', '+fname as name,Code_label,Occu_lob,EID,phone_home,phone_cell,emails,birthdate,DepartmentId,Account_name,DepartmentName, substring ('RMNULFP',1,((ceiling(med_clrd)+(2*ceiling(A1c))+(4*ceiling(CBC))+(16*ceiling(CMP))+(2*ceiling(Flex))+(16*ceiling(Lipids))+(8*ceiling(PSA))+(4*CONVERT(INT,UA))+(1*ceiling(rad_clrd)))+1))+ '' as examels,
                    RIGHT('0' + isnull(A1c,0),2) as A1c,RIGHT('0' + isnull(CBC,0),2) as CBC,RIGHT('0' + isnull(CMP,0),2) as CMP,RIGHT('0' + isnull(Flex,0),2) as Flex,RIGHT('0' + isnull(Lipids,0),2) as Lipids,RIGHT('0' + isnull(PSA,0),2) as PSA, RIGHT('0' + isnull(UA,0),2) as UATOTAL,med_ind,rad_ind,signed_by,minitvoltotal,
                    lastsite,lasteid,lastlname,lastfname,PSOTest_dt,status,object_id,A1c,CBC,CMP,Flex,Lipids,PSA,UA,med_clrd,rad_clrd  
                    FROM
                    (select PSOTest_id,E.EID,lname,fname,mname,service_level,empstatus,birthdate,Emails,Phone_home,Phone_cell, OT_Test_id,CODEBILLING.code_label ,Occu_lob,description,Status,signed_by,Med_clrd,Rad_clrd,A1c,CBC,CMP,Flex,Lipids,PSA,UA,med_ind,
                    rad_ind,object_id,minitvolume,minitvolume1,minitvolume2,(isnull(minitvolume,0)+isnull(minitvolume1,0)+isnull(minitvolume2,0)) as minitvolumetotal,DepartmentId,Account_name,DepartmentName,(precodile.lastsite) as lastsite,
                    (precodile.lastassigid) as lasteid, EE.lname as lastlname,EE.fname  as lastfname,precodile.PSOTest_dt,precodile.psotest_site
                    from E left join Evaluation precodile on E.eid = precodile.eid,OT_Test
                    ,(

                    select EID,CONVERT(VARCHAR, Datetimescheduled, 120) 
                    AS COLLECTION_DATETIME,psotest_id as PSOTest_id,isnull(Instant_quantity,1) as qty,name,object_id,minitvolume,minitvolume1,minitvolume2,Occupationid from PSOTest_codes where Name in ('Acute Occupational Medicine') and  PSOTest_id not in (
                     'UCAA','UCAD','UCAU') and convert(varchar,PSOTest_ID) not like '%GDT%' and convert(varchar,PSOTest_ID) not like '%DIP%' UNION
                     SELECT EID,CONVERT(VARCHAR, Datetimescheduled, 120) AS COLLECTION_DATETIME,
                    PSOTest_codes.psotest_id as PSOTest_id,isnull(Instant_quantity,1) as qty,PSOTest_codes.name,object_id,minitvolume,minitvolume1,minitvolume2,Occupationid from PSOTest_codes Inner JOIN PSOTest_Exams 
                    on PSOTest_codes.PSOTest_id = PSOTest_Exams.PSOTest_id where Name not in ('Acute Occupational Medicine','SYSTEM','Location Change') and PSOTest_Exams.PSOTest_id not in (
                     'UCAA','UCAD','UCAU') and PSOTest_codes.PSOTest_id not  in (
                    'test','test2','test3','test4') ) as PSOrders 
                    left join Technical.Dbo.Codes CODEBILLING on (CODEBILLING.cfg_mstr = 'otOccuHealthStd' and CODEBILLING.code = Occupationid)
                    inner join 
                    (select distinct acc.DepartmentId,Account_name,DepartmentName from S_Logos 
                    inner join S_accounts acc on S_Logos.DepartmentId = acc.DepartmentId
                    inner join S_Admin_Depts dt on acc.DepartmentId = dt.DepartmentId  left join 
                    (select distinct clr_EID,Account_name from 
                    OT_TestResults where Account_name like '%census%' and Med_ind = 'C') c
                    on e.eid = c.clr_EID
                    where Template = 'otnew' 
                    or Account_name in(select * from  
                    (select a.clr_eid from (select clr_eid,Med_ind from OT_TestResults where Account_name not like '%census%' and Account_name in (
                    'OCCUSOPHS','OCCUAMBSTD','OCCUADTSTD','OCCUPREMPLYSTD','OCCUHCWKRSTD')) a
                    left join (select clr_eid,Med_ind from OT_TestResults where Account_name not like '%census%' and Account_name in (
                    'OCCUPHYEXAM','OCCUPHYEXAM2','OCCUPEDSPHYEXAM','OCCUPHYEXAM2EMS','OCCUPHYEXAM2DOT','OCCUPHYEXAM1DOT',
                    'OCCUPHYEXAM1EMS','OCCUBSIC','OCCUPHYEXAM2SCHBUS','OCCUPHYEXAM1SCHBUS','OCCUINFSCRTYPE1','OCCUBSIC_CA',
                    'OCCUPHYEXAM2_CA','OCCUPHYEXAM1_CA','OCCUPHYEXAM2_CA_FL','OCCUPHYEXAM2_FL'))p
                    on a.clr_eid = p.clr_eid where p.clr_eid is null and a.Med_ind ='C' union
                    (select distinct b.clr_eid from (select clr_eid,Med_ind,Account_name from OT_TestResults )
                    b
                    left join (select clr_eid,Med_ind,Account_name from OT_TestResults) c
                    on b.clr_eid = c.clr_eid where c.clr_eid is null and b.Med_ind = 'V' and b.Account_name like '%px%'))distinctpeds
                    where clr_EID is not null and (clr_EID = e.eid )) union 
                    select distinct acc.DepartmentId,Account_name,DepartmentName from S_Logos 
                    inner join s_accounts acc INNER JOIN S_Admin_Depts dept
                    on  acc.DepartmentId = dept.DepartmentId on S_Logos.DepartmentId = acc.DepartmentId inner join 
                    (select distinct clr_EID,Account_name from 
                    OT_TestResults where Account_name like '%census%' and Med_ind = '' and (rad_ind in ('V','') or rad_ind is null)) 
                    r on e.eid = r.clr_EID
                    where Template = 'otnew' or Account_name in(
                    select v.Account_name  from 
                    (select account_Name,Med_ind,clr_EID from OT_TestResults where Account_name not like '%census%' 
                    and Account_name in('OCCUPHYEXAMSTND','OCCUPHYEXAMSTND1','OCCUPHYEXAMSTND2') and 
                    Account_name not in('OCCUPHYEXAM','OCCUPHYEXAM2','OCCUPEDSPHYEXAM','OCCUPHYEXAM1EMS',
                    'OCCUPHYEXAM2EMS','OCCUPHYEXAM1DOT','OCCUPHYEXAM2DOT','OCCUINFSCRTYPE1','OCCUBSIC',
                    'OCCUBSIC_CA','OCCUPHYEXAM1_CA','OCCUPHYEXAM2_CA','OCCUPHYEXAM1_CA_FL','OCCUPHYEXAM2_CA_FL',
                    'OCCUPHYEXAM2_FL','OCCUPHYEXAM1SCHBUS','OCCUPHYEXAM2SCHBUS'))v left join 
                    (select account_Name,Med_ind,clr_EID from OT_TestResults where Account_name not like '%census%' 
                    and Account_name in('OCCUPHYEXAMSTND','OCCUPHYEXAMSTND1','OCCUPHYEXAMSTND2') 
                    and Account_name not in('OCCUPHYEXAM','OCCUPHYEXAM2','OCCUPEDSPHYEXAM','OCCUPHYEXAM1EMS',
                    'OCCUPHYEXAM2EMS','OCCUPHYEXAM1DOT','OCCUPHYEXAM2DOT','OCCUINFSCRTYPE1','OCCUBSIC',
                    'OCCUBSIC_CA','OCCUPHYEXAM1_CA','OCCUPHYEXAM2_CA','OCCUPHYEXAM1_CA_FL',
                    'OCCUPHYEXAM2_CA_FL','OCCUPHYEXAM2_FL','OCCUPHYEXAM1SCHBUS','OCCUPHYEXAM2SCHBUS'))g 
                    on v.clr_EID = g.clr_EID where g.clr_EID is null))) clr
                    inner join (select EID,Minit,Empstatus,isnull(CodesOccupations.Code_label,'') as Code_label,CONVERT(VARCHAR(10),Birthdate,110)  
                    as Birthdate,Occu_lob,lname,fname,mname,Phone_home,Emails,Phone_cell from E left join Technical.Dbo.Codes 
                    CodesOccupations on (E.occu_lob = CodesOccupations.code and CodesOccupations.cfg_mstr = 'OTOccuCodes'))e
                    on precodile.EID = e.EID inner join S_Logos on S_Logos.DepartmentId = clr.DepartmentId left join OT_object on (service_level = [Service_Level])
                    left join Technical.Dbo.psot_log ps on e.EID = ps.EID INNER JOIN E EE ON precodile.lastassigID = EE.EID INNER JOIN S_Accounts accounts ON clr.DepartmentId = accounts.DepartmentId where OT_Test.ot_test_id = clr.PSOTest_id and 
                    (convert(varchar,Occu_lob) not like '%EMS%' and convert(varchar,Occu_lob) not like '%DOT%' and convert(varchar,Occu_lob) not like '%TSA%' and accounts.HasChildren = 0) and service_level <>'C1' 
                    and empstatus in ('P') and object_id is not null and COLLECTION_DATETIME >= '2021-10-01 00:00:00' 
                     union 
                    select Previous_eid as EID,Minit,Empstatus,isnull(CodesOccupations.Code_label,'') as Code_label,CONVERT(VARCHAR(10),Birthdate,110)  
                    as Birthdate,Occu_lob,unverifled.lname,unverifled.fname,unverifled.mname,Phone_home,Emails,Phone_cell,edited_date,edited_by,exam_room_used,datetimescheduled,clr_EID,examiner_id,psotest_site,exam_Date,doctor_remarks,resulted_Date,
                    resulted_time,empl_verifid,original_test_id,batstatus,apdated_tech_status as wh,QualAbbr as raa,ADA_Accom_1 as bqw,service_date as jla,service_level as jmu,Previous_eid as lastassignid,med_ind as asm,rad_ind as asp,examiner_id as clr_eid from unverifled left join E on unverifled.Previous_eid = E.EID left join psot_log on unverifled.Previous_eid = psot_log.EID,Technical.Dbo.Codes CodesOccupations   
                    where empl_verifid_old = '0' and unverifled.batstatus <> 'Cancel' and service_date is null and apdated_tech_status is not null and unverifled.occu_lob = CodesOccupations.code 
                    and CodesOccupations.cfg_mstr = 'OTOccuCodes' and resulted_date >= DATEADD(day, -1, CONVERT(date, getdate()))



                    union
                    select Previous_eid as EID,ADA_Accom_1 as amr,dotall_user as cid,HasDrugs as fwg,psotest_id as psotest_id,ADA_Accom_3 as sax,ADA_Accom_2 as ubh,IsDisable as wls,dotnotes as xp,random_number as ylw,minitvolume,minitvolume1,minitvolume2,
                    isnull(CodesOccupations.Code_label,'') as Code_label,CONVERT(VARCHAR(10),Birthdate,110)  
                    as Birthdate,Occu_lob,unverifled.lname,unverifled.fname,unverifled.mname,Phone_home,Emails,Phone_cell,edited_date,edited_by,exam_room_used,datetimescheduled,clr_EID,examiner_id,psotest_site,exam_Date,doctor_remarks,resulted_Date,wh,raa,bqw,jla,jmu,lastassignid,asm,asp,service_level as zed5,U2.Status as yey4,U1.Testtime as xex3,U1.Medrev as wwo2,U1.Ageual as vvn1 from 
                    --select * from 
                    (select EID as Previous_eid,ADA_Accom_1,dotall_user,HasDrugs,psotest_id,ADA_Accom_3,ADA_Accom_2,IsDisable,dotnotes,random_number,minitvolume,minitvolume1,minitvolume2, Minit,Empstatus,Birthdate,Occu_lob,lname,fname,mname,Phone_home,Emails,Phone_cell,CONVERT(varchar,edited_date,120) as edited_date,edited_by,'unknown' as exam_room_used,NULL as datetimescheduled,tech_initials  as clr_EID,NULL as examiner_id,examiner_remarks as psotest_site,service_date as exam_Date,NULL as doctor_remarks,CONVERT(varchar,entered_date,120) as resulted_Date,'0000-00-00 00:00:00' as wh,'0000-00-00 00:00:00' as resulted_time,'0' as raa,'0' as count ,service_date bqw,'New Hire' as jla,'Applicant' as jmu,EID as lastassignid,med_ind as asm,rad_ind as asp from E where EID not in(select PSOTest_ID from Technical.dbo.PSOTest_codes) 
                    --and EID = 'de0005a715'
                    and c_code in('dalvizo') and empstatus in ('A') and Phone_cell <> 'TEST' 
                    --and
                    --service_date>=convert(date,getdate())
                                                     --and ED_status BETWEEN '10/28/2018' AND  '12/28/2018'

                    ) as unverifled,Technical.Dbo.Codes CodesOccupations 
                    left JOIN
                    (SELECT top 10 CODES_SPEC1.code_label as wwo2
                    ,case when CODES_SPEC1.code_label is null then CODES_SPEC2.code_label else
                    CODES_SPEC1.code_label end vvn1,
                                                                    case when SP8.Other = 'p2' then 'Preplacement' when SP8.Other = 'p3' then 'Annual' when SP8.Other = 'p4' then 'Return to Work' end as ageualnew
                     ,replace(convert(varchar(20),CONVERT(time,SP8.title,108),100),':00:000',' ') as Testtime              ,         substring(SP8.title,1,5)as tstotal, SP8.object_id 
                    FROM (Technical.dbo.Psot_log SP8 
                    LEFT JOIN Technical.dbo.OT_object OT_object1 on SP8.object_id = OT_object1.object_id ) left join S_Members BO1 on OT_object1.supervisors = BO1.Catkey and Category = 'S_OT_Supervisor' and Agentkey in (select AgentKey from S_Acct_Ref where DepartmentId IN (select departmentid from S_Logos where logomark like '%OT%'))  
                    left join Technical.dbo.codes CODES_SPEC1 on BO1.Subcat = CODES_SPEC1.code and CODES_SPEC1.cfg_mstr = 'OTSupervisorSubkeys' 
                    left join Technical.Dbo.Codes CODES_SPEC2 on SP8.med_doctor = CODES_SPEC2.code and CODES_SPEC2.cfg_mstr = 'Code' Left Join (select TechInitials,Code_label from S_Masters Inner join 
                    Technical.Dbo.Technicians on Primary_signer = Technicians.TechInitials left join 
                    Technical.dbo.codes CODES_SPEC1 on primary_signer = CODES_SPEC1.code and CODES_SPEC1.cfg_mstr = 'OTPrimarySignerCodes' 
                    group by TechInitials,Code_label) spp on SP8.tech_initials = spp.TechInitials where  entered_date between dateadd(dd,0, CONVERT(DATE, getdate())) and 
                                                                    dateadd(mi,100,getdate())    --BETWEEN '10/28/2018' AND  '12/28/2018'
                    and medrev in ('op1','op2') AND SP8.object_id is not null and SP8.PSOTest_ID not like '%XXXXXXXX%'
                    and SP8.usage = 'link' and SP8.status = 'closed'  
                    and (sp8.med_ind = 'C' or sp8.rad_ind = 'C')order by SP8.datetimescheduled desc) U1 on U1.object_id = Previous_eid 


                    left JOIN

                        (SELECT top 10 SP8.testcode_status as status,SP8.datetimescheduled,SP8.PSOTest_ID
                      ,SP8.object_id 
                                        FROM Technical.dbo.Psot_log SP8 where  entered_date between dateadd(dd,0, CONVERT(DATE, getdate())) and 
                                                                    dateadd(mi,100,getdate())    --BETWEEN '10/28/2018' AND  '12/28/2018'
                    and medrev in ('op1','op2') AND SP8.object_id is not null and SP8.PSOTest_ID not like '%XXXXXXXX%'
                    and SP8.usage = 'scr' and SP8.status = 'closed' order by SP8.datetimescheduled desc) U2 on U2.object_id = Previous_eid 







                    where datetimescheduled >= DATEADD(day, -1, CONVERT(date, getdate()))
                    and id not like '%W%' and unverifled.occu_lob = CodesOccupations.code 
                    and CodesOccupations.cfg_mstr = 'OTOccuCodes' and resulted_date >= DATEADD(day, -1, CONVERT(date, getdate())))
                    unverifled
                    left join E on unverifled.Previous_eid = E.EID left join psot_log on unverifled.Previous_eid = psot_log.EID 
                    inner join Technical.Dbo.S_Logos on unverifled.psotest_site = S_Logos.DepartmentId world,Technical.Dbo.S_Logos) 
                    UNIONED INNER JOIN Technical.Dbo.S_Logos ON UNIONED.PSOTest_site = S_Logos.DepartmentId INNER JOIN Technical.Dbo.OT_Object ON 
                    (UNIONED.lasteid = OT_Object.Exam_id and OT_Object.CatKey = 'S_OT_ExamCurrent')INNER JOIN E EE ON OT_Object.Catkey = EE.EID) PHYSICALAPPS ."
                                         ;
        }
        // otnc270 lists test transactions per person. Its CASE expressions put placeholder text in
        // zero-length names and set marks to temp_ed when the test id contains ED, DOT or EMS, or
        // to the employment status otherwise.
        if ((String)HttpContext.Current.Session["htemplate"] == "otnc270")
        {
            // clr_EID becomes temp_ed when the rejection remarks contain CRREC, CRREJ or
            // SURVEILLE, or when clr_EID is null. Each row carries the fixed source Site Manager
            // and action area Transactions.
            query = @"SELECT  EID ,PSOTest_id,CONVERT(VARCHAR, Datetimescheduled, 120) "+
                                       @"AS COLLECTION_DATETIME ,RIGHT('0' + SUM(count),2) answer,service_level ,emails ,PSOTest_site ,PSOTest_reas,"+
                                       @"lname+', '+fname as name  , "+
		                               @"Code_label , marks ,  clr_EID,source,Occu_lob,actionarea,dotnotes ,lastsite,exam_room_used,rejection_remarks,asm,asp from (select EID,PSOTest_id,Datetimescheduled, count,service_level ,emails ,PSOTest_site ,PSOTest_reas,"+
                                       @"lname=case when len(lname)=0 then 'На' else lname end , "+
		                               @"fname=case when len(fname)=0 then 'Aлекс' else fname end, "+                                      
		                               @"isnull(CodesOccupations.Code_label,'') as Code_label , "+
		                               @"marks =case when ((PSOTest_id like '%ED%')  OR (PSOTest_id like '%DOT%')  OR (PSOTest_id like '%EMS%'))  then 'temp_ed' else empstatus end , "+
                                       @"clr_EID = case when((rejection_remarks like '%CRREC%')  OR (rejection_remarks like '%CRREJ%')  OR (rejection_remarks like '%SURVEILLE%')) "+                                
		                               @"then  ltrim(rtrim('temp_ed')) else ltrim(rtrim(isnull(convert(varchar,clr_EID),'temp_ed'))) end, "+
                                        @" source = 'Site Manager' ,Occu_lob,'Transactions' as actionarea, dotnotes , lastsite,exam_room_used,rejection_remarks,asm,asp FROM (select distinct psot.timestamp_col as ts,psot.service_level,psot.doctor_remarks as dotnotes,psot.PSOTest_reas,psot.exam_room_used ,emails,psot.testcode_status as status,psot.excepted_service_level,psot.examiner_remarks as sentto,econsent,rejection_remarks as rejection_remarks,"+
                                       @"convert(varchar,E.eid) as eid,psot.PSOTest_id,obj.status as object_status,psotest_site,E.empstatus,(obj.lastsite) as lastsite,convert(varchar,psot.tech_initials) as tech_initials,PSOTest_test_profile,med_ind as asm,rad_ind as asp,"+
                                       @"lname,fname,clr_eid as Waived,psot.occupationid,morpho,psot.datetimescheduled ,nextserv=case when next_service_date>=psot.datetimescheduled then convert(char,'A') else convert(char,'B') end, 1 as count,S_Logos.DepartmentId, S_Logos.Account_name,"+
                                       @"counting = case when(PSOTest_id like '%DOT%') THEN (CHARINDEX('\\D', convert(varchar,PSOTest_id))) else  2 end "+  
                                       @"FROM E "+
                                       @"INNER JOIN Technical.Dbo.PSOtest_CODES psot ON psot.EID = E.EID "+
                                       @"inner join Technical.Dbo.OT_object obj on E.EID = obj.catkey "+
                                       @"left join Technical.Dbo.codes CodesStates on psot.PSOTest_reas = CodesStates.Code "+
                                       @"inner join Technical.Dbo.S_Logos on psot.PSOTest_site = S_Logos.DepartmentId "+
                                        @")U "+
                                       @"left join Technical.Dbo.psot_log log on U.EID = log.EID "+
                                       @"left join Technical.Dbo.Codes CodesOccupations on (CodesOccupations.cfg_mstr = 'OTOccuCodes' and CodesOccupations.code = U.occu_lob) "+
                                       @"left join Technical.Dbo.codes CodesLabels on  (CodesLabels.cfg_mstr = 'datatable' and CodesLabels.code = 'billing_codes') "+
                                       @"left join Technical.Dbo.S_Master_Tables Qfixserv_level on (convert(varchar,U.PSOTest_id) = convert(varchar,Qfixserv_level.Code) and Qfixserv_level.cfg_mstr ='S_Qflex') " +
		                               @"GROUP BY count,service_level  ,emails ,PSOTest_site ,PSOTest_reas,"+
                                       @"lname , "+
                                        @"fname, "+                                      
                                        @"isnull(CodesOccupations.Code_label,'') , "+
                                       @"marks ,clr_EID,Occu_lob, "+
                                       @"dotnotes ,lastsite ,exam_room_used  ,rejection_remarks,datetimescheduled,EID ,PSOTest_id ,asm,asp ";
        }
        // otrad270 follows the same shape as otnc270 and adds rad status, rad room and
        // circumstance description columns. Its inner query keeps only rows whose rad test start
        // and end times both differ from one fixed timestamp.
        if ((String)HttpContext.Current.Session["htemplate"] == "otrad270")
        {
            query = @"SELECT  EID ,PSOTest_id,CONVERT(VARCHAR, Datetimescheduled, 120) "+
                                       @"AS COLLECTION_DATETIME ,RIGHT('0' + SUM(count),2) answer,service_level ,emails ,PSOTest_site ,PSOTest_reas,"+
                                       @"lname+', '+fname as name  , "+
		                               @"Code_label as Code_label , marks ,  clr_EID,source,Occu_lob,actionarea,dotnotes,exam_room_used ,lastsite,rad_status,rad_room,rejection_remarks,cirdesc, med142describe from (select EID,PSOTest_id,Datetimescheduled, count,service_level ,emails ,PSOTest_site ,PSOTest_reas,"+
                                       @"lname=case when len(lname)=0 then 'На' else lname end , "+
		                               @"fname=case when len(fname)=0 then 'Aлекс' else fname end, "+                                      
		                               @"isnull(CodesOccupations.Code_label,'') as Code_label , "+
		                               @"marks =case when ((PSOTest_id like '%ED%')  OR (PSOTest_id like '%DOT%')  OR (PSOTest_id like '%EMS%'))  then 'temp_ed' else empstatus end , "+
                                       @"clr_EID = case when((rejection_remarks like '%CRREC%')  OR (rejection_remarks like '%CRREJ%')  OR (rejection_remarks like '%SURVEILLE%')) "+                                
		                               @"then  ltrim(rtrim('temp_ed')) else ltrim(rtrim(isnull(convert(varchar,clr_EID),'temp_ed'))) end, "+
                                       @"source = 'Site Manager' ,Occu_lob,'Transactions' as actionarea,dotnotes,exam_room_used , lastsite,testcode_status,rad_status,rad_room, rejection_remarks,cirdesc,med142describe FROM (select distinct psot.timestamp_col as ts,cir.TimeStartRadTest,cir.TimeEndRadTest,med142describe,CodesCircumstance.Description as cirdesc,psot.service_level,psot.doctor_remarks as dotnotes,psot.PSOTest_reas,psot.exam_room_used ,emails,psot.testcode_status as status,psot.excepted_service_level,psot.examiner_remarks as sentto,econsent,rejection_remarks as rejection_remarks,"+
                                       @"convert(varchar,E.eid) as eid,psot.PSOTest_id,obj.status as object_status,psotest_site,E.empstatus,(obj.lastsite) as lastsite,convert(varchar,psot.tech_initials) as tech_initials,PSOTest_test_profile,med_ind as asm,rad_ind as asp,"+
                                       @"lname,fname,clr_eid as Waived,psot.occupationid,morpho,psot.datetimescheduled ,nextserv=case when next_service_date>=psot.datetimescheduled then convert(char,'A') else convert(char,'B') end, 1 as count,S_Logos.DepartmentId, S_Logos.Account_name,"+
                    @"counting = case when(PSOTest_id like '%DOT%') THEN (CHARINDEX('\\D', convert(varchar,PSOTest_id))) else  2 end "+                                       @"FROM E "+
                    @"INNER JOIN Technical.Dbo.PSOtest_CODES psot ON psot.EID = E.EID "+
                    @"inner join Technical.Dbo.OT_object obj on E.EID = obj.catkey "+
                    @"left join Technical.Dbo.codes CodesStates on psot.PSOTest_reas = CodesStates.Code "+
                    @"left join Technical.Dbo.Codes CodesOccupations on (CodesOccupations.cfg_mstr = 'OTOccuCodes' and CodesOccupations.code = E.occu_lob) "+
                    @"left join Technical.Dbo.codes CodesLabels on  (CodesLabels.cfg_mstr = 'datatable' and CodesLabels.code = 'billing_codes') "+
                    @"left join Technical.Dbo.S_Master_Tables Qfixserv_level on (convert(varchar,psot.PSOTest_id) = convert(varchar,Qfixserv_level.Code) and Qfixserv_level.cfg_mstr ='S_Qflex') "+
                    @"inner join Technical.Dbo.S_Logos on psot.PSOTest_site = S_Logos.DepartmentId left join Technical.Dbo.Codes CodesCircumstance on (CodesCircumstance.cfg_mstr = 'Cir-codes' and CodesCircumstance.Code = psot.Circ_Code) "+                   @" where (cir.TimeStartRadTest <> '1970-01-01 00:00:00' and cir.TimeEndRadTest <> '1970-01-01 00:00:00') @DPF)U "+                                       @"left join Technical.Dbo.psot_log log on U.EID = log.EID "+
                                        @") U  "+                                      
		                               @"GROUP BY count,service_level  ,emails ,PSOTest_site ,PSOTest_reas,"+
                                       @"lname , "+
                                        @"fname, "+                                      
                                        @"isnull(CodesOccupations.Code_label,'') , "+
                                       @"marks ,clr_EID,Occu_lob, "+
                                       @"dotnotes ,exam_room_used,lastsite ,rad_status,rad_room,rejection_remarks,cirdesc,med142describe,datetimescheduled,EID";
        }
        // Column set 500 applies only when RadComboBox1's third entry is selected and the first
        // tree has nodes. Otherwise column set 100 applies and query is emptied. strQuery ends as
        // &colid=500&sqls= or &colid=100&sqls=.
        if ((RadComboBox1.SelectedIndex == 2 && RadTreeView1.Nodes.Count != 0))
        {
            strQuery = btuildsql("500").ToString();
            strQuery = "&colid=500&sqls=";
        }
        else
        {
            query = "";
            strQuery = btuildsql("100").ToString();
            strQuery = "&colid=100&sqls=";
        }

        if ((String)HttpContext.Current.Session["CurrReport"] == "")
        {
            // An empty CurrReport means no saved report is in use, so FillGrid receives only the
            // query and the column string.
            DataSet ds = _objDwc.FillGrid(query, strQuery);
            RadGrid1.DataSource = ds.Tables[0];
        }

        // A missing CurrReport is null, which fails the empty-string test above and passes this
        // one. A missing value is therefore handled as a saved report.
        if ((String)HttpContext.Current.Session["CurrReport"] != "")
        {
            // Three parent/node/level triples, 1/6/3, 1/12/3 and 3/8/3, route to FillGridWhole.
            // Every other combination, including missing keys, uses the three-argument FillGrid
            // with the report name.
            if (((String)Session["nodeparentid"] == "1" && (String)Session["nodeid"] == "6" && (String)Session["nodelevel"] == "3")
                || ((String)Session["nodeparentid"] == "1" && (String)Session["nodeid"] == "12" && (String)Session["nodelevel"] == "3")
                || ((String)Session["nodeparentid"] == "3" && (String)Session["nodeid"] == "8" && (String)Session["nodelevel"] == "3"))
            {
                DataSet ds = _objDwc.FillGridWhole(query, strQuery, (String)HttpContext.Current.Session["CurrReport"]);

                RadGrid1.DataSource = ds.Tables[0];
            }

            else
            {
                DataSet ds = _objDwc.FillGrid(query, strQuery,(String)HttpContext.Current.Session["CurrReport"]);
                RadGrid1.DataSource = ds.Tables[0];
            } 
        }

    }


    protected void RadGrid1_ItemCommand(object sender, GridCommandEventArgs e)
    { 
       
        // Only CSV export is handled. fnchkexp runs first, then Rebind makes the grid reload
        // through NeedDataSource, and finally getsql receives the table held in GlobalitemQuery.
        if (e.CommandName == RadGrid.ExportToCsvCommandName)
        {
            fnchkexp();

            RadGrid1.MasterTableView.Rebind();

            DataSet ds;
            DataTable dt;
            dt = _objDwc.GlobalitemQuery;
            ds = _objDwc.getsql(dt); 
        }
    }


    protected void RadGrid1_SortCommand1(object sender, GridSortCommandEventArgs e)
    {

    }


    protected void RadGrid1_ItemCreated(object sender, GridItemEventArgs e)
    {
    }
    protected void RadGrid1_PageIndexChanged(object sender, GridPageChangedEventArgs e)
    {
        // Queues OnGridCreated for the client and then runs fnchkprop once the page index has
        // changed.
        RadAjaxManager1.ResponseScripts.Add("OnGridCreated()");
        fnchkprop();
    }

    protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
    {
        // In a header row, a cell whose text contains alldoctor after its first character hides
        // the Treating Doctor, 2nd Treating Doctor and Case Manager columns. Column UniqueName
        // values are trimmed before comparing.
        if (e.Item is GridHeaderItem)
        {
            GridHeaderItem headerItem = (GridHeaderItem)e.Item;
            foreach (TableCell cell in headerItem.Cells)
            {
                int found = cell.Text.ToString().IndexOf("alldoctor");
                if (found > 0)
                {
                    for (int i = 0; i < RadGrid1.Columns.Count; i++)
                    {
                        if (RadGrid1.Columns[i].UniqueName.Trim() == "Treating Doctor" || RadGrid1.Columns[i].UniqueName.Trim() == "2nd Treating Doctor" || RadGrid1.Columns[i].UniqueName.Trim() == "Case Manager")
                        {
                            RadGrid1.Columns[i].Visible = false;
                        }
                    }
                }

                //visit version
                if (cell.Text.ToString() == "Service Date")
                {
                    for (int i = 0; i < RadGrid1.Columns.Count; i++)
                    {
                        // Session Recenttest must be set; calling ToString on a missing value
                        // throws NullReferenceException.
                        if (RadGrid1.Columns[i].UniqueName.Trim() == Session["Recenttest"].ToString() && RadGrid1.Columns[i].UniqueName.Trim() != "BioSpecimen")
                        {
                            RadGrid1.Columns[i].Display = true;
                            RadGrid1.Columns[i].HeaderStyle.ForeColor = System.Drawing.Color.Black;
                        }
                    }                    

                    for (int i = 0; i < RadGrid1.Columns.Count; i++)
                    {
                        if (RadGrid1.Columns[i].UniqueName.Trim() == "Collected By")
                        {
                            RadGrid1.Columns[i].Display = true;
                            RadGrid1.Columns[i].HeaderStyle.ForeColor = System.Drawing.Color.Black;
                            // The header text contains HTML, so the font tag renders and shows
                            // Exam Seq in black.
                            RadGrid1.Columns[i].HeaderText = "<font color= 'black'>Exam Seq</font>";

                        }
                    }
                }
            }
        }

        // Any exception thrown while checking rows is written into the response as text instead of
        // ending the request.
        try
        {
            if (RadGrid1.Items.Count > 0)
            {
                foreach (GridDataItem item in RadGrid1.Items)
                {
                    GridDataItem dataItem = e.Item as GridDataItem;

                    if (dataItem != null)
                    {
                        // A data row whose Waived1 cell reads Waived after trimming gets the
                        // CssClass text shown. Header and footer items skip this because the as
                        // cast yields null for them.
                        if (dataItem.Cells[findColumnIndex("Waived1", RadGrid1)].Text.Trim() == "Waived")
                        {
                            e.Item.CssClass = "font-weight: bold;font-style: italic;background:#FFF1B2";
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {

            Response.Write(ex.Message);
        }
    }
    protected void RadGrid1_PageSizeChanged(object sender, GridPageSizeChangedEventArgs e)
    {
        // Same as a page change: queues OnGridCreated for the client and then runs fnchkprop after
        // the page size changes.
        RadAjaxManager1.ResponseScripts.Add("OnGridCreated()");
        fnchkprop();
    }

    protected void RadGrid1_Filtered(object sender, GridFilteredEventArgs e)
    {
        // Runs fnchkphystatus each time a filter has been applied to the grid.
        fnchkphystatus();
    }
    protected void RadGrid1_PreRender(object sender, System.EventArgs e)
    {
        // Runs only on first load. Each group-by expression is sorted descending, its first
        // field's column is made groupable, and the grid is rebound. Then the page index and an
        // Initializing state are saved in ViewState.
        if (!IsPostBack)
        {
            foreach (GridGroupByExpression expression in RadGrid1.MasterTableView.GroupByExpressions)
            {

                // Each expression must already have at least one sort order, because index 0 is
                // read without a check.
                expression.SortOrders[0].SortOrder = GridSortOrder.Descending;

                if (expression.GroupByFields.Count > 0)
                    RadGrid1.MasterTableView.GetColumnSafe(expression.GroupByFields[0].FieldName).Groupable = true;

                // Rebind runs inside the loop, so the grid rebinds once for each group-by
                // expression.
                RadGrid1.MasterTableView.Rebind();
            }

            int iPage = RadGrid1.CurrentPageIndex;
            // Values in ViewState survive postbacks of this page, so later requests can read the
            // first page index and the grid state.
            ViewState["lastpage"] = iPage;
            ViewState["gridstate"] = "Initializing";


            RadGrid1.MasterTableView.GetColumn("anchorGrid").FilterControlAltText = "Filter anchorGrid column";
        }
    }

    #endregion

    #region "Helper Methods"

    private void fillTreeView(RadTreeView tree, DataTable dt)
    {
        // Flat binding: with no ID or parent fields set, each row of dt becomes a top-level node,
        // with MenuItem as its text and MenuValue as its value.
        tree.DataSource = dt;
        tree.DataTextField = "MenuItem";
        tree.DataValueField = "MenuValue";
        tree.DataBind();
    }

    private bool checkUserAcess(String username, String password)
    {
        // isLoginValid returns a user id, and only a positive id counts. That id is stored under
        // userid in the session and true is returned. Zero or a negative id returns false and
        // leaves the session unchanged.
        int userId = _objDwc.isLoginValid(username, password);
        if (userId > 0) {
            Session.Add("userid", userId);
            return true;
        }


        return false;

    }
    public string okSubdown()
    {
        // Returns a fixed HTML image tag as a string.
        return "<img src=\"Images/ok-subdown.gif\" alt=\"image\"/>";
    }
    private void clearFilters()
    {
        // Every node is deselected and the tree is collapsed before all of its nodes are removed.
        foreach (RadTreeNode node in RadTreeView1.GetAllNodes())
        {
                node.Selected = false;
        }

        RadTreeView1.ExpandAllNodes(false);

        RadTreeView1.Nodes.Clear();
    }
    #endregion
    private void fillTreeViewNew(RadTreeView tree, DataTable dtoriginal)
    {
        // Hierarchical binding: each row's ParentID names the ID of its parent row, so rows nest
        // under one another, with MenuItem as the text and MenuValue as the value.
        tree.DataSource = dtoriginal;
        tree.DataFieldParentID = "ParentID";
        tree.DataFieldID = "ID";
        tree.DataTextField = "MenuItem";
        tree.DataValueField = "MenuValue";
        tree.DataBind();
    }
}
