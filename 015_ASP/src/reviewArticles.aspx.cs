using System;
using System.Data;
using System.Configuration;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

using KB.Categories;
using System.Text;

public partial class KnowledgeBase_reviewArticles : System.Web.UI.Page
{
    /// <summary>
    /// Shared indent depth for RecursiveFillTree and RecursiveFillFilterDropDown. It starts at -1,
    /// so the first call raises it to 0 and top-level categories get no indent. Each call lowers it
    /// again on exit, so it is back at -1 after every full fill.
    /// </summary>
    int level = -1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The search list is cleared and rebuilt on every request, postbacks included, and the
        // query string value below is applied after the rebuild. That value must match one of the
        // item values added there, or setting SelectedValue throws.
        PopulateAdvancedSearch();
        // The onchange handler runs populateHiddenSearchSource. The button handlers read
        // hdnSearchSource, not this list.
        ddlAdvancedSearch.Attributes.Add("onchange", "populateHiddenSearchSource()");
        txtNewCategory.Attributes.Add("onchange", "focusSave");
        
        //If we are redirected back from reportsedit, the querystring="everything", "articles", or "tickets"
        //Only set the dropdownlist
        if (Request.QueryString["qrySearchSource"] != null)
        {
            string qrySearchSource = Request.QueryString["qrySearchSource"];
            if (qrySearchSource != "")
            {
                ddlAdvancedSearch.SelectedValue = qrySearchSource;
            }
        }

        if (!Page.IsPostBack)
        {
            //---------------------------------------------------------
            //Setting the radio button from the settings table
            bool requireApproval = KB.KnowledgeBase.ArticleRequiresApproval();
            // The radio list reflects the stored setting only on the first load. On postbacks it
            // keeps the user's choice.
            if (requireApproval)
            {
                rdoRequireApproval.SelectedValue = "yes";
            }
            else
            {
                rdoRequireApproval.SelectedValue = "no";
            }
            //---------------------------------------------------------

            //---------------------------------------------------------
            //Need to hide header and important labels if no articles exist
            DataTable dtPendingArticles = KB.KnowledgeBase.GetArticlesPendingApproval();
            grdPendingArticles.DataSource = dtPendingArticles;
            grdPendingArticles.DataBind();
            // With no pending rows the header labels are hidden. The grid is still bound either
            // way.
            if (dtPendingArticles.Rows.Count == 0)
            {
                lblImportant.Visible = false;
                lblReviewInstructions.Visible = false;
            }
            upPendingArticles.Update();
            //---------------------------------------------------------

            
            //---------------------------------------------------------
            //Data for the Manage Articles tab and the Manage categories tab
            grdManageArticles.DataSource = KB.KnowledgeBase.FetchAllArticles();
            grdManageArticles.DataBind();




            DataTable dtSortedCategories = KB.Categories.Categories.FetchCategoryList();
            DataTable dtFlatList = FormatCategoryGrid(dtSortedCategories, 0);

            grdManageCategories.DataSource = dtFlatList;
            grdManageCategories.DataBind();
            //---------------------------------------------------------
            
            //---------------------------------------------------------
            //Populating the drop down list for the New Category Section
            populateCategoryList();
            //---------------------------------------------------------
        }
        
    }

    protected void populateCategoryList()
    {
        ddlCategoryList.Items.Clear();
        ddlCategoryList.Items.Add(new ListItem(Resources.SMResources.KnowledgeBaseText, "-1"));
        //Now add categories
        DataTable categoryList = KB.Categories.Categories.FetchCategoryList();
        if (categoryList.Rows.Count > 0)
        {
            RecursiveFillTree(categoryList, 0, ddlCategoryList);
        }
        ddlCategoryList.SelectedIndex = 0; //Setting this to the knowledgebase drop down item
    }
    
    protected void btnReview_OnClick(object sender, EventArgs e)
    {
        string qrySearchSource = hdnSearchSource.Value;
        Response.Redirect("reviewArticles.aspx?qrySearchSource=" + qrySearchSource);
    }

    protected void btnGenerateDashboard_OnClick(object sender, EventArgs e)
    {
        string qrySearchSource = hdnSearchSource.Value;
        Response.Redirect("dashboard.aspx?qrySearchSource=" + qrySearchSource + "&qryDashboardTypeID=1");
    }

    protected void btnCreateArticle_OnClick(object sender, EventArgs e)
    {
        string qrySearchSource = hdnSearchSource.Value;
        Response.Redirect("createform.aspx?qrySearchSource=" + qrySearchSource);
    }

    protected void rdoRequireApproval_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        //Set a setting in the settings in the database
        string requireApproval = rdoRequireApproval.SelectedValue;
        // Any value other than "yes" stores false.
        if (requireApproval == "yes")
        {
            KB.KnowledgeBase.SetApproval(true); //Set in the database for true
        }
        else
        {
            KB.KnowledgeBase.SetApproval(false); //Set in the database for false
        }
        upRequiresApproval.Update();
    }

    protected void grdPendingArticles_OnRowCommand(object sender, GridViewCommandEventArgs e)
    {
        //Take it to the create article page
        if (e.CommandName == "view")
        {
            // CommandArgument is taken as the row index within the current page. DataKeys holds
            // only the rows shown, so the two line up across paging.
            int rowIndex = Convert.ToInt32(e.CommandArgument);
            string qrySearchSource = hdnSearchSource.Value;
            string articleID = grdPendingArticles.DataKeys[rowIndex]["articleID"].ToString();
            Response.Redirect("createForm.aspx?qryArticleID=" + articleID + "&qrySearchSource=" + qrySearchSource);
        }
    }

    protected void grdPendingArticles_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //If the CategoryId is 0, need to show that it is the knowledgebase directly
            //need to also grab the category name if it is not 0
            string categoryID = e.Row.Cells[0].Text;
            string categoryName = Resources.SMResources.KnowledgeBaseText;
            int numericTest;
            bool result = Int32.TryParse(categoryID, out numericTest);
            if (result == true)
            {
                //It is a number, query the categories table to get the name of the category
                categoryName = KB.Categories.Categories.FetchCategoryName(Convert.ToInt32(categoryID));
            }
            e.Row.Cells[0].Text = categoryName;
        }
    }

    protected void rdoApproveArticle_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        //User is indicating that they would like to accept or delete an article
        RadioButtonList radioList = (RadioButtonList)sender;
        string approvalType = radioList.SelectedValue;
        
        //Need to grab the article id associated with the drop down 
        GridViewRow gridRow = (GridViewRow)radioList.NamingContainer;
        HiddenField hdnArticleID = (HiddenField)gridRow.Cells[4].FindControl("hdnArticleID");
        int articleID = Convert.ToInt32(hdnArticleID.Value);

        // Any value other than "accept" deletes the article.
        if (approvalType == "accept")
        {
            KB.KnowledgeBase.ApproveArticle(articleID);
        }
        else //User would like to delete the article
        {
            KB.KnowledgeBase.DeleteArticle(articleID);
        }
        
        //Need to update the pending articles grid
        grdPendingArticles.DataSource = KB.KnowledgeBase.GetArticlesPendingApproval();
        grdPendingArticles.DataBind();
        upPendingArticles.Update();

        //Update the Manage Articles tab
        grdManageArticles.DataSource = KB.KnowledgeBase.FetchAllArticles();
        grdManageArticles.DataBind();
        upManageArticles.Update();
        upManageArticles.Update();
    }

    protected void grdManageArticles_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //Getting the dropdown for each row and populating each with the full list of categories
            //Need to select the one that is the proper value as well
            HiddenField hdnArticleID = (HiddenField)e.Row.Cells[0].FindControl("hdnArticleID"); //Cell [0] is the rowIndex at this point
            string articleID = hdnArticleID.Value;
            string qrySearchSource = hdnSearchSource.Value;

            //Need to get the categoryID from the hidden column
            HiddenField hdnCategoryID = (HiddenField)e.Row.Cells[1].FindControl("hdnCategoryID");
            string categoryID = hdnCategoryID.Value;

            //Getting the sorted categories
            DataTable dtCategories = KB.Categories.Categories.FetchSortedCategoryList();

            DropDownList ddlCategories = (DropDownList)e.Row.Cells[1].FindControl("ddlCategory");
            ddlCategories.Items.Add(new ListItem(Resources.SMResources.KnowledgeBaseText, "-1"));
            RecursiveFillTree(dtCategories, 0, ddlCategories);

            //Selecting the item in the drop down that shows up first
            int numericTest;
            // A non-numeric category id selects the knowledge base item "-1". A numeric id must
            // exist among the items filled above, or setting SelectedValue throws.
            bool result = Int32.TryParse(categoryID, out numericTest);
            if (result == true)
            {
                //Setting the dropdown in the row
                ddlCategories.SelectedValue = categoryID;
            }
            else
            {
                //Select the knowledgebase dropdown item, since it was -1
                ddlCategories.SelectedValue = "-1";
            }

            //Bit of work for the title. It needs to be a link that can be clicked on to show up.
            string articleTitle = e.Row.Cells[2].Text;
            articleTitle = "<a class=\"gridLink\" href=\"viewArticle.aspx?qrySearchSource=" + Server.UrlEncode(qrySearchSource) + "&amp;qryArticleID=" + Server.UrlEncode(articleID) + "\">" + articleTitle + "</a>";
            e.Row.Cells[2].Text = articleTitle;

            //Modifying the date created to be more user friendly
            DateTime modified = Convert.ToDateTime(e.Row.Cells[4].Text);
            // Shows the full month name and 24-hour time.
            e.Row.Cells[4].Text = modified.ToString("MMMM dd, yyyy H:mm:ss");
            
            
            //Seeing if the item is approved. Hiding the button if it is. If the item is not approved, show the update button
            string approvalPending = e.Row.Cells[5].Text;
            // "0" marks an approved article. Every other value, including empty, shows as pending.
            if(approvalPending == "0")
            {
                //String is approved 
                approvalPending = Resources.SMResources.KnowledgeBase_ApprovedText;
            }
            else
            {
                //String is pending
                approvalPending = Resources.SMResources.KnowledgeBase_PendingText;
            }
            e.Row.Cells[5].Text = approvalPending;


            Button btnUpdate = (Button)e.Row.Cells[6].FindControl("btnUpdate");
            // The update button starts disabled on every bind.
            // ddlCategoryDynamic_OnSelectedIndexChanged enables it once the row's category
            // changes, and the update command disables it again.
            btnUpdate.Enabled = false;
        }
    }

    protected void grdManageArticles_OnRowCommand(object sender, GridViewCommandEventArgs e)
    {
        string commandArgs = e.CommandArgument.ToString();
        if (e.CommandName == "delete")
        {
            //Deleting the article
            if (commandArgs != "")
            {
                //Deleting the attachments that go along with the article
                DataTable dtAttachments = KB.KnowledgeBase.GetArticleAttachments(Convert.ToInt32(commandArgs));
                if (dtAttachments.Rows.Count > 0)
                {
                    //Deleting the article attachments from the database
                    KB.KnowledgeBase.DeleteALLArticleAttachments(Convert.ToInt32(commandArgs));

                    // Attachments are kept under articleAttachments\<articleID>. The attachment
                    // rows were read before the database delete, so the file names are still known
                    // here for removing the files.
                    string workingDirPath = Server.MapPath("articleAttachments\\" + commandArgs);
                    //Deleting the physical files in the directory
                    foreach (DataRow dr in dtAttachments.Rows)
                    {
                        string fileName = dr["attachment_url"].ToString();
                        string filePath = workingDirPath + "\\" + fileName;
                        FileInfo info = new FileInfo(filePath);
                        // An IOException on one file is swallowed, so the remaining files and the
                        // article itself are still deleted. Other exceptions from Delete are not
                        // caught.
                        try
                        {
                            info.Delete();
                        }
                        catch (IOException)
                        {
                        }
                        
                    }
                        
                }

                //Lastly, delete the article
                KB.KnowledgeBase.DeleteArticle(Convert.ToInt32(commandArgs));
                grdManageArticles_OnRowDeleting(sender, null); // Mono's GridView raises RowDeleting on "Delete" only, never on this "delete"
            }
        }
        else if (e.CommandName == "update")
        {
            //Changing the category of the article
            if (commandArgs != "")
            {
                //Getting the index number of the grid row
                GridViewRow gridRow = (GridViewRow)((Button)e.CommandSource).NamingContainer;
                int rowIndex = gridRow.RowIndex;
                //Get the drop down value
                DropDownList gridCategoryList = (DropDownList)gridRow.Cells[1].FindControl("ddlCategory");
                // A value of "-1" means the article sits directly under the knowledge base.
                int categoryID = Convert.ToInt32(gridCategoryList.SelectedValue);
                KB.KnowledgeBase.UpdateArticleCategory(Convert.ToInt32(commandArgs), categoryID);


                //Disabling the button
                Button btnUpdate = (Button)gridRow.Cells[6].FindControl("btnUpdate");
                btnUpdate.Enabled = false;
            }
        }
    }

    /// <summary>
    /// This is also called with a null event argument from grdManageArticles_OnRowCommand, so it
    /// must not read e.
    /// </summary>
    protected void grdManageArticles_OnRowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        grdManageArticles.DataSource = KB.KnowledgeBase.FetchAllArticles();
        grdManageArticles.DataBind();
    }

    protected void grdManageArticles_OnRowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        grdManageArticles.DataSource = KB.KnowledgeBase.FetchAllArticles();
        grdManageArticles.DataBind();
    }

    protected void grdManageArticles_OnSorting(object sender, GridViewSortEventArgs e)
    {
        DataTable dt = KB.KnowledgeBase.FetchAllArticles();
        DataView dv = new DataView(dt);
        if (dv != null)
        {
            dv.Sort = e.SortExpression + " " + ConvertSortDirectionToSql();
            ViewState["sortField"] = e.SortExpression;
            grdManageArticles.DataSource = dv;
            grdManageArticles.DataBind();
            upManageArticles.Update();
        }
    }

    //Handler for managing categories
    protected void grdManageCategories_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //Determine the breadCrumb of the category name
            //Bring up the breadcrumb 
            HiddenField hdnParentID = (HiddenField)e.Row.Cells[4].FindControl("hdnParentID");
            string categoryName = KB.Categories.Categories.FetchCategoryName(Convert.ToInt32(hdnParentID.Value));

            string categoryID = grdManageCategories.DataKeys[e.Row.RowIndex].Values[0].ToString();

            string parentTrail = Resources.SMResources.KnowledgeBaseText; //Started by putting in the title 
            parentTrail = parentTrail + " > " + KB.Categories.Categories.FetchCategoryBreadCrumbTrail(Convert.ToInt32(categoryID));
            Label lblParentCategory = (Label)e.Row.Cells[4].FindControl("parentCategoryName");
            lblParentCategory.Text = parentTrail;
        }
    }
    
    protected void grdManageCategories_OnRowCommand(object sender, GridViewCommandEventArgs e)
    {
        string categoryID = e.CommandArgument.ToString();
        if (e.CommandName == "edit")
        {
            //Populating the new category section so that user can choose a new parent
            int parentID = KB.Categories.Categories.FetchParentCategoryID(Convert.ToInt32(categoryID));
            // A parent of 0 means a top-level category, which maps to the "-1" knowledge base item
            // in the list.
            if (parentID != 0)
            {
                populateCategoryList();
                ddlCategoryList.SelectedValue = parentID.ToString();
            }
            else
            {
                populateCategoryList();
                ddlCategoryList.SelectedValue = "-1";
            }
            txtNewCategory.Text = KB.Categories.Categories.FetchCategoryName(Convert.ToInt32(categoryID));
            // A non-empty hdnCategoryID makes the next save rename and move this category instead
            // of creating a new one.
            hdnCategoryID.Value = categoryID;
            upTabCategories1.Update();
        }
        if (e.CommandName == "delete")
        {
            //Deleting the category if there are no sub categories
            //Getting the child categories of the one to be deleted
            DataTable dtChildCategories = KB.Categories.Categories.FetchSubCategoryList(Convert.ToInt32(categoryID));
            // Articles are detached from each direct child category, and then from this category,
            // before the categories themselves are removed. FetchSubCategoryList is asked only for
            // the direct children of this category.
            if (dtChildCategories.Rows.Count > 0)
            {
                foreach (DataRow dr in dtChildCategories.Rows)
                {
                    //Get the children articles for each category first
                    DataTable dtArticlesChildCat = KB.Categories.Categories.FetchArticleNamesByCategory(Convert.ToInt32(dr["id"].ToString()));
                    if(dtArticlesChildCat.Rows.Count > 0)
                    {
                        //Removing the child article categories
                        foreach (DataRow articleRow in dtArticlesChildCat.Rows)
                        {
                            KB.KnowledgeBase.RemoveArticleCategory(Convert.ToInt32(articleRow["articleid"].ToString()));
                        }
                    }

                    KB.Categories.Categories.RemoveCategory(Convert.ToInt32(dr["id"].ToString()));
                }
                //Removing the article categories of the category itself
                foreach (DataRow articleRow in KB.Categories.Categories.FetchArticleNamesByCategory(Convert.ToInt32(categoryID)).Rows)
                {
                    KB.KnowledgeBase.RemoveArticleCategory(Convert.ToInt32(articleRow["articleid"].ToString()));
                }
            }
            else
            {
                //Deleting the categories 
                DataTable dtArticlesChildCat = KB.Categories.Categories.FetchArticleNamesByCategory(Convert.ToInt32(categoryID));
                if (dtArticlesChildCat.Rows.Count > 0)
                {
                    //Removing the child article categories
                    foreach (DataRow articleRow in dtArticlesChildCat.Rows)
                    {
                        KB.KnowledgeBase.RemoveArticleCategory(Convert.ToInt32(articleRow["articleid"].ToString()));
                    }
                }
            }
            //Deleting the category
            KB.Categories.Categories.RemoveCategory(Convert.ToInt32(categoryID));
            grdManageCategories_OnRowDeleting(sender, null); // as above: Mono raises no RowDeleting on "delete"
        }
        //Repopulating the data in the grid and updating it
        populateCategoryList();

        //Update the Manage Articles tab
        grdManageArticles.DataSource = KB.KnowledgeBase.FetchAllArticles();
        grdManageArticles.DataBind();
        upManageArticles.Update();
    }
    
    protected void grdManageCategories_OnRowEditing(object sender, GridViewEditEventArgs e)
    {
    }

    /// <summary>
    /// This is also called with a null event argument from grdManageCategories_OnRowCommand, so it
    /// must not read e.
    /// </summary>
    protected void grdManageCategories_OnRowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        //Repopulating the data in the grid and updating it
        populateCategoryList();
        DataTable dtSortedCategories = KB.Categories.Categories.FetchCategoryList();
        grdManageCategories.DataSource = FormatCategoryGrid(dtSortedCategories, 0); ;
        grdManageCategories.DataBind();
    }

    //Check for the direction of the sort
    private string ConvertSortDirectionToSql()
    {
        string newSortDirection = String.Empty;
        string currentSortDirection = string.Empty;
        // One direction is kept for all columns, so sorting by a different column still flips the
        // last direction. The first click on any column sorts DESC.
        if (ViewState["sortDirection"] != null)
        {
            currentSortDirection = ViewState["sortDirection"].ToString();
            //switch the direction
            switch (currentSortDirection)
            {
                case "ASC":
                    newSortDirection = "DESC";
                    break;
                case "DESC":
                    newSortDirection = "ASC";
                    break;
            }
        }
        else
        {
            newSortDirection = "DESC"; //Setting it for the first time clicked 
        }

        ViewState["sortDirection"] = newSortDirection;
        return newSortDirection;
    }

    protected void ddlCategory_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        
    }


    protected void btnSaveNewCategory_OnClick(object sender, EventArgs e)
    {
        int parentID = Convert.ToInt32(ddlCategoryList.SelectedValue);
        string newCategory = txtNewCategory.Text;
        // An empty name saves nothing, but the form, grids and lists are still reset and
        // refreshed.
        if (newCategory != "")
        {
            //Adding a new category
            //Clear out the update category name areas
            if (hdnCategoryID.Value != "")
            {
                //Updating the category name only
                KB.Categories.Categories.UpdateCategoryName(Convert.ToInt32(hdnCategoryID.Value), newCategory, parentID);
            }
            else
            {
                //Creating the new category
                KB.Categories.Categories.createCategory(newCategory, parentID);
            }
        }
        
        //Repopulating the data in the grid and updating it
        grdManageCategories.DataSource = FormatCategoryGrid(KB.Categories.Categories.FetchCategoryList(), 0);
        grdManageCategories.DataBind();
        txtNewCategory.Text = "";
        // Clearing the hidden id puts the form back into create mode.
        hdnCategoryID.Value = "";
        populateCategoryList();
        upTabCategories1.Update();
        upTabCategories2.Update();

        //Update the Manage Articles tab
        grdManageArticles.DataSource = KB.KnowledgeBase.FetchAllArticles();
        grdManageArticles.DataBind();
        upManageArticles.Update();
        txtNewCategory.Focus();
    }

    public void ddlCategoryDynamic_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList ddlCategoryList = (DropDownList)sender;

        //Need to grab the gridrow that is linked with the drop down menu clicked
        GridViewRow gridRow = (GridViewRow)ddlCategoryList.NamingContainer;
        int rowIndex = gridRow.RowIndex;

        //Enable the button that requires a click for updating the item
        Button btnUpdate = (Button)gridRow.Cells[6].FindControl("btnUpdate");
        btnUpdate.Enabled = true;
    }

    private void RecursiveFillTree(DataTable dtParent, int parentID, DropDownList ddl)
    {
        level++;
        StringBuilder prepend = new StringBuilder();
        // Each level adds three &nbsp; entities. Level 0, the top level, adds none.
        for (int j = 0; j < level; j++)
            prepend.Append("&nbsp;&nbsp;&nbsp;");

        //Get the array of children
        DataView dvChildren = new DataView(dtParent);
        // A parentID of 0 selects the top-level categories.
        dvChildren.RowFilter = string.Format("ParentID = {0}", parentID);

        if (dvChildren.Count > 0)
        {
            //Add each found article to its appropriate category
            for (int i = 0; i < dvChildren.Count; i++)
            {
                // HtmlDecode turns each &nbsp; into a non-breaking space character, so the list
                // text shows real indentation when rendered instead of the literal entity. A
                // category at level 2 gets six &nbsp; entities in front of its name.
                ddl.Items.Add(new ListItem((Server.HtmlDecode(prepend.ToString() + dvChildren[i]["name"].ToString())), dvChildren[i]["ID"].ToString()));
                RecursiveFillTree(dtParent, int.Parse(dvChildren[i]["ID"].ToString()), ddl);
            }
        }
        level--;
    }

    /// <summary>
    /// Builds a flat list for the categories grid. Top-level rows under parentID come first, sorted
    /// by name. Each is followed by its children from FetchChildCategories, and each child by its
    /// own children. Only these three levels are listed.
    /// </summary>
    private DataTable FormatCategoryGrid(DataTable dtParent, int parentID)
    {
        DataTable dt = new DataTable();
        dt = dtParent.Clone();  //Clones the structure of dataParent table and pass it to dt table

        DataView dvChildren = new DataView(dtParent);
        dvChildren.RowFilter = String.Format("parentID = {0}", parentID);
        dvChildren.Sort = "name";

        if (dvChildren.Count > 0)
        {
            for (int i = 0; i < dvChildren.Count; i++)
            {
                // The values go in by position, so the first three columns of the cloned schema
                // must be id, name and parentID in that order. ImportRow below matches columns by
                // name instead.
                dt.Rows.Add(new object[] { dvChildren[i]["id"], dvChildren[i]["name"], dvChildren[i]["parentID"] });

                DataTable dtChildren = KB.Categories.Categories.FetchChildCategories(Convert.ToInt32(dvChildren[i]["id"]));
                if (dtChildren.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtChildren.Rows)
                    {
                        dt.ImportRow(dr);
                        DataTable dtGrandChildren = KB.Categories.Categories.FetchChildCategories(Convert.ToInt32(dr["id"]));
                        if (dtGrandChildren.Rows.Count > 0)
                        {
                            foreach (DataRow grandDr in dtGrandChildren.Rows)
                            {
                                dt.ImportRow(grandDr);
                            }
                        }
                    }
                }
            }
        }
        return dt;
    }

    protected void grdPendingArticles_OnPageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        //Changing the page index and refreshing the pending articles grid
        grdPendingArticles.PageIndex = e.NewPageIndex;
        DataTable dt = KB.KnowledgeBase.GetArticlesPendingApproval();
        grdPendingArticles.DataSource = dt;
        grdPendingArticles.DataBind();
    }

    private void RecursiveFillFilterDropDown(DataTable dtParent, int parentID, DropDownList ddl)
    {
        level++;
        StringBuilder prepend = new StringBuilder();
        // One extra &nbsp; sets the categories one space in from the fixed search items. A
        // top-level category gets 1 entity, its child 4 and a grandchild 7.
        prepend.Append("&nbsp;");
        for (int j = 0; j < level; j++)
            prepend.Append("&nbsp;&nbsp;&nbsp;");

        //Get the array of children
        DataView dvChildren = new DataView(dtParent);
        dvChildren.RowFilter = string.Format("ParentID = {0}", parentID);

        if (dvChildren.Count > 0)
        {
            //Add each found article to its appropriate category
            for (int i = 0; i < dvChildren.Count; i++)
            {
                ddl.Items.Add(new ListItem((Server.HtmlDecode(prepend.ToString() + dvChildren[i]["name"].ToString())), dvChildren[i]["ID"].ToString()));
                RecursiveFillFilterDropDown(dtParent, int.Parse(dvChildren[i]["ID"].ToString()), ddl);
            }
        }
        level--;
    }

    private void PopulateAdvancedSearch()
    {
        ddlAdvancedSearch.Items.Clear();
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBase_EverythingText, "everything"));
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBase_TicketsText, "tickets"));
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBaseText, "articles"));
        DataTable dtCategories = KB.Categories.Categories.FetchSortedCategoryList();
        if (dtCategories.Rows.Count > 0)
        {
            RecursiveFillFilterDropDown(dtCategories, 0, ddlAdvancedSearch);
        }
        ddlAdvancedSearch.SelectedIndex = 0; //Setting this to the everything drop down
    }

    //Need to populate label columns in grids
    protected void grdTopTenArticles_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        
        //Need to change the number "1-10" column, which is the first column
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label lblRowNumber = (Label)e.Row.Cells[0].FindControl("rowNumber");
            // RowIndex is zero-based, so the first row shows 1 and the tenth shows 10.
            lblRowNumber.Text = (e.Row.RowIndex + 1).ToString();
            //Now replace the articleID with the articleTitle
            e.Row.Cells[1].Text = KB.KnowledgeBase.GetArticleTitle(Convert.ToInt32(e.Row.Cells[1].Text));
        }
        
    }

    protected void grdTopTenContributors_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Label lblRowNumber = (Label)e.Row.Cells[0].FindControl("rowNumber2");
            lblRowNumber.Text = (e.Row.RowIndex + 1).ToString();
        }
    }
}
