/*
 * Runs a knowledge-base search page. A query from the URL (qrySearch, qrySearchSource) is split
 * into quoted exact phrases, parenthesised tags and free text. Those parts go to the KnowledgeBase
 * search calls chosen by the source: articles, tickets, everything, or a numeric category ID. All
 * result sets are copied into one six-column table, each row marked "a" for articles or "t" for
 * tickets, then de-duplicated and cut to one page for grdSearchResults. hdnResultCount and
 * hdnPageIndex carry the match count and current page across postbacks. Other handlers redirect
 * using hidden-field values or comment on the displayed ticket.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text.RegularExpressions;
using System.Text;
using KB;
using KB.Categories;

public partial class KnowledgeBase_search : System.Web.UI.Page
{
    /// <summary>
    /// Number of distinct result rows. The search in Page_Load sets it, or loadPager restores it
    /// from hdnResultCount. It gives the pager's page count and is also the upper bound when
    /// slicing out a page.
    /// </summary>
    private int resultCount;
    /// <summary>
    /// Nesting depth used by RecursiveFillTree for indentation. It starts at -1 so the first call
    /// raises it to 0 for top-level categories, and every call undoes its own increment before
    /// returning.
    /// </summary>
    private int level = -1;
    /// <summary>
    /// Rows per page. Both the page slice (rows PageSize*(PageIndex-1) up to, but not including,
    /// PageSize*PageIndex) and loadPager's page count use it, so changing it changes both together.
    /// </summary>
    private int PageSize = 10;
    /// <summary>
    /// One-based page number, default 1. Page_Load and getSearchResults read it from qryPageIndex,
    /// and btnPager_OnClick reads it from hdnPageIndex.
    /// </summary>
    private int PageIndex = 1;
    /// <summary>
    /// Runs on every request. It always rebuilds the pager and the search-source list and applies
    /// the ticket panel and admin rights. Only on the first GET does it run the search from the
    /// query string, fill the result-count label and bind a page of rows. If the query text is
    /// empty even after falling back to the text box, it redirects to default.aspx and keeps the
    /// ticket ID.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Called first so the numbered page buttons exist again on postbacks; they are added in
        // code, not markup, so each request has to add them again. At this point resultCount comes
        // from the hdnResultCount value posted back from the previous response.
        loadPager();
        //Populate Advanced Search Drop Down List.
        PopulateAdvancedSearch();
        //Hook up the onchange event handler in javascript
        ddlAdvancedSearch.Attributes.Add("onchange", "populateHiddenSearchSource()");

        // Working copies of the query text and source. They stay empty unless the first-load block
        // below fills them.
        String strSearchType = String.Empty;
        String strSearchSource = String.Empty;

        //check for page request.
        if (Request.QueryString["qryPageIndex"] != null)
        {
            // Convert.ToInt32 throws FormatException on a non-numeric qryPageIndex, so the value
            // must be a plain integer. getSearchResults reads the same parameter again.
            PageIndex = Convert.ToInt32(Request.QueryString["qryPageIndex"]);
        }
        
        #region Setup Ticket Selection
        // The ticket panel shows only when qryTicketID is present and non-empty. The ID is then
        // kept in hdnTicketID, which the redirects and the comment handler reuse.
        if (Request.QueryString["qryTicketID"] != null)
        {
            String sTicketID = Request.QueryString["qryTicketID"];
            if (sTicketID != "")
            {
                panelTicketDetails.Visible = true;
                hdnTicketID.Value = sTicketID;
                // Fills the panel's labels from the ticket record and its comment history;
                // GetTicketDetails expects both lookups to return at least one table.
                GetTicketDetails(sTicketID);
            }
            else
            {
                panelTicketDetails.Visible = false;
            }
        }
        else
        {
            //when loading search.aspx and no ticket is selected,
            //turn off the ticket validation ...
            panelTicketDetails.Visible = false;
        }
        #endregion

        #region Check User Privilege
        // The group is found in three steps: current login name, then its numeric key, then the
        // group for that key. Convert.ToInt32 throws if the key lookup returns something
        // non-numeric.
        String sUserName = UserDetails.GetCurrentUserName();
        int nUserPK = Convert.ToInt32(UserDetails.GetUserPkFromUserName(sUserName));
        String sUserGroup = UserDetails.GetUserGroup(nUserPK.ToString());
        // The group name is compared case-sensitively with "Admin". Admins get the review button
        // restyled as enabled and indented; every other group loses both the delete and the review
        // buttons.
        if (sUserGroup == "Admin")
        {
            btnReview.Attributes.Remove("class");
            btnReview.Attributes.Add("class", "kbButton-Enabled");
            btnReview.Attributes.Add("style", "margin-left:20px;");
        }
        else
        {
            btnDeleteArticle.Visible = false;
            btnReview.Visible = false;
        }
        #endregion


        // The search below runs only on the first request to the page, such as the GET that
        // btnSearch redirects to. Postbacks rely on the pager handler and grid events instead.
        if (!Page.IsPostBack)
        {
            //check if qrySearch is null. 
            if (Request.QueryString["qrySearch"] != null && Request.QueryString["qrySearch"] != String.Empty)
            {
                //Set the results in the grdSearchResults.
                DataSet ds = getSearchResults();
                // getSearchResults returns a DataSet whose first table holds just the current
                // page. The grid is bound again near the end of this block with the page built
                // there, and that later binding is what the user sees.
                grdSearchResults.DataSource = ds.Tables[0];
                grdSearchResults.DataBind();
            }
           

            strSearchType = Request.QueryString["qrySearch"];
            if (strSearchType != null)
            {
                // Angle brackets are stripped here and wherever else query text is read, so
                // strOutput, shown in the results label, carries none.
                strSearchType = strSearchType.Replace("<", "").Replace(">", "");
            }

            //check if qrySearchSource is null.
            if (Request.QueryString["qrySearchSource"] != null)
            {
                // An empty qrySearchSource leaves strSearchSource empty. That falls to the
                // category branch of the switch, where TryParse fails and the ID becomes -1.
                strSearchSource = Request.QueryString["qrySearchSource"];
                if (strSearchSource != "")
                {
                    // Restores the dropdown to the source in the URL. PopulateAdvancedSearch has
                    // just rebuilt the list, so the value must be one of its items (everything,
                    // tickets, articles or a category ID); DropDownList throws
                    // ArgumentOutOfRangeException for a value it does not contain.
                    ddlAdvancedSearch.SelectedValue = strSearchSource;
                }
            }
            else
            {
                // With no source in the URL, the hidden field takes the list's default (the first
                // item, everything), so later redirects carry a source.
                hdnSearchSource.Value = ddlAdvancedSearch.SelectedValue;
            }


            // Fallback when the URL has no query text: the text box and the hidden source are used
            // instead. If this is still empty, the else branch at the end redirects to
            // default.aspx.
            if (strSearchType == null || strSearchType == "")//should never really happen.
            {
                strSearchType = txtSearch.Text.Replace("<", "").Replace(">", "");
                strSearchSource = hdnSearchSource.Value;
            }

            // Query parsing. The input "disk full" (printer) error jam gives extag "disk full",
            // strTags "printer " and free text "error jam" after trimming. strOutput keeps the
            // whole input for display.
            if (strSearchType != "" && strSearchType != null)
            {
                //Get the tags for the STRING.
                String strOutput = strSearchType;

                string strTags = string.Empty;
                string extag = string.Empty;
                // Quoted phrases are pulled out first so their words are not also treated as free
                // text. Phrases are joined with no separator, so "a b" "c" gives extag "a bc".
                // Replace removes every copy of the matched text, not just the first.
                MatchCollection matches = Regex.Matches(strSearchType, "\"([^\"]*)\"", RegexOptions.IgnoreCase);
                foreach (Match match in matches)
                {
                    extag += match.ToString().Replace("\"", "");
                    //remove this match from strSearchType
                    strSearchType = strSearchType.Replace(match.ToString(), "");
                }
                // Parenthesised groups are matched on the text left after the quotes are removed.
                // Each group becomes a tag followed by a space, so (net)(vpn) gives "net vpn ". A
                // group only matches once its closing bracket is present.
                MatchCollection mcollection = Regex.Matches(strSearchType, @"\(([^)]*)\)", RegexOptions.IgnoreCase);
                foreach (Match m in mcollection)
                {
                    strTags = strTags + m.ToString().Replace("(", "").Replace(")", "") + " ";
                    //remove this match from strSearchType
                    strSearchType = strSearchType.Replace(m.ToString(), "");
                }

                // Trimming removes the spaces left at the ends where phrases and tags were cut
                // out; double spaces inside the text remain.
                strSearchType = strSearchType.Trim();

                // Combined result set. Each branch adds a single table with the columns articleID,
                // title, author, createDate, sectionContent and weight; Columns.Add with only a
                // name makes them all string-typed.
                DataSet ds = new DataSet();

                
                DataSet results_exactPhrase = new DataSet();
                DataSet results_freeText = new DataSet();
                DataSet results_tagsFromArticles = new DataSet();
                DataSet results_tagsFromkeywords = new DataSet();


                // The source picks which searches run; ToLower makes the fixed names
                // case-insensitive. "articles", "tickets" and "everything" match the fixed
                // dropdown values. Anything else, including an empty source, is taken as a
                // category ID.
                switch (strSearchSource.ToLower())
                {

                    // Articles: five searches (tag-to-tag, exact phrase, keyword, article-by-tag
                    // and tag-by-keyword), each added with weight "a". A search gets an empty
                    // string when the query had no part of its kind.
                    case "articles":
                        #region Search for articles by exact phrase, free text, tags, and tag free form.
                        //Search articles with exact phrase.
                        results_tagsFromArticles = KnowledgeBase.searchTagsByTags(strTags);
                        results_exactPhrase = KnowledgeBase.searchArticlesByExactPhrase(extag);
                        results_freeText = KnowledgeBase.searchArticlesByKeywords(strSearchType);
                        results_tagsFromkeywords = KnowledgeBase.searchArticlesByTags(strTags);
                        DataSet results_tagFormkeywords = KnowledgeBase.searchTagsByKeywords(strSearchType);


                        //Creating a new table for showing search results.
                        ds.Tables.Add();
                        ds.Tables[0].Columns.Add("articleID");
                        ds.Tables[0].Columns.Add("title");
                        ds.Tables[0].Columns.Add("author");
                        ds.Tables[0].Columns.Add("createDate");
                        ds.Tables[0].Columns.Add("sectionContent");
                        ds.Tables[0].Columns.Add("weight");


                        //results_tagsFromArticles get titled "a"
                        if (results_tagsFromArticles.Tables.Count > 0)
                        {
                            // Pattern repeated for every result set. Clone copies the schema
                            // without rows, a weight column is added, the rows are imported and
                            // marked, then imported again into ds. ImportRow fills ds's columns by
                            // name, so extra columns from a query are dropped and missing ones
                            // stay null. Adding weight throws DuplicateNameException if the
                            // query's table already has that column.
                            DataSet tmp = new DataSet();
                            tmp = results_tagsFromArticles.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            // Only the first table of each result set is read; any further tables
                            // a search returns are ignored.
                            foreach (DataRow dr in results_tagsFromArticles.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            // The mark is written on tmp's rows, which own the new weight column;
                            // ds receives the value on the next import through its own weight
                            // column.
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "a";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        //results_exactPhrase get titled "a"
                        if (results_exactPhrase.Tables.Count > 0)
                        {
                            // Exact-phrase matches go in after the tag matches. The combined table
                            // keeps the order in which the blocks run, the distinct step keeps
                            // first occurrences in that order, and so that order decides which
                            // rows fall on page 1.
                            DataSet tmp = new DataSet();
                            tmp = results_exactPhrase.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_exactPhrase.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "a";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        //results_freeText float "a"
                        if (results_freeText.Tables.Count > 0)
                        {
                            // Free-text matches are also weighted "a". The weight only tells
                            // articles from tickets and takes no part in ordering, since nothing
                            // here sorts the table.
                            DataSet tmp = new DataSet();
                            tmp = results_freeText.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_freeText.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "a";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        // MergeResults does the same clone, mark and import in one call;
                        // article-by-tag matches are added through it.
                        MergeResults(results_tagsFromkeywords, ds.Tables[0], "a");
                        // Tag matches found from the free text are added last, so they sit at the
                        // end of the article rows.
                        if (results_tagFormkeywords.Tables.Count > 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_tagFormkeywords.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_tagFormkeywords.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "a";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        #endregion

                        break;

                    // Tickets: exact phrase, keyword and tag searches, every row weighted "t". Row
                    // binding then gives these rows ticket click targets, ticket numbers and
                    // comment previews.
                    case "tickets":
                        #region Search for tickets by tag, free text, exact phrase and etc
                        DataSet results_exact_ticket = new DataSet();
                        DataSet results_keyword_ticket = new DataSet();
                        DataSet results_tag_ticket = new DataSet();

                        // Unlike the everything branch, the exact-phrase ticket search here gets
                        // only the quoted phrases, so a query without quotes passes an empty
                        // string.
                        results_exact_ticket = KnowledgeBase.searchTicketsByExactPhrase(extag);
                        results_keyword_ticket = KnowledgeBase.searchTicketsByKeywords(strSearchType);
                        results_tag_ticket = KnowledgeBase.searchTicketsByTags(strTags);

                        //Creating a new table for showing search results.
                        ds.Tables.Add();
                        ds.Tables[0].Columns.Add("articleID");
                        ds.Tables[0].Columns.Add("title");
                        ds.Tables[0].Columns.Add("author");
                        ds.Tables[0].Columns.Add("createDate");
                        ds.Tables[0].Columns.Add("sectionContent");
                        ds.Tables[0].Columns.Add("weight");




                        //results_exactPhrase get titled "t"
                        if (results_exact_ticket.Tables.Count != 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_exact_ticket.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_exact_ticket.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "t";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        //results_keyword get titled "t"
                        if (results_keyword_ticket.Tables.Count != 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_keyword_ticket.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_keyword_ticket.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "t";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        //results_tag get titled "t"
                        if (results_tag_ticket.Tables.Count != 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_tag_ticket.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_tag_ticket.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "t";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        #endregion





                        break;
                    // Everything: the five article searches of the articles branch, then the three
                    // ticket searches. Articles are weighted "a" and tickets "t", all in the same
                    // table.
                    case "everything":
                        #region Search for everything ...
                        DataSet results_tagsFromArticles1 = new DataSet();
                        DataSet results_exactPhrase1 = new DataSet();

                        DataSet results_freeText1 = new DataSet();
                        DataSet results_tagFormkeywords1 = new DataSet();
                        results_tagsFromArticles1 = KnowledgeBase.searchTagsByTags(strTags);
                        results_exactPhrase1 = KnowledgeBase.searchArticlesByExactPhrase(extag);
                        results_freeText1 = KnowledgeBase.searchArticlesByKeywords(strSearchType);
                        results_tagFormkeywords1 = KnowledgeBase.searchTagsByKeywords(strSearchType);
                        DataSet results_tagsFromkeywords1 = KnowledgeBase.searchArticlesByTags(strTags);

                        DataSet results_exact_ticket1 = new DataSet();
                        DataSet results_keyword_ticket1 = new DataSet();
                        DataSet results_tag_ticket1 = new DataSet();

                        results_exact_ticket1 = new DataSet();

                        //Creating a new table for showing search results.
                        ds.Tables.Add();
                        ds.Tables[0].Columns.Add("articleID");
                        ds.Tables[0].Columns.Add("title");
                        ds.Tables[0].Columns.Add("author");
                        ds.Tables[0].Columns.Add("createDate");
                        ds.Tables[0].Columns.Add("sectionContent");
                        ds.Tables[0].Columns.Add("weight");


                        //results_tagsFromArticles get titled "a"
                        if (results_tagsFromArticles1.Tables.Count > 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_tagsFromArticles1.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_tagsFromArticles1.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "a";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        //results_exactPhrase get titled "a"
                        if (results_exactPhrase1.Tables.Count > 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_exactPhrase1.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_exactPhrase1.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "a";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        //results_freeText float "a"
                        if (results_freeText1.Tables.Count > 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_freeText1.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_freeText1.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "a";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        MergeResults(results_tagsFromkeywords1, ds.Tables[0], "a");
                        if (results_tagFormkeywords1.Tables.Count > 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_tagFormkeywords1.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_tagFormkeywords1.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "a";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        #endregion
                        #region ticket stuff for searching everything ...



                        // With no quoted phrase, the whole free text is also searched as an exact
                        // ticket phrase. For printer jam, extag is empty, so "printer jam" is sent
                        // to both the phrase and the keyword ticket searches.
                        results_exact_ticket1 = KnowledgeBase.searchTicketsByExactPhrase((extag != string.Empty) ? extag : strSearchType);
                        results_keyword_ticket1 = KnowledgeBase.searchTicketsByKeywords(strSearchType);
                        results_tag_ticket1 = KnowledgeBase.searchTicketsByTags(strTags);







                        //results_exactPhrase get titled "t"
                        if (results_exact_ticket1.Tables.Count != 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_exact_ticket1.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_exact_ticket1.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "t";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        //results_keyword get titled "t"
                        if (results_keyword_ticket1.Tables.Count != 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_keyword_ticket1.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_keyword_ticket1.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "t";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        if (results_tag_ticket1.Tables.Count != 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_tag_ticket1.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_tag_ticket1.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "t";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        #endregion




                        break;
                    // Category branch: the source is read as a category ID and passed to every
                    // article search. A source that is not an integer, including an empty one,
                    // becomes -1.
                    default: //index values
                        #region Category Search
                        int nCategoryID;
                        bool isConvertSuccessfull = Int32.TryParse(strSearchSource, out nCategoryID);
                        if (!isConvertSuccessfull)
                        {
                            nCategoryID = -1;
                        }

                        DataSet results_tagCategory = new DataSet();
                        DataSet results_exactCategory = new DataSet();
                        DataSet results_freeTextCategory = new DataSet();
                        DataSet results_tagFromFreeTextCategory = new DataSet();

                        // The same five article searches as the articles branch, each given
                        // nCategoryID as an extra argument; no tickets are searched here.
                        results_tagCategory = KnowledgeBase.searchTagsByTags(strTags, nCategoryID);
                        results_exactCategory = KnowledgeBase.searchArticlesByExactPhrase(extag, nCategoryID);
                        results_freeTextCategory = KnowledgeBase.searchArticlesByKeywords(strSearchType, nCategoryID);
                        results_tagFromFreeTextCategory = KnowledgeBase.searchTagsByKeywords(strSearchType, nCategoryID);
                        DataSet results_tagFromArticlesCategory = KnowledgeBase.searchArticlesByTags(strTags, nCategoryID);

                        //Creating a new table for showing search results.
                        ds.Tables.Add();
                        ds.Tables[0].Columns.Add("articleID");
                        ds.Tables[0].Columns.Add("title");
                        ds.Tables[0].Columns.Add("author");
                        ds.Tables[0].Columns.Add("createDate");
                        ds.Tables[0].Columns.Add("sectionContent");
                        ds.Tables[0].Columns.Add("weight");


                        //results_tag get titled "a"
                        if (results_tagCategory.Tables.Count > 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_tagCategory.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_tagCategory.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "a";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        //results_exact titled "a"
                        if (results_exactCategory.Tables.Count > 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_exactCategory.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_exactCategory.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "a";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        //results_freeText get titled "a"
                        if (results_freeTextCategory.Tables.Count > 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_freeTextCategory.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_freeTextCategory.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "a";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }
                        // MergeResults adds the article-by-tag matches, in the same position as in
                        // the other article branches.
                        MergeResults(results_tagFromArticlesCategory, ds.Tables[0], "a");
                        if (results_tagFromFreeTextCategory.Tables.Count > 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp = results_tagFromFreeTextCategory.Clone();
                            tmp.Tables[0].Columns.Add("weight");
                            foreach (DataRow dr in results_tagFromFreeTextCategory.Tables[0].Rows)
                            {
                                tmp.Tables[0].ImportRow(dr);
                            }

                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                dr["weight"] = "a";
                            }
                            foreach (DataRow dr in tmp.Tables[0].Rows)
                            {
                                ds.Tables[0].ImportRow(dr);
                            }

                        }

                        break;
                        #endregion


                }
                //Remove duplicates
                resultCount = ds.Tables[0].DefaultView.ToTable(true, "articleID", "title", "sectionContent", "weight").Rows.Count;
                // ToTable(true, ...) keeps one row per distinct combination of the four listed
                // columns and drops author and createDate. An article found by three searches
                // becomes one row, but an ID marked both "a" and "t" stays as two. For example, 7
                // imported rows containing 3 exact repeats give resultCount 4. The count goes into
                // the hidden field because this block does not run on postbacks, and loadPager
                // needs it there.
                hdnResultCount.Value = resultCount.ToString();
                // In the resource string, {0} gets the count and {1} the query in bold, with only
                // angle brackets removed and quotes and parentheses kept.
                lblSearchResultsFound.Text = Resources.SMResources.KnowledgeBase_ResultsFound.Replace("{0}", resultCount.ToString()).Replace("{1}", "<b>" + strOutput + "</b>");




                // The distinct table is computed again with the same columns, so its row count
                // equals resultCount and the slice below stays within its rows.
                DataTable dtResults = ds.Tables[0].DefaultView.ToTable(true, "articleID", "title", "sectionContent", "weight");
                DataTable dtClonedResults = new DataTable();
                dtClonedResults = dtResults.Clone();
                // Copies one page. With PageSize 10 and PageIndex 3, i runs from 20 to 29; with 23
                // results only rows 20, 21 and 22 are copied. A page past the end gives an empty
                // table.
                for (int i = (PageSize * (PageIndex - 1));
                        i < PageSize * (PageIndex - 1) + PageSize;
                        i++)
                {

                    if (i < Convert.ToInt32(resultCount))
                    {
                        DataRow row;
                        // NewRow takes the clone's schema, so the four cells are copied by
                        // position in the order articleID, title, sectionContent, weight.
                        row = dtClonedResults.NewRow();
                        //then add the values in each cell of the old row to the
                        //cells of the new row
                        row[0] = dtResults.Rows[i][0];
                        row[1] = dtResults.Rows[i][1];
                        row[2] = dtResults.Rows[i][2];
                        row[3] = dtResults.Rows[i][3];
                        //finally add the new row to the new table
                        dtClonedResults.Rows.Add(row);



                    }
                }

                // Replaces the binding made at the top of this block with the page just built.
                // loadPager runs again because hdnResultCount now holds this search's count.
                grdSearchResults.DataSource = dtClonedResults;
                grdSearchResults.DataBind();
                loadPager();
            }
            else
            {
                // Reached when no query text was found anywhere. The user goes back to
                // default.aspx, keeping any selected ticket.
                Response.Redirect("default.aspx?qryTicketID=" + hdnTicketID.Value);
            }

        }
    }

    /// <summary>
    /// Rebuilds searchPager with one button per page, taking the count from the hidden field when
    /// it has a value and from resultCount otherwise. For example, 23 results with PageSize 10 give
    /// (23 + 9) / 10 = 3 buttons, exactly 20 give 2, and 0 give none.
    /// </summary>
    protected void loadPager()
    {
        if (hdnResultCount.Value != String.Empty)
            resultCount = Convert.ToInt32(hdnResultCount.Value);
        int pageCount = (resultCount + PageSize - 1) / PageSize;
        Button btn = new Button();
        
            // Cleared first because this runs twice on a first load; otherwise the second call
            // would append a second set of buttons.
            searchPager.Controls.Clear();
            //for Numbers
            for (int i = 1; i < (pageCount + 1); i++)
            {
                btn = new Button();
                btn.CausesValidation = false;
                btn.Text = i.ToString();
                btn.CommandArgument = i.ToString();
                
                // The active button is the one whose number equals hdnPageIndex. When that field
                // is empty, page 1 is marked active.
                if (i.ToString() == hdnPageIndex.Value)
                {
                    btn.CssClass = "pageIndexActive";
                }
                else 
                {
                    if (i.ToString() == "1" && hdnPageIndex.Value == "")
                    {
                        btn.CssClass = "pageIndexActive";
                    }
                    else
                    {
                        btn.CssClass = "pageIndex";
                    }
                }
                
                // Each button calls the client-side changePage function. When that function
                // returns false, the browser cancels the button's postback.
                btn.Attributes.Add("onclick", "return changePage(this)");
                searchPager.Controls.Add(btn);
            }
        
        
        
    }
    /// <summary>
    /// Serves a page change. It reads the chosen page from hdnPageIndex, fetches that page through
    /// getSearchResults and refreshes both update panels, so only the grid and the pager are
    /// redrawn. An empty or non-numeric hdnPageIndex makes Convert.ToInt32 throw.
    /// </summary>
    protected void btnPager_OnClick(Object sender, EventArgs e)
    {
        PageIndex = Convert.ToInt32(hdnPageIndex.Value);

            // A DataSet used as DataSource binds its first table, which getSearchResults has
            // already cut to the requested page. getSearchResults reads qryPageIndex again, and if
            // the URL carries one it replaces the page number set just above.
            grdSearchResults.DataSource = getSearchResults();
            grdSearchResults.DataBind();
            
            upSearchResults.Update();
        // Rebuilt so the button matching hdnPageIndex gets the active style; upSearchPager.Update
        // sends the new buttons to the browser.
        loadPager();
        upSearchPager.Update();
    
    }
    /// <summary>
    /// Fills each data row's click target, title, description and tags. The marker in the fifth
    /// cell decides the kind: "t" means a ticket, "aa" an asset, anything else an article. Each row
    /// makes at least one lookup (comments, asset info, article description or tags).
    /// </summary>
    protected void grdSearchResults_OnRowDataBound(Object sender, GridViewRowEventArgs e)
    {
        
        // Header, footer and pager rows are skipped; only DataRow rows carry result cells.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            string strSearchSource = e.Row.Cells[4].Text.ToLower();
            if (strSearchSource == "t")
            {
                // The first cell holds the ID and is passed unquoted into the client function, so
                // it is expected to be numeric. This replaces the Select postback set in
                // grdSearchResults_OnRowCreated, because Attributes.Add overwrites an existing
                // key.
                e.Row.Attributes.Add("onclick", "viewTicket(" + e.Row.Cells[0].Text + ")");
            }
            else if (strSearchSource == "aa")
            {
                //This is for viewing assets.
                e.Row.Attributes.Add("onclick", "viewAsset(" + e.Row.Cells[0].Text + ")");            
            }
            else
            {
                e.Row.Attributes.Add("onclick", "viewArticle(" + e.Row.Cells[0].Text + ")");
            }

            // The title label is found in the fourth cell. Tickets show a formatted ticket number
            // built from the second cell; articles and assets show that cell's text unchanged.
            Label labelTitle = (Label)e.Row.Cells[3].FindControl("lblArticleTitle");
            if (strSearchSource == "t")
            {
                labelTitle.Text = Resources.SMResources.TicketingPrevCommentsPopupLabelTicketNum.Replace("{0}", e.Row.Cells[1].Text);
            }
            else if (strSearchSource == "aa")
            {
                labelTitle.Text = e.Row.Cells[1].Text;
            }
            else
            {
                labelTitle.Text = e.Row.Cells[1].Text;
            }

            Label labelDescription = (Label)e.Row.Cells[3].FindControl("lblDescription");

            // The description source depends on the marker. Tickets join all their comments;
            // assets give classification, IP address and serial number on separate lines; articles
            // give the stored description with HTML decoded and tags stripped.
            String sDescription = String.Empty;
            if (strSearchSource == "t")
            {
                DataSet tmpDescription = new DataSet();
                tmpDescription = Ticket.FetchTicketComments(e.Row.Cells[0].Text);
                // Both checks guard against an empty comment result. Comments are joined with two
                // spaces, and their {newline} markers become spaces so the preview stays on one
                // line.
                if (tmpDescription.Tables.Count > 0)
                {
                    if (tmpDescription.Tables[0].Rows.Count > 0 )
                    {
                        foreach (DataRow row in tmpDescription.Tables[0].Rows)
                        {
                            sDescription = sDescription+ row["comment"].ToString().Replace("{newline}", " ")+ "  ";
                        }
                    }
                }

            }
            else if (strSearchSource == "aa")
            {
                
                 SiteManagerAssets.Asset.FormattedAsset formattedAsset = new SiteManagerAssets.Asset.FormattedAsset();
                SiteManagerAssets.Asset.RawAsset rawAsset = new SiteManagerAssets.Asset.RawAsset();
                // The asset ID comes from the first cell; Convert.ToInt32 throws if it is not an
                // integer.
                rawAsset = SiteManagerAssets.Asset.GetAssetInfo(Convert.ToInt32(e.Row.Cells[0].Text));

                formattedAsset = SiteManagerAssets.Asset.GetFormattedAssetInfo(rawAsset);
                StringBuilder sb = new StringBuilder();                

                sb.AppendLine(formattedAsset.Classification);
                sb.AppendLine(formattedAsset.IPAddress);
                sb.AppendLine(formattedAsset.SerialNumber);
                sDescription = sb.ToString();
                
            }
            else
            {
                // The description is HTML-decoded first so encoded tags become real tags that
                // StripTagsRegex can remove. In the other order, encoded tags would survive the
                // stripping.
                sDescription = Server.HtmlDecode(KnowledgeBase.GetArticleDescription(Convert.ToInt32(e.Row.Cells[0].Text)));
                sDescription = HtmlRemoval.StripTagsRegex(sDescription);
            }


            // Previews are capped at 200 characters: a 250-character description becomes its first
            // 200 characters followed by " ... ".
            if (sDescription.Length > 200)
            {
                sDescription = sDescription.Substring(0, 200) + " ... ";
            }

            // Text is HTML-encoded before it goes into the label. For tickets, the third cell's
            // text is put in front as it stands, followed by a line break.
            if (strSearchSource != "t" )
            {
                labelDescription.Text =  HttpUtility.HtmlEncode(sDescription);
            }
            else
            {
                labelDescription.Text = e.Row.Cells[2].Text + "<br />" + HttpUtility.HtmlEncode(sDescription);
            }

            
            Label labelTags = (Label)e.Row.Cells[3].FindControl("lblTags");
            //fetch tags from database for each article ID
            String sTagDisplay = String.Empty;
            String sTag = String.Empty;
            // Tags are fetched only for non-ticket rows, including assets, so ticket rows show an
            // empty tags label. The lookup's first table is indexed without a count check, so it
            // must exist.
            if (strSearchSource != "t")
            {
                DataSet tmpTags;
                tmpTags = KnowledgeBase.GetTagsForArticle(Convert.ToInt32(e.Row.Cells[0].Text));
                if (tmpTags.Tables[0].Rows.Count != 0)
                {
                    // Each tag is followed by ", " and the last two characters are removed
                    // afterwards. Tags net and vpn give "net, vpn, " and then "net, vpn".
                    foreach (DataRow row in tmpTags.Tables[0].Rows)
                    {
                        sTag = row[0].ToString();
                        sTagDisplay = sTagDisplay + sTag + ", ";
                    }
                    //remove the last comma
                    sTagDisplay = sTagDisplay.Remove(sTagDisplay.Length - 2, 2);
                }
            }


            // Encoded so the tag text is shown literally in the row.
            labelTags.Text = HttpUtility.HtmlEncode(sTagDisplay);
        }
    }

    /// <summary>
    /// Handles the grid's built-in paging: it stores the new index, reruns the search and binds its
    /// distinct rows. getSearchResults returns only the page named by PageIndex, so the grid pages
    /// within that slice.
    /// </summary>
    protected void grdSearchResults_OnPageIndexChanging(Object sender, GridViewPageEventArgs e)
    {
        grdSearchResults.PageIndex = e.NewPageIndex;
        DataSet ds = getSearchResults();
        grdSearchResults.DataSource = ds.Tables[0].DefaultView.ToTable(true, "articleID", "title", "sectionContent", "weight");
        grdSearchResults.DataBind();
    }

    /// <summary>
    /// Rebuilds the current page of results from the request. It uses the same parsing and
    /// per-source searches as Page_Load, then takes a slice of PageSize rows for PageIndex. The
    /// returned DataSet holds one table containing only that page; with no query text it has no
    /// tables at all. As a side effect it adjusts the dropdown selection.
    /// </summary>
    protected DataSet getSearchResults()
    {
        // Re-read here so any handler can call this method; when qryPageIndex is present, it
        // overrides the page number the caller set.
        if (Request.QueryString["qryPageIndex"] != null)
        {
            PageIndex = Convert.ToInt32(Request.QueryString["qryPageIndex"]);
        }

        String strSearchType = String.Empty;
        String strSearchSource = String.Empty;

        DataSet articles = new DataSet();

        strSearchType = Request.QueryString["qrySearch"];
        if (strSearchType != null)
        {
            strSearchType = strSearchType.Replace("<", "").Replace(">", "");
        }

        //check if qrySearchSource is null.
        if (Request.QueryString["qrySearchSource"] != null)
        {
            strSearchSource = Request.QueryString["qrySearchSource"];
            if (strSearchSource != "")
            {
                // The URL's source is selected only if the list is found to contain it; otherwise
                // the first entry is chosen.
                if (ddlAdvancedSearch.Items.Contains(new ListItem(strSearchSource)))
                {
                    ddlAdvancedSearch.SelectedValue = strSearchSource;
                }
                else
                {
                    ddlAdvancedSearch.SelectedIndex = 0;
                }
            }
        }


        // Same fallback as in Page_Load: the text box and the hidden source are used when the URL
        // has no query.
        if (strSearchType == null || strSearchType == "")//should never really happen.
        {
            strSearchType = txtSearch.Text.Replace("<", "").Replace(">", "");
            strSearchSource = hdnSearchSource.Value;
        }

        // If the text is still empty, all searching is skipped and the DataSet is returned with no
        // tables.
        if (strSearchType != "" && strSearchType != null)
        {
            //Backup search terms for later
            String strOutput = strSearchType;

            //cluster for formatting tags
            string extag = string.Empty;
            // Same phrase-then-tag extraction as Page_Load, so both methods split a query the same
            // way. A change to one parser has to be copied to the other, or later pages would be
            // built from different searches than the count shown on the first page.
            MatchCollection matches = Regex.Matches(strSearchType, "\"([^\"]*)\"", RegexOptions.IgnoreCase);
            foreach (Match match in matches)
            {
                extag += match.ToString().Replace("\"", "");
                //remove this match from strSearchType
                strSearchType = strSearchType.Replace(match.ToString(), "");
            }
            string strTags = string.Empty;
            MatchCollection mcollection = Regex.Matches(strSearchType, @"\(([^)]*)\)", RegexOptions.IgnoreCase);
            foreach (Match m in mcollection)
            {
                strTags = strTags + m.ToString().Replace("(", "").Replace(")", "") + " ";
                //remove this match from strSearchType
                strSearchType = strSearchType.Replace(m.ToString(), "");
            }

            strSearchType = strSearchType.Trim();


            // The branches run the same searches as Page_Load, in the same order and with the same
            // weights. Given the same search results, page N here therefore holds the rows
            // Page_Load would show for page N.
            switch (strSearchSource.ToLower())
            {

                // Articles: the five article searches, all weighted "a".
                case "articles":
                    #region Search for articles by exact phrase, free text, tags, and tag free form.
                    //Search articles with exact phrase.
                    DataSet results_tags = new DataSet();
                    DataSet results_exactPhrase = new DataSet();
                    DataSet results_freeText = new DataSet();
                    DataSet results_tagsFromArticles = new DataSet();
                    DataSet results_tagsFromkeywords = new DataSet();
                    results_tags = KnowledgeBase.searchTagsByTags(strTags);
                    results_exactPhrase = KnowledgeBase.searchArticlesByExactPhrase(extag);
                    results_freeText = KnowledgeBase.searchArticlesByKeywords(strSearchType);
                    results_tagsFromArticles = KnowledgeBase.searchArticlesByTags(strTags);
                    
                    DataSet results_tagFormkeywords = KnowledgeBase.searchTagsByKeywords(strSearchType);


                    //Creating a new table for showing search results.
                    articles.Tables.Add();
                    articles.Tables[0].Columns.Add("articleID");
                    articles.Tables[0].Columns.Add("title");
                    articles.Tables[0].Columns.Add("author");
                    articles.Tables[0].Columns.Add("createDate");
                    articles.Tables[0].Columns.Add("sectionContent");
                    articles.Tables[0].Columns.Add("weight");


                    //results_tags get titled "a"
                    if (results_tags.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_tags.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_tags.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    //results_exact titled "a"
                    if (results_exactPhrase.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_exactPhrase.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_exactPhrase.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    //results_freeText get titled "a"
                    if (results_freeText.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_freeText.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_freeText.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }
                        
                    }
                    // Article-by-tag matches are added inline here, where Page_Load uses
                    // MergeResults; the resulting rows and their position are the same.
                    if (results_tagsFromArticles.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_tagsFromArticles.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_tagsFromArticles.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    if (results_tagFormkeywords.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_tagFormkeywords.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_tagFormkeywords.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    #endregion

                    break;

                // Tickets: exact phrase (quoted text only), keyword and tag searches, all weighted
                // "t".
                case "tickets":
                    #region Search for tickets by tag, free text, exact phrase and etc
                    DataSet results_exact_ticket = new DataSet();
                    DataSet results_keyword_ticket = new DataSet();
                    DataSet results_tag_ticket = new DataSet();
                    results_exact_ticket = KnowledgeBase.searchTicketsByExactPhrase(extag);
                    results_keyword_ticket = KnowledgeBase.searchTicketsByKeywords(strSearchType);
                    results_tag_ticket = KnowledgeBase.searchTicketsByTags(strTags);

                    //Creating a new table for showing search results.
                    articles.Tables.Add();
                    articles.Tables[0].Columns.Add("articleID");
                    articles.Tables[0].Columns.Add("title");
                    articles.Tables[0].Columns.Add("author");
                    articles.Tables[0].Columns.Add("createDate");
                    articles.Tables[0].Columns.Add("sectionContent");
                    articles.Tables[0].Columns.Add("weight");




                    //results_exactPhrase get titled "t"
                    if (results_exact_ticket.Tables.Count != 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_exact_ticket.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_exact_ticket.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "t";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    //results_keyword get titled "t"
                    if (results_keyword_ticket.Tables.Count != 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_keyword_ticket.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_keyword_ticket.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "t";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    #endregion





                    // Tag matches for tickets go through MergeResults with weight "t", after the
                    // exact-phrase and keyword matches.
                    MergeResults(results_tag_ticket, articles.Tables[0], "t");
                    break;
                // Everything: article searches weighted "a" come first, then ticket searches
                // weighted "t", in the order Page_Load uses.
                case "everything":
                    #region Search for everything ...
                    DataSet results_tagsFromArticles1 = new DataSet();
                    DataSet results_exactPhrase1 = new DataSet();

                    DataSet results_freeText1 = new DataSet();
                    DataSet results_tagsFromkeywords1 = new DataSet();
                    DataSet results_tagFormkeywords1 = new DataSet();
                    results_tagsFromArticles1 = KnowledgeBase.searchTagsByTags(strTags);
                    results_exactPhrase1 = KnowledgeBase.searchArticlesByExactPhrase(extag);
                    results_freeText1 = KnowledgeBase.searchArticlesByKeywords(strSearchType);
                    results_tagsFromkeywords1 = KnowledgeBase.searchArticlesByTags(strTags);
                    results_tagFormkeywords1 = KnowledgeBase.searchTagsByKeywords(strSearchType);

                    DataSet results_exact_ticket1 = new DataSet();
                    DataSet results_keyword_ticket1 = new DataSet();
                    DataSet results_tag_ticket1 = new DataSet();



                    results_exact_ticket1 = new DataSet();

                    //Creating a new table for showing search results.
                    articles.Tables.Add();
                    articles.Tables[0].Columns.Add("articleID");
                    articles.Tables[0].Columns.Add("title");
                    articles.Tables[0].Columns.Add("author");
                    articles.Tables[0].Columns.Add("createDate");
                    articles.Tables[0].Columns.Add("sectionContent");
                    articles.Tables[0].Columns.Add("weight");


                    //results_tagsFromArticles get titled "a"
                    if (results_tagsFromArticles1.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_tagsFromArticles1.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_tagsFromArticles1.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    //results_exactPhrase get titled "a"
                    if (results_exactPhrase1.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_exactPhrase1.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_exactPhrase1.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    //results_freeText float "a"
                    if (results_freeText1.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_freeText1.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_freeText1.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    if (results_tagsFromkeywords1.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_tagsFromkeywords1.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_tagsFromkeywords1.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    if (results_tagFormkeywords1.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_tagFormkeywords1.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_tagFormkeywords1.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    #endregion
                    #region ticket stuff for searching everything ...



                    // Same fallback as Page_Load: with no quoted phrase, the free text is searched
                    // as an exact ticket phrase.
                    results_exact_ticket1 = KnowledgeBase.searchTicketsByExactPhrase((extag != string.Empty) ? extag : strSearchType);
                    results_keyword_ticket1 = KnowledgeBase.searchTicketsByKeywords(strSearchType);
                    results_tag_ticket1 = KnowledgeBase.searchTicketsByTags(strTags);




                    
                    //results_exactPhrase get titled "t"
                    if (results_exact_ticket1.Tables.Count != 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_exact_ticket1.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_exact_ticket1.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "t";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    //results_keyword get titled "t"
                    if (results_keyword_ticket1.Tables.Count != 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_keyword_ticket1.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_keyword_ticket1.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "t";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    if (results_tag_ticket1.Tables.Count != 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_tag_ticket1.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_tag_ticket1.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "t";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    #endregion




                    break;
                // Category branch: a non-integer source becomes -1 and is passed to every article
                // search; no tickets are searched.
                default: //index values
                    #region Category Search
                    int nCategoryID;
                    bool isConvertSuccessfull = Int32.TryParse(strSearchSource, out nCategoryID);
                    if (!isConvertSuccessfull)
                    {
                        nCategoryID = -1;
                    }

                    DataSet results_tagCategory = new DataSet();
                    DataSet results_exactCategory = new DataSet();
                    DataSet results_freeTextCategory = new DataSet();
                    DataSet results_tagFromArticlesCategory = new DataSet();
                    DataSet results_tagFromFreeTextCategory = new DataSet();

                    results_tagCategory = KnowledgeBase.searchTagsByTags(strTags, nCategoryID);
                    results_exactCategory = KnowledgeBase.searchArticlesByExactPhrase(extag, nCategoryID);
                    results_freeTextCategory = KnowledgeBase.searchArticlesByKeywords(strSearchType, nCategoryID);
                    results_tagFromArticlesCategory = KnowledgeBase.searchArticlesByTags(strTags, nCategoryID);
                    results_tagFromFreeTextCategory = KnowledgeBase.searchTagsByKeywords(strSearchType, nCategoryID);

                    //Creating a new table for showing search results.
                    articles.Tables.Add();
                    articles.Tables[0].Columns.Add("articleID");
                    articles.Tables[0].Columns.Add("title");
                    articles.Tables[0].Columns.Add("author");
                    articles.Tables[0].Columns.Add("createDate");
                    articles.Tables[0].Columns.Add("sectionContent");
                    articles.Tables[0].Columns.Add("weight");


                    //results_tag get titled "a"
                    if (results_tagCategory.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_tagCategory.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_tagCategory.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    //results_exact get titled "a"
                    if (results_exactCategory.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_exactCategory.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_exactCategory.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    //results_freeText get titled "a"
                    if (results_freeTextCategory.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_freeTextCategory.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_freeTextCategory.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    if (results_tagFromArticlesCategory.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_tagFromArticlesCategory.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_tagFromArticlesCategory.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }
                    if (results_tagFromFreeTextCategory.Tables.Count > 0)
                    {
                        DataSet tmp = new DataSet();
                        tmp = results_tagFromFreeTextCategory.Clone();
                        tmp.Tables[0].Columns.Add("weight");
                        foreach (DataRow dr in results_tagFromFreeTextCategory.Tables[0].Rows)
                        {
                            tmp.Tables[0].ImportRow(dr);
                        }

                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            dr["weight"] = "a";
                        }
                        foreach (DataRow dr in tmp.Tables[0].Rows)
                        {
                            articles.Tables[0].ImportRow(dr);
                        }

                    }

                    break;
                #endregion



            }

            
            // Distinct rows over the same four columns as Page_Load, so row positions, and with
            // them page contents, match the count stored there.
            DataTable dtResults = articles.Tables[0].DefaultView.ToTable(true, "articleID", "title", "sectionContent", "weight");
            DataTable dtClonedResults = new DataTable();
            dtClonedResults = dtResults.Clone();
            // Upper bound for the slice. For the same query it equals the distinct row count that
            // Page_Load stored in hdnResultCount.
            int pageEndingLocationTest = dtResults.Rows.Count;
            // Same slice as in Page_Load: PageSize 10 with PageIndex 2 copies rows 10 to 19, or
            // fewer if the results end sooner.
            for (int i = (PageSize * (PageIndex - 1));
                    i < PageSize * (PageIndex - 1) + PageSize;
                    i++)
            {

                if (i < Convert.ToInt32(pageEndingLocationTest))
                {
                    DataRow row;
                    //then let's create a new row with the right amount of cells
                    //for the new table
                    row = dtClonedResults.NewRow();
                    //then add the values in each cell of the old row to the
                    //cells of the new row
                    row[0] = dtResults.Rows[i][0];
                    row[1] = dtResults.Rows[i][1];
                    row[2] = dtResults.Rows[i][2];
                    row[3] = dtResults.Rows[i][3];
                    //finally add the new row to the new table
                    dtClonedResults.Rows.Add(row);



                }
            }
            // The combined table is swapped for the page, so callers find the page at Tables[0]
            // and the DataSet holds exactly one table.
            articles.Tables.Remove(articles.Tables[0]);
            articles.Tables.Add(dtClonedResults);

        }
        return articles;

    }

    /// <summary>
    /// Appends one search result to target. It clones the schema of source, adds a weight column,
    /// imports the rows, stamps each with weight and imports it into target, matching values by
    /// column name. A source with no tables adds nothing. If the source table already has a weight
    /// column, Add throws DuplicateNameException.
    /// </summary>
    private static void MergeResults(DataSet source, DataTable target, String weight)
    {
        if (source.Tables.Count > 0)
        {
            DataSet tmp = source.Clone();
            tmp.Tables[0].Columns.Add("weight");
            foreach (DataRow dr in source.Tables[0].Rows)
            {
                tmp.Tables[0].ImportRow(dr);
            }
            foreach (DataRow dr in tmp.Tables[0].Rows)
            {
                dr["weight"] = weight;
                target.ImportRow(dr);
            }
        }
    }

    /// <summary>
    /// Rebuilds the source list on every request: three fixed entries, then all categories as an
    /// indented tree. The list is cleared and reset to its first entry each time. The user's choice
    /// is therefore carried in hdnSearchSource, which the client-side onchange handler sets, and in
    /// qrySearchSource.
    /// </summary>
    private void PopulateAdvancedSearch()
    {
        //Get the list of categories and create a
        //drop down list
        ddlAdvancedSearch.Items.Clear();
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBase_EverythingText, "everything"));
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBase_TicketsText, "tickets"));
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBaseText, "articles"));

        // Categories are added only when the table has rows. Filling starts at parent ID 0, so
        // only categories whose ParentID chain reaches 0 appear.
        DataTable categoryList = Categories.FetchSortedCategoryList();
        if (categoryList.Rows.Count > 0)
        {
            RecursiveFillTree(categoryList, 0, ddlAdvancedSearch);
        }

        // Resets the list to its first entry (everything); Page_Load may then select the source
        // from the URL.
        ddlAdvancedSearch.SelectedIndex = 0;
    }

    /// <summary>
    /// Adds the children of parentID to ddl depth-first, each followed at once by its own subtree,
    /// so children sit directly under their parent. Indentation is one &amp;nbsp; plus three per
    /// level: level 0 gives one, level 1 four, level 2 seven. A ParentID loop in the data would
    /// recurse without end.
    /// </summary>
    private void RecursiveFillTree(DataTable dtParent, int parentID, DropDownList ddl)
    {
        level++;
        StringBuilder sb = new StringBuilder();
        sb.Append("&nbsp;");
        for (int i = 0; i < level; i++)
        {
            sb.Append("&nbsp;&nbsp;&nbsp;");
        }

        DataView dvChild = new DataView(dtParent);
        // RowFilter compares the ParentID column with parentID, so top-level categories are the
        // rows with ParentID 0.
        dvChild.RowFilter = string.Format("ParentID = {0}", parentID);
        if (dvChild.Count > 0)
        {
            for (int i = 0; i < dvChild.Count; i++)
            {
                // HtmlDecode turns the &nbsp; entities into non-breaking space characters. The
                // list encodes item text when it renders, so raw entities would show literally
                // instead of as indentation. The item value is the category ID, which Page_Load
                // later treats as a category search source.
                ddl.Items.Add(new ListItem(Server.HtmlDecode(sb.ToString() + dvChild[i]["name"].ToString()), dvChild[i]["ID"].ToString()));
                // int.Parse throws if an ID is not an integer.
                RecursiveFillTree(dtParent, int.Parse(dvChild[i]["ID"].ToString()), ddl);
            }
        }

        // Restores the depth so the next sibling is indented at the same level as this one.
        level--;
    }

    /// <summary>
    /// Redirects to the dashboard with type ID 1, passing along the current source and ticket from
    /// the hidden fields.
    /// </summary>
    protected void btnGenerateDashboard_OnClick(object sender, EventArgs e)
    {
        String sSource = hdnSearchSource.Value;
        Response.Redirect("dashboard.aspx?qrySearchSource=" + sSource + "&qryTicketID=" + hdnTicketID.Value + "&qryDashboardTypeID=" + 1);
    }

    /// <summary>
    /// Goes to the article creation form, passing the current search source.
    /// </summary>
    protected void btnCreateArticle_OnClick(object sender, EventArgs e)
    {
        String sSource = hdnSearchSource.Value;
        Response.Redirect("createform.aspx?qrySearchSource=" + sSource);




    }

    /// <summary>
    /// Runs when a row's Select postback from OnRowCreated fires. The first cell's text is taken as
    /// the article ID and passed to viewArticle.aspx with the current source; with an empty ID
    /// nothing happens.
    /// </summary>
    protected void grdSearchResults_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        GridViewRow dr = grdSearchResults.SelectedRow;
        String sArticleID = String.Empty;
        String strSearchSource = hdnSearchSource.Value;
        sArticleID = dr.Cells[0].Text;
        if (sArticleID != "" && sArticleID != null)
        {
            Response.Redirect("viewArticle.aspx?qryArticleID=" + sArticleID + "&qrySearchSource=" + strSearchSource);
        }
        else
        {
            sArticleID = null;
        }


    }

    /// <summary>
    /// Gives each data row hover styling, a tooltip and an onclick that posts back Select$rowIndex,
    /// which raises OnSelectedIndexChanged. For rows that are data-bound, OnRowDataBound runs
    /// afterwards and replaces that onclick with a direct client-side view call.
    /// </summary>
    protected void grdSearchResults_OnRowCreated(Object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes["onmouseover"] = "this.style.cursor='pointer';this.style.textDecoration='underline';";
            e.Row.Attributes["onmouseout"] = "this.style.textDecoration='none';";

            e.Row.ToolTip = Resources.SMResources.KnowledgeBase_ClickToViewArticle;

            e.Row.Attributes["onclick"] = Page.ClientScript.GetPostBackClientHyperlink(
                this.grdSearchResults,
                "Select$" + e.Row.RowIndex);
        }
    }

    /// <summary>
    /// Starts a new search. The trimmed text is URL-encoded and the page is requested again as a
    /// GET, so Page_Load's first-load branch runs the search. Passing true ends the current
    /// response at once, so no code after the redirect runs.
    /// </summary>
    protected void btnSearch_OnClick(object sender, EventArgs e)
    {
        String sTxtSearch = Server.UrlEncode(txtSearch.Text.Trim());
        String sSearchSource = hdnSearchSource.Value;
        Response.Redirect("search.aspx?qrySearch=" + sTxtSearch + "&qrySearchSource=" + sSearchSource + "&qryTicketID=" + hdnTicketID.Value, true);

    }
    /// <summary>
    /// Opens the article whose ID is held in hdnArticleID, keeping the ticket and the source.
    /// </summary>
    protected void btnViewArticle_OnClick(object sender, EventArgs e)
    {
        String sSource = hdnSearchSource.Value;
        String sArticleID = hdnArticleID.Value;
        String sTicketID = hdnTicketID.Value;
        Response.Redirect("viewArticle.aspx?qryArticleID=" + sArticleID + "&qryTicketID=" + sTicketID + "&qrySearchSource=" + sSource);
    }
    /// <summary>
    /// Same as btnViewArticle_OnClick but goes to viewTicket.aspx; both hdnArticleID and
    /// hdnTicketID travel in the URL.
    /// </summary>
    protected void btnViewTicket_OnClick(object sender, EventArgs e)
    {
        String sSource = hdnSearchSource.Value;
        String sArticleID = hdnArticleID.Value;
        String sTicketID = hdnTicketID.Value;
        Response.Redirect("viewTicket.aspx?qryArticleID=" + sArticleID + "&qryTicketID=" + sTicketID + "&qrySearchSource=" + sSource);
    }

    /// <summary>
    /// Sends the user to the review page; Page_Load hides this button for groups other than Admin.
    /// </summary>
    protected void btnReview_OnClick(object sender, EventArgs e)
    {
        String sSource = hdnSearchSource.Value;
        Response.Redirect("reviewArticles.aspx?qrySearchSource=" + sSource);
    }

    /// <summary>
    /// Fills the ticket panel from the first row of FetchTicketInfo's first table and lists every
    /// comment from FetchTicketComments. Both results are indexed at Tables[0] without a count
    /// check, so each call must return at least one table. A ticket ID with no row leaves the
    /// labels unchanged.
    /// </summary>
    protected void GetTicketDetails(String ticketid)
    {
        DataSet myResults = new DataSet();
        myResults = Ticket.FetchTicketInfo(ticketid);
        if (myResults.Tables[0].Rows.Count != 0)
        {
            DataRow row = myResults.Tables[0].Rows[0];

            // In the resource string, {0} is replaced by the ticket's own ID.
            lblTicketID.Text = Resources.SMResources.TicketingPrevCommentsPopupLabelTicketNum.Replace("{0}", row["Ticket_ID"].ToString());

            // Event, priority and status IDs are turned into display text through their lookups;
            // Convert.ToInt32 throws if a stored ID is not an integer.
            lblTicketEvent.Text = SMEvent.GetTranslatedTypeName(Convert.ToInt32(row["Event_ID"].ToString()));
            lblTicketPriority.Text = Ticket.GetPriorityFromPriority_ID(Convert.ToInt32(row["Priority_ID"].ToString()));
            lblTicketStatus.Text = Ticket.GetStatusTranslatedValue(row["Status_ID"].ToString());

            DateTime openDate = new DateTime();
            // Convert.ToDateTime parses the stored text with the current culture. The display
            // format gives the full month name, two-digit day, year and 24-hour time.
            openDate = Convert.ToDateTime(row["Opened_DT"].ToString());
            lblTicketOpenDate.Text = openDate.ToString("MMMM dd, yyyy H:mm:ss");
            // The summary is HTML-encoded so its text shows literally inside the label.
            lblTicketDescription.Text = HttpUtility.HtmlEncode(row["summary"].ToString());

            //For newer SiteManager comments.
            DataSet myComments = new DataSet();
            myComments = Ticket.FetchTicketComments(ticketid);
            String sCommentHistory = String.Empty;
            // Each comment is encoded and followed by a small italic line with the time it was
            // last modified.
            if (myComments.Tables[0].Rows.Count != 0)
            {
                String comment = String.Empty;
                DateTime date = new DateTime();
                foreach (DataRow dr in myComments.Tables[0].Rows)
                {
                    comment = HttpUtility.HtmlEncode(dr["comment"].ToString());
                    date = Convert.ToDateTime(dr["Modified_DT"].ToString());
                    sCommentHistory = sCommentHistory + comment + "<br />";
                    sCommentHistory = sCommentHistory +
                        "<span style='font-size:smaller;font-style:italic;'>" + Resources.SMResources.CommentLeftAt + " " + date.ToString("MMMM dd, yyyy H:mm:ss") + "</span><br /><br />";
                }
            }


            // {newline} is replaced after encoding. HtmlEncode leaves braces alone, so the marker
            // survives and becomes a real line break, while any markup typed in a comment stays
            // encoded.
            lblTicketComments.Text = sCommentHistory.Replace("{newline}", "<br />");


        }


    }

    /// <summary>
    /// Adds a comment to the ticket shown in the panel; an empty comment only shows the warning.
    /// The checkbox makes the comment private. The ticket is then reloaded and its update panel
    /// refreshed, so the new comment appears without a full page load. Convert.ToInt32 throws if
    /// hdnTicketID is empty.
    /// </summary>
    protected void btnAddComment_OnClick(object sender, EventArgs e)
    {
        lblCommentWarning.Visible = false;

        String sTicketID = hdnTicketID.Value;

        String sComment = txtComment.Text;
        if (sComment != "")
        {
            String sTimeSpent = txtTimeSpent.Text;
            int mTimeSpent = 0;
            // TryParse leaves mTimeSpent at 0 when the text is empty or not a whole number; "1.5",
            // for example, gives 0.
            int.TryParse(sTimeSpent, out mTimeSpent);
            Ticket.TicketCommentType typeFlag = Ticket.TicketCommentType.Public;
            if (cbCommentType.Checked)
            {
                typeFlag = Ticket.TicketCommentType.Private;
            }
            //Add the comment 
            Ticket.ApplyNewComment(Convert.ToInt32(sTicketID), Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), sComment, mTimeSpent, typeFlag);
            //reload the ticket details so the new comment is shown immediately
            GetTicketDetails(sTicketID);
            // upTicket is redrawn in the partial postback, after GetTicketDetails has already
            // replaced the comment history.
            upTicket.Update();
        }
        else
        {
            lblCommentWarning.Visible = true;
            return;
        }
    }

    /// <summary>
    /// The asset ID is read from hdnArticleID, the same hidden field used for article IDs.
    /// </summary>
    protected void btnViewAsset_Click(object sender, EventArgs e)
    {
        //We are redirecting to the viewAsset page.  
        
        String sSource = hdnSearchSource.Value;
        String sAssetID = hdnArticleID.Value;
        Response.Redirect("viewAsset.aspx?qryAssetID=" + sAssetID);
    }
}
