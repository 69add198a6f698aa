/*
 * Lists tickets in a Telerik RadGrid and lets users save, load and delete named report definitions
 * through stored procedures. RadGrid1_NeedDataSource builds the ticket query from the RadFilter
 * expression, the tree value held in lblnodval, the CheckBox1 state, session access rules and an
 * app setting. Picking a saved report in RadComboBox2 loads its filter into RadFilter1 and
 * rebinds, so the next query uses that filter. Hidden labels (lblnodval, lblnodevalue,
 * lblnodetext, lblwhereexp, lblfilterexp, lblHidecol) carry state across postbacks between
 * handlers. Session must hold "conchhar" (the connection string), "username" and, for the grid
 * query, "TicketsAll", because each of them is read with ToString().
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Telerik.Web.UI;
using System.Web.Configuration;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using System.Collections.Specialized;
using System.Data.OleDb;


public partial class Ticketing_Summary : System.Web.UI.Page
{
    protected void RadFilter1_ApplyExpressions(object sender, Telerik.Web.UI.RadFilterApplyExpressionsEventArgs e)
    
    {

        // e.Expressions holds the composite expressions RadFilter builds when the user applies the
        // filter, and each one is converted to SQL and C# text.
        foreach (RadFilterCompositeExpression compositeExpression in e.Expressions)
        {
          string asd=   compositeExpression.GetSqlExpression();
          string exp = compositeExpression.GetCSharpExpression();
        }

    }
    protected void RadFilter1_PreRender(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Resets the grid after a column double-click and records a column to hide. The context menu's
    /// "Cancel" item is selected and the menu hidden, every column is made visible, and the column
    /// named in lblHidecol from the previous event is hidden. The grid is rebound, then the clicked
    /// column's name is stored. Hiding therefore lags one event behind. Example: double-click
    /// Summary and then Assignee: the first event stores Summary, and the second hides Summary and
    /// stores Assignee.
    /// </summary>
    protected void Radgrid1_OnColumnDblClick(object sender, Telerik.Web.UI.GridColumnMouseEventArgs e)
    {
        // The context menu must contain an item with the text "Cancel", or this lookup gives
        // nothing and the next line fails.
        RadMenuItem Rr = RadContextMenu1.Items.FindItemByText("Cancel");
        Rr.Selected = true;
        RadContextMenu1.Style.Add("display", "none");
        RadGrid1.MasterTableView.RenderColumns.Clear();
        RadGrid1.MasterTableView.Controls.Clear();
        var list = new ArrayList();
        foreach (GridColumn tn in RadGrid1.MasterTableView.Columns)
        {
            tn.Visible = true;
        }
    // The null check covers an empty lblHidecol or a stored name that matches no column, so in
    // those cases no column is hidden.
    if(RadGrid1.Columns.FindByUniqueName(lblHidecol.Text)!=null)
        RadGrid1.Columns.FindByUniqueName(lblHidecol.Text).Visible = false;
            RadGrid1.Rebind();
            // The name is stored only after Rebind, so this column stays visible now and is hidden
            // on the next column event.
            lblHidecol.Text = e.Column.UniqueName;
            list.Add(e.Column.UniqueName);
        

        }
    /// <summary>
    /// Rebuilds RadTreeView1 from its root level (node id 0), using the node value kept in
    /// lblnodval. It then calls BindFilter, which has an empty body.
    /// </summary>
    protected void RadAjaxManager1_AjaxRequest(object sender, Telerik.Web.UI.AjaxRequestEventArgs e)
    {
        NodeBind(RadTreeView1, 0, lblnodval.Text, "");
        BindFilter(lblnodval.Text);
        
    }
    protected void RadGrid1_ItemCommand(object sender, GridCommandEventArgs e)
    {
        // lbldwnload records whether the last grid command was PerformInsert ("1") or any other
        // command (empty).
        if(e.CommandName.ToString()=="PerformInsert")
        lbldwnload.Text="1";
        else
       lbldwnload.Text="";
    }
    
 protected void RadGrid1_SortCommand1(object sender, Telerik.Web.UI.GridSortCommandEventArgs e)
    {
        
    }
     protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
     {
         // The same checkbox also picks which of the two queries RadGrid1_NeedDataSource runs, so
         // checking it also changes which rows are shown.
         if (CheckBox1.Checked == true)
         {
             RadGrid1.AllowPaging = true;
         }
         else
         {
             RadGrid1.AllowPaging = false;
         }
         
     }
     protected void RadGrid1_ItemCreated(object sender, GridItemEventArgs e)
     {
         // Fills the pager's page-size box with 50, 100, 500 and "Select All", then selects the
         // entry whose text equals the current PageSize. Selection is by text, so PageSize must be
         // 50, 100 or 500 for the lookup to find an item.
         if (e.Item is GridPagerItem)
         {
             RadComboBox comboBox = (RadComboBox)e.Item.FindControl("PageSizeComboBox");
             comboBox.Items.Clear();

             comboBox.Items.Add(new RadComboBoxItem("50"));
             comboBox.Items.Add(new RadComboBoxItem("100"));
             comboBox.Items.Add(new RadComboBoxItem("500"));
             comboBox.Items.Add(new RadComboBoxItem("Select All"));

             comboBox.FindItemByText(e.Item.OwnerTableView.PageSize.ToString()).Selected = true;
         }
     }
     protected void RadGrid1_PageSizeChanged(object source, Telerik.Web.UI.GridPageSizeChangedEventArgs e)
     {
         // Reads the first pager item of the master table, so a pager row must exist when the page
         // size changes.
         GridPagerItem pagerItem = (GridPagerItem)RadGrid1.MasterTableView.GetItems(GridItemType.Pager)[0];
         Label label2 = (Label)pagerItem.FindControl("ChangePageSizeLabel");
         // Setting PageSize on the master table makes the grid page by the size chosen in the
         // pager combo.
         RadGrid1.MasterTableView.PageSize = e.NewPageSize;
     }
     // Save //
     protected void btnsave_Click(object sender, EventArgs e)
     {
         // Saves the current report definition through Ticket_Save_Report under the name in
         // lblreportname. It sends the tree node id, node text and checked flag, the stored where
         // and filter expressions, and the session user. It then reloads the report tree, shows
         // RadComboBox2 and selects the combo entry named after the saved report.
         SqlConnection conpub = new SqlConnection(HttpContext.Current.Session["conchhar"].ToString());
			conpub.Open();
			SqlCommand cmdsql=new SqlCommand("Ticket_Save_Report",conpub);
			cmdsql.CommandType=CommandType.StoredProcedure;
			cmdsql.Parameters.AddWithValue("@TreeID",lblnodevalue.Text);
			cmdsql.Parameters.AddWithValue("@TreeName",lblnodetext.Text);
			cmdsql.Parameters.AddWithValue("@TreeChecked",chktreechk.Text);
            cmdsql.Parameters.AddWithValue("@Report_Name", lblreportname.Text);
            cmdsql.Parameters.AddWithValue("@WhereExp", lblwhereexp.Text);
            cmdsql.Parameters.AddWithValue("@Filter", lblfilterexp.Text);
            cmdsql.Parameters.AddWithValue("@usrname", HttpContext.Current.Session["username"].ToString());
            cmdsql.ExecuteNonQuery();
            conpub.Close();
            otherFunctions Otherfun = new otherFunctions();
            Otherfun.NodeBind(RadTreeView1, 0, lblnodval.Text, "");
            RadComboBox2.Visible = true;
            // Each combo item whose text equals the saved name sets SelectedValue, so with
            // duplicate names the last match stays selected.
            for (int i = 0; i < RadComboBox2.Items.Count; i += 1)
            {
                if (RadComboBox2.Items[i].Text == lblreportname.Text)
                {
                    RadComboBox2.SelectedValue = RadComboBox2.Items[i].Value;
                }
            }
            // The name fields are cleared only after the selection loop, because that loop
            // compares against lblreportname.
            lblreportname.Text = "";
            txtreportname.Text = "";
    
     }
    // Save As //
    protected void btnsaveas_Click(object sender, EventArgs e)
    {
        int cnt = 0;
        // cnt becomes 1 only when RadTreeView1 has at least one root node. While it loops,
        // lblnodetext takes the text of a selected root node, and later selected roots overwrite
        // earlier ones.
        foreach (RadTreeNode treenode1 in RadTreeView1.Nodes)
        {
            string Treenodetext = treenode1.Text;
            if (treenode1.Selected) lblnodetext.Text=Treenodetext;
            cnt = 1;
            
            // With an empty report name the loop stops at the first root node, shows the error and
            // skips the save below.
            if(txtreportname.Text=="") 
            {
                GetIDFromNodepath();
                lblreporterror.Text = "Enter Report name...";
                break;
            }
        }

        // Runs the same Ticket_Save_Report call as btnsave_Click, but takes the report name from
        // txtreportname instead of lblreportname. It requires both a root node and a non-empty
        // name.
        if (cnt == 1 && txtreportname.Text != "")
        {
            SqlConnection conpub = new SqlConnection(HttpContext.Current.Session["conchhar"].ToString());
            conpub.Open();
            SqlCommand cmdsql = new SqlCommand("Ticket_Save_Report", conpub);
            cmdsql.CommandType = CommandType.StoredProcedure;
            cmdsql.Parameters.AddWithValue("@TreeID", lblnodevalue.Text);
            cmdsql.Parameters.AddWithValue("@TreeName", lblnodetext.Text);
            cmdsql.Parameters.AddWithValue("@TreeChecked", chktreechk.Text);
            cmdsql.Parameters.AddWithValue("@Report_Name", txtreportname.Text);
            cmdsql.Parameters.AddWithValue("@WhereExp", lblwhereexp.Text);
            cmdsql.Parameters.AddWithValue("@Filter", lblfilterexp.Text);
            cmdsql.Parameters.AddWithValue("@usrname", HttpContext.Current.Session["username"].ToString());
            cmdsql.ExecuteNonQuery();
            conpub.Close();
            otherFunctions Otherfun = new otherFunctions();
            Otherfun.NodeBind(RadTreeView1, 0, lblnodval.Text, "");
            lblreportname.Text = "";
            txtreportname.Text = "";
            RadComboBox2.Visible = true;
        }
        
    }
    protected void btndelete_Click(object sender, EventArgs e)
    {
        // Deletes the saved report whose name is the current text of RadComboBox2, using
        // Ticket_Delete_Report. It then reloads the tree and clears the combo text, name fields
        // and error label. An empty combo text is passed to the procedure as an empty name.
        SqlConnection conpub = new SqlConnection(HttpContext.Current.Session["conchhar"].ToString());

        conpub.Open();
       
		SqlCommand cmdsql=new SqlCommand("Ticket_Delete_Report",conpub);
		cmdsql.CommandType=CommandType.StoredProcedure;
       
		cmdsql.Parameters.AddWithValue("@ReportName",RadComboBox2.Text);
		cmdsql.ExecuteNonQuery();
		conpub.Close();
        otherFunctions Otherfun = new otherFunctions();
        Otherfun.NodeBind(RadTreeView1, 0, lblnodval.Text, "");
        RadComboBox2.Visible = true;
        RadComboBox2.Text = "";
        txtreportname.Text = "";
        lblreportname.Text = "";
        lblreporterror.Text = "";
    
       

    }
    
    public  void NodeBind(RadTreeView RadTreeView1, int int32, string lblnodeval, string strprev)
    {
        if (int32 == 0)
        {
            RadTreeView1.DataSource = null;
            RadTreeView1.DataBind();
        }
        DataTable ds12 = new DataTable();
        SqlDataAdapter da12 = new SqlDataAdapter();
        da12.SelectCommand = new SqlCommand("Ticket_Get_Report_Paths", new SqlConnection(HttpContext.Current.Session["conchhar"].ToString()));
        // The command timeout is 300 seconds, and it applies to each recursive query separately.
        da12.SelectCommand.CommandTimeout = 300;
        da12.SelectCommand.CommandType = CommandType.StoredProcedure;
        da12.SelectCommand.Parameters.AddWithValue("@Nodeid", int32.ToString());
        if (lblnodeval != "")
            da12.SelectCommand.Parameters.AddWithValue("@Nodeid1", lblnodeval);


        da12.Fill(ds12);
        // FindNodeByValue returns the first node with that value, so Tree_ID values must be unique
        // across the whole tree for children to land under the right parent.
        RadTreeNode parentNode = int32 == 0 ? null : RadTreeView1.FindNodeByValue(int32.ToString());


        foreach (DataRow foldersValue in ds12.Rows)
        {
            // Tree_ID must convert to an integer; a non-numeric value makes Convert.ToInt32 throw
            // before the node is added.
            int nodeid = Convert.ToInt32(foldersValue["Tree_ID"].ToString());
            var node = new RadTreeNode();
            // The node text gets a trailing " -", so the text comparison below matches only a
            // lookup result that ends the same way.
            node.Text = foldersValue["Tree_Name"].ToString() + " " + "-";
            node.Value = foldersValue["Tree_ID"].ToString();
            (parentNode != null ? parentNode.Nodes : RadTreeView1.Nodes).Add(node);
            RadTreeView1.CheckBoxes = true;
            RadTreeView1.TriStateCheckBoxes = true;
            // Only the exact value "T" checks the node. Any other value leaves it unchecked,
            // including a database null, which ToString turns into an empty string.
            if (foldersValue["Tree_Checked"].ToString() == "T")
                node.Checked = true;
            else
                node.Checked = false;


            (parentNode != null ? parentNode.Nodes : RadTreeView1.Nodes).Add(node);
            {
                // When strprev is non-empty and differs from lblnodval, the node whose text equals
                // GetNodeText(strprev) is expanded and selected.
                if ((strprev != lblnodval.Text && strprev != ""))
                {
                    otherFunctions Otherfun9 = new otherFunctions();
                    string xx=Otherfun9.GetNodeText(strprev);
                    if ((xx == node.Text))
                    {
                        node.Expanded = true;
                        node.Selected = true;
                    }
                }
                if ((strprev == lblnodval.Text && strprev != ""))
                {
                    otherFunctions Otherfun9 = new otherFunctions();
                    string xx = Otherfun9.GetNodeText(strprev);
                    if ((xx == node.Text) && (lblnodval.Text == ""))
                    {
                        node.Expanded = true;
                        node.Selected = true;
                    }
                }
            }

            // Recurses with this row's id, so the rows returned for that id become children of the
            // node just added.
            NodeBind(RadTreeView1, nodeid, lblnodval.Text, strprev);
        }
    }
    protected void RadTreeView1_HandleDrop(object sender, RadTreeViewDragDropEventArgs e)
    {
        IList<RadTreeNode> sourceNodes = e.SourceDragNodes;

        // Over passes the target node as the destination. Above inserts under the target's parent
        // at the target's index, and Below at that index plus one. Example: a target at index 2
        // gives insert position 2 for Above and 3 for Below. Any other drop position moves
        // nothing.
        switch (e.DropPosition)
        {
            case RadTreeViewDropPosition.Over:
                PerformMove(sourceNodes, e.DestDragNode);
                break;
            case RadTreeViewDropPosition.Above:
                PerformMove(sourceNodes, e.DestDragNode.ParentNode, e.DestDragNode.Index);
                break;
            case RadTreeViewDropPosition.Below:
                PerformMove(sourceNodes, e.DestDragNode.ParentNode, e.DestDragNode.Index + 1);
                break;
        }

        // After the move, the first dragged node is found again by value, its ancestors are
        // expanded and it is selected so it stays in view.
        RadTreeView1.FindNodeByValue(e.SourceDragNode.Value.ToString()).ExpandParentNodes();
        RadTreeView1.FindNodeByValue(e.SourceDragNode.Value.ToString()).Selected = true;

    }
    private void PerformMove(IList<RadTreeNode> sourceNodes, RadTreeNode destNode)
    {

        // Passes the dragged nodes to one NodeMover in the order they appear in sourceNodes.
        NodeMover nodeMover = new NodeMover();
        foreach (RadTreeNode tempTreenode6 in sourceNodes)
        {
            nodeMover.MoveNode(tempTreenode6, destNode);
        }
    }
    private void PerformMove(IList<RadTreeNode> sourceNodes, RadTreeNode destTreeNode, int dropIndex)
    {
        // Every dragged node is passed the same dropIndex, in the order of sourceNodes.
        NodeMover nodeMover = new NodeMover();
        foreach (RadTreeNode tempTreenode7 in sourceNodes)
        {
            nodeMover.MoveNode(tempTreenode7, destTreeNode, dropIndex);
        }
    }
   
    public void BindFilter(string str)
    {
    }

    /// <summary>
    /// Builds and runs the grid query. With CheckBox1 unchecked, the query text is the base select,
    /// then WHERE 1=1, then the RadFilter expression, the site condition and the access conditions,
    /// ordered by newest opened date. With it checked, the query keeps only Status_ID 10 or 11 plus
    /// the access conditions, and leaves out the filter and the site condition. Rows from the first
    /// result table are bound straight to the grid.
    /// </summary>
    protected void RadGrid1_NeedDataSource(object source, GridNeedDataSourceEventArgs e)
    {
        string strcond1 = "";
        // Maps tree values to site groups: "29" gives OpsGroup '1', "31" gives '2' and "32" gives
        // '3'. Example: lblnodval "31" keeps only sites in OpsGroup '2'. Any other value adds no
        // site condition.
        if (lblnodval.Text == "29")
        {
            strcond1 = " and sit.PropCode in (Select PropCode from QuanoViaTickets.dbo.Ticketing_Hotel_Group where OpsGroup='1') ";
        }
        else if (lblnodval.Text == "31")
        {
            strcond1 = " and sit.PropCode in (Select PropCode from QuanoViaTickets.dbo.Ticketing_Hotel_Group where OpsGroup='2') ";
        }
        else if (lblnodval.Text == "32")
        {
            strcond1 = " and sit.PropCode in (Select PropCode from QuanoViaTickets.dbo.Ticketing_Hotel_Group where OpsGroup='3') ";
        }
        string str1 = "";
        // When Session["TicketsAll"] is not "1", only tickets in groups the logged-in user belongs
        // to are returned. The @username parameter is always added below, but only this text
        // refers to it.
        if (Session["TicketsAll"].ToString() != "1")
        {
            str1 = str1 + " And incm.Group_ID in (SELECT GM.Group_ID from CALMERIO.dbo.Group_Master GM, CALMERIO.dbo.Group_User_Master GU, CALMERIO.dbo.User_Master UM where GM.Group_ID = GU.Group_ID AND  GU.User_ID = UM.User_ID AND UM.UserLogin_ID = @username)";

        }

        // An Isenv setting of exactly "DIT" filters on the Is_DIT flag. Any other value, including
        // a missing setting, filters on Is_PROD.
        if (ConfigurationManager.AppSettings["Isenv"] == "DIT")
        {
            str1 += " AND incm.Incident_ID IN (SELECT Tickets.Incident_ID FROM Ticketing_Tickets_Details Tickets Where Tickets.Is_DIT = 'Y' )";
        }
        else
        {
            str1 += " AND incm.Incident_ID IN (SELECT Tickets.Incident_ID FROM Ticketing_Tickets_Details Tickets Where Tickets.Is_PROD = 'Y' )";
        }
        SqlConnection Conpub1 = new SqlConnection(HttpContext.Current.Session["conchhar"].ToString());
        Conpub1.Open();

        StringBuilder sqlqry = new StringBuilder();

        if (CheckBox1.Checked == false)
        {
            sqlqry.Append(@"Select rt.Incident_ID as Commit_ID,rt.Release_Version as Release_Build,rt.Release_Date as Release_DT,
            incm.Incident_ID as Ticket_ID,incm.Opened_DT as Created_Date,incm.Summary,incm.RoomNumber,inctm.Incident_Type as Event_Type, incstm.Incident_Status as Status,pri.Priority_Level as Priority_Level,
            incm.Assignee,incm.Machine_Name as Computer,incm.IP_Address,incm.Time_to_resolve as Estimated_resolve_time,sit.HotelName as Site_Name,incm.Total_Time_Spent as Total_Time_Worked,
                                        incm.Closed_DT as Closed_Date,incm.Modified_DT as Last_Modified,
                                        (Select Count(*) from QuanoViaTickets.dbo.Incident_Comment_Master cc where cc.Incident_ID=incm.Incident_ID and cc.PropCode=incm.PropCode) Comments_Count,incm.Email,incm.Is_URG,pri.Priority_ID,
                                        incstm.Status_ID, inctm.Incident_Type_ID
                                        from QuanoViaTickets.dbo.Incident_Master incm left outer join Sites sit on incm.PropCode=sit.PropCode  left outer join
                                        QuanoViaTickets.dbo.Incident_Status_Master incstm ON incm.Status_ID = incstm.Status_ID
left outer join  QuanoViaTickets.dbo.Incident_Type_Master inctm ON incm.Incident_Type_ID = inctm.Incident_Type_ID left outer join
                                       
                                        QuanoViaTickets.dbo.Priority_Master pri ON incm.Priority_ID = pri.Priority_ID
                                        left outer join QuanoViaTickets.dbo.Ticket_Release_Build_Master rt on incm.Release_Build_ID=rt.Release_Build_ID 
                                        ");         
            // WHERE 1=1 lets each later condition begin with AND, whichever of them are present.
            sqlqry.Append(" WHERE 1=1 ");
            // The filter's SQL text is empty when the filter has no expressions, and then no AND
            // clause is added.
            string strfilter = RadFilter1.GetSqlExpression();
            if (!String.IsNullOrEmpty(strfilter))
                sqlqry.Append(" AND " + strfilter);
            sqlqry.Append(strcond1);
            sqlqry.Append(str1);
            sqlqry.Append(" ORDER BY incm.Opened_DT DESC");
        }
        else
        {
            sqlqry.Append(@"Select rt.Incident_ID as Commit_ID,rt.Release_Version as Release_Build,rt.Release_Date as Release_DT,
            incm.Incident_ID as Ticket_ID,incm.Opened_DT as Created_Date,incm.Summary,incm.RoomNumber,inctm.Incident_Type as Event_Type, incstm.Incident_Status as Status,pri.Priority_Level as Priority_Level,
            incm.Assignee,incm.Machine_Name as Computer,incm.IP_Address,incm.Time_to_resolve as Estimated_resolve_time,sit.HotelName as Site_Name,incm.Total_Time_Spent as Total_Time_Worked,
                                        incm.Closed_DT as Closed_Date,incm.Modified_DT as Last_Modified,
                                        (Select Count(*) from QuanoViaTickets.dbo.Incident_Comment_Master cc where cc.Incident_ID=incm.Incident_ID and cc.PropCode=incm.PropCode) Comments_Count,incm.Email,incm.Is_URG,pri.Priority_ID,
                                        incstm.Status_ID, inctm.Incident_Type_ID
                                        from QuanoViaTickets.dbo.Incident_Master incm left outer join Sites sit on incm.PropCode=sit.PropCode  left outer join
                                        QuanoViaTickets.dbo.Incident_Status_Master incstm ON incm.Status_ID = incstm.Status_ID
left outer join  QuanoViaTickets.dbo.Incident_Type_Master inctm ON incm.Incident_Type_ID = inctm.Incident_Type_ID left outer join
                                       
                                        QuanoViaTickets.dbo.Priority_Master pri ON incm.Priority_ID = pri.Priority_ID
                                        left outer join QuanoViaTickets.dbo.Ticket_Release_Build_Master rt on incm.Release_Build_ID=rt.Release_Build_ID  
                                       WHERE Incm.Status_ID IN (10,11)  " + str1 + " ORDER BY incm.Opened_DT DESC");


        }
   
    // The connection is already open, so Fill leaves it open, and the Close call further down
    // releases it.
    SqlCommand cmdqry = new SqlCommand(sqlqry.ToString(), Conpub1);
    cmdqry.Parameters.AddWithValue("@username", Convert.ToString(Session["username"]));
    DataSet tickets = new DataSet();
    new SqlDataAdapter(cmdqry).Fill(tickets);
    RadGrid1.DataSource = tickets.Tables[0];
    RadGrid1.DataBind();
    Conpub1.Close();
    }
    protected void RadComboBox2_SelectedIndexChanged(object o, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
    {
        // Loads the saved report whose name is the combo text. WhereExp goes into lblwhereexp,
        // then Filter, read with a separate scalar query, goes into lblfilterexp and is loaded
        // into RadFilter1. The delete button is shown and the grid rebinds, so NeedDataSource
        // builds its query from the loaded filter. If no row matches, no field changes.
        SqlConnection Conpub1 = new SqlConnection(HttpContext.Current.Session["conchhar"].ToString());
        Conpub1.Open();

        DataTable Dttrep = new DataTable();
        StringBuilder sqlqryrep = new StringBuilder();

        sqlqryrep.Append(@"select Report_Name,
WhereExp as WhereExpression
from Ticketing_Reports_Saved
Where Report_Name=@ReportName");
        SqlDataAdapter da = new SqlDataAdapter(sqlqryrep.ToString(), Conpub1);
		da.SelectCommand.CommandTimeout = 300;
		da.SelectCommand.Parameters.AddWithValue("@ReportName", RadComboBox2.Text);
		// With duplicate report names the first returned row supplies the where expression, and
		// ExecuteScalar likewise takes the first row's Filter.
		da.Fill(Dttrep);
        if (Dttrep.Rows.Count > 0)
        {
                lblwhereexp.Text=Dttrep.Rows[0]["WhereExpression"].ToString();
                string strqryfil=@"select Filter
from Ticketing_Reports_Saved
Where Report_Name=@ReportName";
		SqlCommand cmdfil = new SqlCommand(strqryfil, Conpub1);
		cmdfil.Parameters.AddWithValue("@ReportName", RadComboBox2.Text);
		lblfilterexp.Text = cmdfil.ExecuteScalar().ToString();
		// The expression is loaded before Rebind because the rebind reads RadFilter1's SQL
		// expression.
		RadFilter1.LoadExpression(lblfilterexp.Text);
		btndelete.Visible= true;
		RadGrid1.Rebind();
        }
        Conpub1.Close();
        
    }
    /// <summary>
    /// Reads, by reflection, the property of genericObj1 named by propObj1.ToString() and adds its
    /// value to a comma-separated list kept in Session["ROOM"]. It returns the whole list, not just
    /// this value. Duplicate values are not added again, and an empty value is recorded as "Empty".
    /// Example: ROOM "101,102" and a value of "103" give and return "101,102,103"; a second "103"
    /// leaves the list unchanged. If the property is missing or null, the method returns an empty
    /// string and ROOM stays as it was.
    /// </summary>
    public string GetSeparetedValue(object genericObj1, object propObj1, string seperator)
    {

        OrderedDictionary fieldValues1 = new OrderedDictionary();

        System.Type T1 = genericObj1.GetType();
        System.Reflection.PropertyInfo[] chaingenericParams1 = propObj1.ToString().Split('.').Select(pName => T1.GetProperty(pName)).ToArray();
        var targetObject1 = genericObj1;
        // Check if the targetObject contains the searched property
        var properties = targetObject1.GetType().GetProperties();
        if (Session["ROOM"] == null)
        {
            Session["ROOM"] = "";
        }
        // The check compares against the whole name, so a name containing '.' matches no property,
        // and only the first element of the split chain is ever read.
        if (properties.Any(prop => prop.Name == propObj1.ToString()))
        {
            var p = chaingenericParams1[0].GetValue(genericObj1, null);
            if (p != null)
            {
                string val1 = p.ToString();
                bool isvalue = false;
                if (val1 == null || val1 == "")
                {
                    val1 = "Empty";
                }
                foreach (var para in Session["ROOM"].ToString().Split(','))
                {
                    if (val1 == para) isvalue = true;
                }

                if (isvalue == false)
                {
                    if (Session["ROOM"].ToString() == "")
                        Session["ROOM"] = val1;
                    else
                        Session["ROOM"] = Session["ROOM"].ToString() + ',' + val1;
                }
                fieldValues1[propObj1.ToString()] = Session["ROOM"].ToString();
            }
        }
        StringBuilder sb1 = new StringBuilder();
        // The dictionary holds at most one entry, so the joined result is that single list; the
        // trailing ';' is removed below.
        foreach (DictionaryEntry de1 in fieldValues1)
        {

            sb1.AppendFormat("{0};", de1.Value);
        }
        if (sb1.Length > 0)
            sb1.Remove(sb1.Length - 1, 1);

        return sb1.ToString();
    }
     protected void RadGrid1_GroupsChanging(object sender, Telerik.Web.UI.GridGroupsChangingEventArgs e)
     {
         // Uses the same reset-and-hide sequence as the column double-click, but records the
         // column being dragged into grouping as the next one to hide.
         RadMenuItem rr = RadContextMenu1.Items.FindItemByText("Cancel");
         rr.Selected = true;
         RadContextMenu1.Style.Add("display", "none");
         RadGrid1.MasterTableView.RenderColumns.Clear();
         RadGrid1.MasterTableView.Controls.Clear();
         var list = new ArrayList();
         foreach (GridColumn tn in RadGrid1.MasterTableView.Columns)           
         {
             tn.Visible = true;
         }
         if (RadGrid1.Columns.FindByUniqueName(lblHidecol.Text) != null)
             RadGrid1.Columns.FindByUniqueName(lblHidecol.Text).Visible = false;
         RadGrid1.Rebind();
         lblHidecol.Text = e.ColumnDragSource.OriginalColumn.UniqueName;
         list.Add(e.ColumnDragSource.OriginalColumn.UniqueName);
     }
     protected void RadGrid1_ColumnsReorder(object sender, GridColumnsReorderEventArgs e)
     {
         // Uses the same reset-and-hide sequence, and records the column being reordered as the
         // next one to hide.
         RadMenuItem rr = RadContextMenu1.Items.FindItemByText("Cancel");
         rr.Selected = true;
         RadContextMenu1.Style.Add("display", "none");
         RadGrid1.MasterTableView.RenderColumns.Clear();
         RadGrid1.MasterTableView.Controls.Clear();
         var list = new ArrayList();
         foreach (GridColumn tn in RadGrid1.MasterTableView.Columns)
         {
             tn.Visible = true;
         }
         if (RadGrid1.Columns.FindByUniqueName(lblHidecol.Text) != null)
             RadGrid1.Columns.FindByUniqueName(lblHidecol.Text).Visible = false;
         RadGrid1.Rebind();
         lblHidecol.Text = e.DragSourceColumn.UniqueName;
         list.Add(e.DragSourceColumn.UniqueName);
     }
     protected void RadGrid1_PageIndexChanged(object sender, GridPageChangedEventArgs e)
     {
         // Uses the same reset-and-hide sequence but stores no new name, so the column already
         // named in lblHidecol stays hidden across page changes.
         RadMenuItem Rr = RadContextMenu1.Items.FindItemByText("Cancel");
         Rr.Selected = true;
         RadContextMenu1.Style.Add("display", "none");
         RadGrid1.MasterTableView.RenderColumns.Clear();
         RadGrid1.MasterTableView.Controls.Clear();
         var list = new ArrayList();
         foreach (GridColumn tn in RadGrid1.MasterTableView.Columns)
         {
             tn.Visible = true;
         }

         if (RadGrid1.Columns.FindByUniqueName(lblHidecol.Text) != null)
             RadGrid1.Columns.FindByUniqueName(lblHidecol.Text).Visible = false;
         RadGrid1.Rebind();
     }
    protected void RadGrid1_ItemDataBound(object sender, GridItemEventArgs e)
     {
				
         TableCell idcell;
         // Colours data rows by comparing each row's "this" cell with the row before it. The first
         // row is white. A later row is white if its text equals the previous row's, and #F5F3E7
         // if it differs. Example: values A, A, B, C give white, white, #F5F3E7, #F5F3E7. A row
         // whose Is_URG is "Y" is set to red instead.
         if (e.Item is GridDataItem && e.Item.DataItem != null)
         {
             #region rowcolor
             GridDataItem item = (GridDataItem)e.Item;
             int current = item.ItemIndex;
             int before;

             if (current == 0)
             {
                 before = 0;
                 string priq;
                 item.Attributes.Add("style", "background:White;border:1px solid #DFD8C8;height:25px");
                 
                  idcell = item["this"];
                  priq = idcell.Text;
                 item["this"].Attributes.Add("style", "background:White;border:1px solid #DFD8C8");
                 // The urgent colour is only checked for DataRowView items, which is what binding
                 // the DataTable from NeedDataSource produces.
                 if (item.DataItem.GetType() == typeof(System.Data.DataRowView))
                 {
                     DataRowView oDataRowView = (DataRowView)e.Item.DataItem;
                     if (oDataRowView != null)
                     {
                         if (Convert.ToString(oDataRowView["Is_URG"]) == "Y")
                         {
                             item.Attributes.Add("style", "background:#FF0000;border:1px solid #DFD8C8;height:25px");
                             item["this"].Attributes.Add("style", "background:#FF0000;border:1px solid #DFD8C8");
                         }
                     }
                 }
             }
             else
             {
                 string priq;
                 before = int.Parse(item.ItemIndex.ToString()) - 1;
                 // Looks up the previous row through MasterTableView.Items by ItemIndex minus one,
                 // which relies on rows being bound in order so that this item already exists.
                 GridDataItem item1 = (GridDataItem)RadGrid1.MasterTableView.Items[before];
                 
                 idcell = item1["this"];
                 string ss = idcell.Text;
                 idcell = item["this"];
                 priq = idcell.Text;
                 if (priq == ss)
                 {
                     item.Attributes.Add("style", "background:White;border:1px solid #DFD8C8;height:25px");
					 idcell = item["this"];
                     item["this"].Attributes.Add("style", "background:White;"+"border:1px solid #DFD8C8");
                     if (item.DataItem.GetType() == typeof(System.Data.DataRowView))
                     {
                         DataRowView oDataRowView = (DataRowView)e.Item.DataItem;
                         if (oDataRowView != null)
                         {
                             if (Convert.ToString(oDataRowView["Is_URG"]) == "Y")
                             {
                                 item.Attributes.Add("style", "background:#FF0000;border:1px solid #DFD8C8;height:25px");
                                 item["this"].Attributes.Add("style", "background:#FF0000;"+"border:1px solid #DFD8C8");
                             }
                         }
                     }
                     
                 }
                 else
                 {
                     item.Attributes.Add("style", "background:#F5F3E7;border:1px solid #DFD8C8;height:25px");
					 idcell = item["this"];
                     item["this"].Attributes.Add("style", "background:#F5F3E7;"+"border:1px solid #DFD8C8");
                     if (item.DataItem.GetType() == typeof(System.Data.DataRowView))
                     {
                         DataRowView oDataRowView = (DataRowView)e.Item.DataItem;
                         if (oDataRowView != null)
                         {
                             if (Convert.ToString(oDataRowView["Is_URG"]) == "Y")
                             {
                                 item.Attributes.Add("style", "background:#FF0000;border:1px solid #DFD8C8;height:25px");
                                 item["this"].Attributes.Add("style", "background:#FF0000;"+"border:1px solid #DFD8C8");
                             }
                         }
                     }
                 }
             }
             #endregion
		}

     }

    protected void RadTreeView3_NodeClick(object sender, Telerik.Web.UI.RadTreeNodeEventArgs e)
    {
        // Stores the clicked node's value and text for the save handlers, hides the saved-report
        // combo and clears lblHidecol so that no column stays hidden. It then rebinds the grid and
        // makes every column visible.
        lblnodevalue.Text = RadTreeView3.SelectedValue.ToString();
        lblnodetext.Text = RadTreeView3.SelectedNode.Text;
        RadComboBox2.Visible = false;
        RadGrid1.MasterTableView.Controls.Clear();
        lblHidecol.Text = "";
        var list = new ArrayList();

        RadGrid1.Rebind();
        foreach (GridColumn tn in RadGrid1.MasterTableView.Columns)
        {
            tn.Visible = true;
        }
    }

    protected void RadTreeView2_NodeClick(object sender, Telerik.Web.UI.RadTreeNodeEventArgs e)
    {
        // Does the same as the RadTreeView3 handler, reading from RadTreeView2.
        lblnodevalue.Text = RadTreeView2.SelectedValue.ToString();
        lblnodetext.Text = RadTreeView2.SelectedNode.Text;
        RadComboBox2.Visible = false;
        RadGrid1.MasterTableView.Controls.Clear();
        lblHidecol.Text = "";
        var list = new ArrayList();
        
        RadGrid1.Rebind();
        foreach (GridColumn tn in RadGrid1.MasterTableView.Columns)
        {
            tn.Visible = true;
        }
    }

    protected void RadTreeView1_NodeClick(object sender, Telerik.Web.UI.RadTreeNodeEventArgs e)
    {
        // Does the same as the other node-click handlers, reading from RadTreeView1. The handlers
        // set lblnodevalue, not lblnodval, so the grid's site-group condition does not change
        // here.
        lblnodevalue.Text = RadTreeView1.SelectedValue.ToString();
        lblnodetext.Text = RadTreeView1.SelectedNode.Text;
        RadComboBox2.Visible = false;
        RadGrid1.MasterTableView.Controls.Clear();
        lblHidecol.Text = "";
        
        var list = new ArrayList();
        RadGrid1.Rebind();
        foreach (GridColumn tn in RadGrid1.MasterTableView.Columns)
        {
            tn.Visible = true;
        }
    }

}
