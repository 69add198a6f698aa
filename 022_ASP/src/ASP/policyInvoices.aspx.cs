/*
 * Runs an admin page for policy invoices. It lists invoices either for one subscriber (query
 * string subscriberid, optionally narrowed by policyid) or one page at a time, with the sort field
 * and direction kept in ViewState. It also creates an invoice from a policy, records a single
 * payment, emails an invoice on a background thread, exports every invoice to CSV, and imports
 * payments from an uploaded CSV. Each LoadInvoices overload sets the total fields before calling
 * DataBind, because the footer branch of grdInvocies_RowDataBound reads them during binding. A
 * payment import takes two postbacks: btnImportPayments_Click saves the file and builds a
 * column-mapping table, then btnSaveImport_Click reads the posted mapping and applies the
 * payments.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Data;
    using System.Text;
    using System.Linq;
    using System.IO;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Threading;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Net.Mail;
    using System.Net.Mime;
    using System.Text.RegularExpressions;
    using System.Web.Profile;
    using System.Web.UI.HtmlControls;
    using System.Web.Services;
    using Resources;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using Kent.Boogaart.KBCsv;
    
    
    public partial class Administration_policyInvoices : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        
        /// <summary>
        /// Footer totals for the grid. They are not persisted, so every handler that rebinds the
        /// grid must go through a LoadInvoices overload, which recomputes them before DataBind runs
        /// the footer branch.
        /// </summary>
        private decimal totalDue, totalPaid, totalAmount, totalInvoices;
        
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        
        protected global::System.Web.UI.WebControls.Button btnExport;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlLimit;
        
        protected global::System.Web.UI.WebControls.GridView grdInvoices;
        
        protected global::System.Web.UI.WebControls.Literal GridPager;
        
        protected global::System.Web.UI.WebControls.HiddenField hdnPageIndex;
        
        protected global::System.Web.UI.UpdatePanel upInvoices;
        
        protected global::System.Web.UI.WebControls.Button btnLoadInvoices;
        
        protected global::System.Web.UI.WebControls.Literal litInvoiceList;
        
        protected global::System.Web.UI.WebControls.HiddenField hdnSubscriberID;
        
        protected global::System.Web.UI.WebControls.HiddenField hdnInvoiceID;
        
        protected global::System.Web.UI.WebControls.HiddenField policyID;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlSubscriber;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlPolicy;
        
        protected global::System.Web.UI.WebControls.Button btnSaveInvoice;
        
        protected global::System.Web.UI.WebControls.CheckBox cbParentEmail;
        
        protected global::System.Web.UI.WebControls.CheckBox cbStudentEmail;
        
        protected global::System.Web.UI.WebControls.TextBox txtCC;
        
        protected global::System.Web.UI.WebControls.Button btnSendInvoice;
        
        protected global::System.Web.UI.WebControls.TextBox txtMemo;
        
        protected global::System.Web.UI.WebControls.TextBox txtAmount;
        
        protected global::System.Web.UI.WebControls.Button btnSavePayment;
        
        protected global::System.Web.UI.WebControls.FileUpload fuUploadPayments;
        
        protected global::System.Web.UI.WebControls.Button btnImportPayments;
        
        protected global::System.Web.UI.WebControls.Literal litStatus;
        
        protected global::System.Web.UI.WebControls.Panel panelImport;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divDisplayAssets;
        
        protected global::System.Web.UI.WebControls.Button btnSaveImport;
        
        protected global::System.Web.UI.WebControls.Panel panelMapping;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // The dropdowns and default sort are only set up on the first request. Later handlers
            // read the sort keys back from ViewState.
            if(!this.Page.IsPostBack)
            {
                // Both sort keys must exist before any handler calls ToString on them. The default
                // lists the newest invoice dates first.
                this.ViewState["sortDirection_invoice"] = "DESC";
                this.ViewState["sortField_invoice"] = "invoiceDate";
                foreach (DataRow row in DbHelper.Fill("SELECT id, title FROM APP_POLICY ORDER BY title, id").Rows)
                    ddlPolicy.Items.Add(new ListItem(Convert.ToString(row["title"]), Convert.ToString(row["id"])));
                foreach (DataRow row in DbHelper.Fill("SELECT id, fullname FROM APP_SUBSCRIBER ORDER BY fullname, id").Rows)
                    ddlSubscriber.Items.Add(new ListItem(Convert.ToString(row["fullname"]), Convert.ToString(row["id"])));
                
                // A non-empty subscriberid in the query string switches to single-subscriber mode.
                // Every handler that rebinds repeats this same branch.
                if (Request.QueryString["subscriberid"] != null && Request.QueryString["subscriberid"] != string.Empty)
                {
                    int subscriberid = -1;
                    // If parsing fails, TryParse overwrites the initial -1 with 0, so Load
                    // receives 0.
                    int.TryParse(Request.QueryString["subscriberid"], out subscriberid);
                    CPP.Customer tSubscriber = new CPP.Customer();
                    tSubscriber.Load(subscriberid);
                    List<CPP.Customer> customers = new List<CPP.Customer>();
                    customers.Add(tSubscriber);
                    LoadInvoices(customers);
                }
                else
                {
                    // Convert.ToInt32 throws if the selected page-size value is not numeric.
                    int limit = Convert.ToInt32(ddlLimit.SelectedValue);
                    string sortField = this.ViewState["sortField_invoice"].ToString();
                    string sortDirection = this.ViewState["sortDirection_invoice"].ToString();
                    
                    List<CPP.Invoice> invoices = new List<CPP.Invoice>();
                    // The first request always shows page 1, using the default sort set above.
                    invoices.Load(1, limit, sortField, sortDirection);
                    LoadInvoices(invoices);
                }
            }
        }
        /// <summary>
        /// Collects the invoices of every given customer, optionally keeps only those whose
        /// policyID matches the query string policyid, computes the totals over that combined set,
        /// and binds it. GridPager is left untouched in this mode.
        /// </summary>
        public void LoadInvoices(List<CPP.Customer> lst)
        {
            totalAmount = 0;
            totalDue = 0;
            totalPaid = 0;
            List<CPP.Invoice> sublist = new List<CPP.Invoice>();
            foreach (CPP.Customer t in lst)
            {
                List<CPP.Invoice> inv = new List<CPP.Invoice>();
                inv.Load(t.id);
                // A policyid that does not parse becomes 0, so only invoices with policyID 0 would
                // remain.
                if (Request.QueryString["policyid"] != null && Request.QueryString["policyid"] != string.Empty)
                {
                    int id = 0;
                    int.TryParse(Request.QueryString["policyid"].ToString(), out id);
                    inv = inv.Where(i => i.policyID == id).ToList();
                }
                sublist.AddRange(inv);
            }
            // Example: invoices of 100 and 50 with one payment of 30 give amount 150, paid 30, due
            // 120 and a count of 2.
            totalAmount = sublist.Sum(i => i.amount);
            totalPaid = sublist.Sum(u => u.payments.Sum(o => o.paymentAmount));
            totalDue = totalAmount - totalPaid;
            totalInvoices = sublist.Count;
            if (Request.QueryString["policyid"] != null && Request.QueryString["policyid"] != string.Empty)
            {
                int id = 0;
                int.TryParse(Request.QueryString["policyid"], out id);
                sublist = sublist.Where(o => o.policyID == id).ToList();
            }
            // DataBind raises grdInvocies_RowDataBound for each row. The footer there reads the
            // totals set just above, which is why they are computed first.
            grdInvoices.DataSource = sublist;
            grdInvoices.DataBind();
            upInvoices.Update();
        }
        /// <summary>
        /// Binds an already loaded page of invoices and renders the pager links. Outside subscriber
        /// mode the totals come from CPPExtensions, so the footer reflects all stored invoices
        /// rather than only the rows on this page.
        /// </summary>
        public void LoadInvoices(List<CPP.Invoice> lst)
        {
            totalAmount = 0;
            totalDue = 0;
            totalPaid = 0;
            if (Request.QueryString["subscriberid"] != null && Request.QueryString["subscriberid"] != string.Empty)
            {
                totalAmount = lst.Sum(i => i.amount);
                totalPaid = lst.Sum(u => u.payments.Sum(o => o.paymentAmount));
                totalDue = totalAmount - totalPaid;
                totalInvoices = lst.Count;
            }
            else
            {
                totalAmount = CPPExtensions.GetInvoiceTotalAmount();
                totalPaid = CPPExtensions.GetInvoiceTotalPaid();
                totalDue = totalAmount - totalPaid;
                totalInvoices = CPPExtensions.GetInvoiceCount();
            }
            StringBuilder sb = new StringBuilder();
            sb.Append("<td>");
            sb.Append("<nav><ul class='pagination'>");
            // Ceiling of the global invoice count divided by the page size, taken from
            // CPPExtensions in both modes. Example: 45 invoices with a limit of 20 give 2 + 1 = 3
            // pages. A limit of 0 would throw DivideByZeroException.
            int pageCount = CPPExtensions.GetInvoiceCount() / Convert.ToInt32(ddlLimit.SelectedValue) + ((CPPExtensions.GetInvoiceCount() % Convert.ToInt32(ddlLimit.SelectedValue)) > 0 ? 1 : 0);
            int pi = 1;
            // An empty or non-numeric hidden page index parses to 0, and the next line treats that
            // as page 1.
            int.TryParse(hdnPageIndex.Value, out pi);
            if (pi == 0) pi = 1;
            for (int i = 0; i < pageCount; i++)
            {
                // The text is written into a Literal as raw HTML, so runat='server' here is
                // ordinary markup and creates no server control. The link for the current page
                // gets the active class.
                sb.Append("<li><a href='#' runat='server' class='" + ((i + 1) == pi ? "active" : "") + "'>" + (i + 1) + "</a></li>");
            }
            sb.Append("</ul></nav>");
            sb.Append("</td>");
            GridPager.Text = sb.ToString();
            grdInvoices.DataSource = lst;
            grdInvoices.DataBind();
            upInvoices.Update();
        }
        /// <summary>
        /// Builds a new invoice from the selected policy and subscriber and saves it. This handler
        /// does not rebind the grid.
        /// </summary>
        protected void btnSaveInvoice_Click(object sender, EventArgs e)
        {
            string policyid = ddlPolicy.SelectedItem.Value;
            string subscriberid = ddlSubscriber.SelectedItem.Value;
            CPP.Invoice tInvoice = new CPP.Invoice();
            CPP.Policy template = new CPP.Policy();
            template.Load(Convert.ToInt32(policyid));
            tInvoice.policyID = template.id;   
            // productCode takes the policy's policyid field, while policyID above takes its
            // numeric id.
            tInvoice.productCode = template.policyid;
            tInvoice.customerID = Convert.ToInt32(subscriberid);
            // premium is nullable. A policy without a premium produces an invoice of 0.
            tInvoice.amount = (template.premium == null ? 0 : template.premium.Value);
            tInvoice.invoiceDate = DateTime.Now;
            tInvoice.description = template.title;
            tInvoice.Save();
        }
        /// <summary>
        /// Formats the grid rows. Header links get a sort CSS class, data rows are filled from a
        /// fresh load of each invoice with its subscriber and policy, and footer labels show the
        /// page-level total fields.
        /// </summary>
        protected void grdInvocies_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Hides the first column, which holds the invoice id used below. A row with a single
            // cell, such as an empty-data row, is skipped.
            if (e.Row.Cells.Count > 1)
                e.Row.Cells[0].Attributes.Add("class", "hide");
            if (e.Row.RowType == DataControlRowType.Header)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    LinkButton link = e.Row.Cells[i].Controls.Count > 0 ? e.Row.Cells[i].Controls[0] as LinkButton : null;
                    if (link != null)
                    {
                        string text = link.Text;
                        // Header link text is localized, so it is compared with resource strings
                        // to recover the sort key. Any text not listed falls through to "id".
                        if (text == SMResources.InvoiceDateText)
                        {
                            text = "invoicedate";
                        }
                        else if (text == SMResources.etParentGuardianEmail)
                        {
                            text = "parentemail";
                        }
                        else if (text == SMResources.etParentGuardianName)
                        {
                            text = "parentname";
                        }
                        else if (text == SMResources.InvoiceID)
                        {
                            text = "invoiceid";
                        }
                        else if (text == SMResources.AmountText)
                        {
                            text = "amount";
                        }
                        else
                        {
                            text = "id";
                        }
                        string sortField = this.ViewState["sortField_invoice"].ToString();
                        // The comparison ignores case because the default sort field is stored as
                        // "invoiceDate" while the mapped key here is "invoicedate".
                        if (text.ToLower() == sortField.ToLower())
                        {
                            string sortDirection = this.ViewState["sortDirection_invoice"].ToString();
                            if (sortDirection == "ASC")
                            {
                                sortDirection = "&uarr;";
                                link.CssClass = "ActiveSortUp";
                            }
                            else
                            {
                                sortDirection = "&darr;";
                                link.CssClass = "ActiveSortDown";
                            }
                        }
                        else
                        {
                            link.CssClass = "SortField";
                        }
                    }
                }
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The hidden first cell must contain an integer invoice id, or Convert.ToInt32
                // throws. Each data row costs separate loads of the invoice, subscriber and
                // policy.
                int invoiceID = Convert.ToInt32(e.Row.Cells[0].Text);
                CPP.Invoice inv = new CPP.Invoice();
                inv.Load(invoiceID);
                decimal amount = inv.amount;
                decimal amountoriginalpaid = inv.payments.Sum(p => p.paymentAmount);
                decimal amountdue = inv.amount - amountoriginalpaid;
                CPP.Customer subscriber = new CPP.Customer();
                subscriber.Load(inv.customerID);
                CPP.Policy policy = new CPP.Policy();
                policy.Load(inv.policyID);
                // Cell Text is rendered as HTML, so user-entered names are encoded. The fixed cell
                // indexes 3, 4, 7, 8 and 9 depend on the column order in the grid markup.
                e.Row.Cells[3].Text = HttpUtility.HtmlEncode(policy.title);
                e.Row.Cells[4].Text = HttpUtility.HtmlEncode(subscriber.fullname);
                e.Row.Cells[7].Text = "<span class='pull-right'>" + string.Format("{0:C}", amount) + "</span>";
                foreach (CPP.Payment pmt in inv.payments)
                {
                    // Appends one line per payment, showing its short date and its amount
                    // right-aligned, so a cell with two payments shows two lines.
                    e.Row.Cells[8].Text += HttpUtility.HtmlDecode(pmt.paymentDate.ToShortDateString() + "  <span class='pull-right'>" + string.Format("{0:C}", pmt.paymentAmount) + "</span><br />");
                }
                // Example: an invoice of 100.00 with payments of 30.00 shows 70.00 due, formatted
                // with the current culture's currency.
                e.Row.Cells[9].Text = "<span class='pull-right'>" + string.Format("{0:C}", amountdue) + "</span>";
            }
            if (e.Row.RowType == DataControlRowType.Footer)
            {
                // The footer labels are found by ID. If one is missing, the cast yields null and
                // setting Text throws.
                Label lblTotalAmount = (Label)e.Row.FindControl("lblTotalAmount");
                lblTotalAmount.Text = string.Format("{0:C}", totalAmount);
                Label lblTotalAmountPaid = (Label)e.Row.FindControl("lblTotalAmountPaid");
                lblTotalAmountPaid.Text = string.Format("{0:C}", totalPaid);
                Label lblTotalAmountDue = (Label)e.Row.FindControl("lblTotalAmountDue");
                lblTotalAmountDue.Text = string.Format("{0:C}", totalDue);
                Label lblTotalInvoices = (Label)e.Row.FindControl("lblTotalInvoices");
                // n0 prints the count with group separators and no decimals, for example 1,234
                // under an en-US culture.
                lblTotalInvoices.Text = string.Format("{0:n0}", totalInvoices);
            }
        }

        /// <summary>
        /// Stores the clicked column's SortExpression, flips the stored direction, and rebinds
        /// using the current page index from hdnPageIndex.
        /// </summary>
        protected void grdInvocies_Sorting(object sender, GridViewSortEventArgs e)
        {
            string tablename = "invoice";
            //Update ViewState with new sort direction and field
            this.ViewState["sortField_invoice"] = e.SortExpression;
            //Convert from GridView Sort Direction to word sql understands (ASC and DESC)
            this.ViewState["sortDirection_invoice"] = ConvertSortDirectionToSql(tablename);
            
            if (Request.QueryString["subscriberid"] != null && Request.QueryString["subscriberid"] != string.Empty)
            {
                int subscriberid = -1;
                int.TryParse(Request.QueryString["subscriberid"], out subscriberid);
                CPP.Customer tSubscriber = new CPP.Customer();
                tSubscriber.Load(subscriberid);
                List<CPP.Customer> customers = new List<CPP.Customer>();
                customers.Add(tSubscriber);
                LoadInvoices(customers);
            }
            else
            {
                int limit = Convert.ToInt32(ddlLimit.SelectedValue);
                string sortField = this.ViewState["sortField_invoice"].ToString();
                string sortDirection = this.ViewState["sortDirection_invoice"].ToString();
                List<CPP.Invoice> invoices = new List<CPP.Invoice>();
                // An empty hidden page index means page 1. Any other non-numeric value makes
                // Convert.ToInt32 throw.
                int pageindex = hdnPageIndex.Value == "" ? 1 : Convert.ToInt32(hdnPageIndex.Value);
                invoices.Load(pageindex, limit, sortField, sortDirection);
                LoadInvoices(invoices);
            }
        }

        /// <summary>
        /// Flips the direction stored under "sortDirection_" plus the grid name, saves it back, and
        /// returns it. With "invoice" this is the same key Page_Load sets. Example: DESC becomes
        /// ASC and the next call turns it back to DESC. A missing key starts at ASC, and any stored
        /// value other than ASC or DESC yields an empty string.
        /// </summary>
        private string ConvertSortDirectionToSql(string viewStateGrid)
        {
            string newSortDirection = String.Empty;
            string sortDir = string.Empty;
            //Determine if direction already has been explicitly stated
            if (this.ViewState["sortDirection_" + viewStateGrid] != null)
            {
                sortDir = this.ViewState["sortDirection_" + viewStateGrid].ToString();
                switch (sortDir)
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
                //Default to ascending order
                newSortDirection = "ASC";
            }
            //Finally, update ViewState with new direction
            ViewState["sortDirection_" + viewStateGrid] = newSortDirection;
            //Return new direction
            return newSortDirection;
        }
        /// <summary>
        /// Records one payment against the invoice in hdnInvoiceID, dated now, then rebinds so the
        /// row and totals reflect it.
        /// </summary>
        protected void btnSavePayment_Click(object sender, EventArgs e)
        {
            string invoiceid = hdnInvoiceID.Value;
            CPP.Payment tPayment = new CPP.Payment();
            tPayment.paymentDate = DateTime.Now;
            tPayment.memo = txtMemo.Text;
            // Convert.ToDecimal uses the current culture and throws on a blank or non-numeric
            // amount, before any invoice is loaded.
            tPayment.paymentAmount = Convert.ToDecimal(txtAmount.Text);

            CPP.Invoice inv = new CPP.Invoice();
            inv.Load(Convert.ToInt32(invoiceid));
            inv.IssuePayment(tPayment);
            if (Request.QueryString["subscriberid"] != null && Request.QueryString["subscriberid"] != string.Empty)
            {
                int subscriberid = -1;
                int.TryParse(Request.QueryString["subscriberid"], out subscriberid);
                CPP.Customer tSubscriber = new CPP.Customer();
                tSubscriber.Load(subscriberid);
                List<CPP.Customer> customers = new List<CPP.Customer>();
                customers.Add(tSubscriber);
                LoadInvoices(customers);
            }
            else
            {
                // The rebind keeps the current page index, page size and sort, so the user stays
                // on the same page.
                int pageindex = hdnPageIndex.Value == "" ? 1 : Convert.ToInt32(hdnPageIndex.Value);
                int limit = Convert.ToInt32(ddlLimit.SelectedValue);
                string sortField = this.ViewState["sortField_invoice"].ToString();
                string sortDirection = this.ViewState["sortDirection_invoice"].ToString();
                List<CPP.Invoice> invoices = new List<CPP.Invoice>();
                invoices.Load(pageindex, limit, sortField, sortDirection);
                LoadInvoices(invoices);
            }
        }
        /// <summary>
        /// Rebinds after the page size changes. The stored page index is passed unchanged, together
        /// with the new limit.
        /// </summary>
        protected void ddlLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Request.QueryString["subscriberid"] != null && Request.QueryString["subscriberid"] != string.Empty)
            {
                int subscriberid = -1;
                int.TryParse(Request.QueryString["subscriberid"], out subscriberid);
                CPP.Customer tSubscriber = new CPP.Customer();
                tSubscriber.Load(subscriberid);
                List<CPP.Customer> customers = new List<CPP.Customer>();
                customers.Add(tSubscriber);
                LoadInvoices(customers);
            }
            else
            {
                int pageindex = hdnPageIndex.Value == "" ? 1 : Convert.ToInt32(hdnPageIndex.Value);
                int limit = Convert.ToInt32(ddlLimit.SelectedValue);
                string sortField = this.ViewState["sortField_invoice"].ToString();
                string sortDirection = this.ViewState["sortDirection_invoice"].ToString();

                List<CPP.Invoice> invoices = new List<CPP.Invoice>();
                invoices.Load(pageindex, limit, sortField, sortDirection);
                LoadInvoices(invoices);
            }
        }
        /// <summary>
        /// Repeats the same reload sequence as the other handlers, reading the page index from
        /// hdnPageIndex.
        /// </summary>
        protected void btnLoadInvoices_Click(object sender, EventArgs e)
        {
            if (Request.QueryString["subscriberid"] != null && Request.QueryString["subscriberid"] != string.Empty)
            {
                int subscriberid = -1;
                int.TryParse(Request.QueryString["subscriberid"], out subscriberid);
                CPP.Customer tSubscriber = new CPP.Customer();
                tSubscriber.Load(subscriberid);
                List<CPP.Customer> customers = new List<CPP.Customer>();
                customers.Add(tSubscriber);
                LoadInvoices(customers);
            }
            else
            {
                int pageindex = hdnPageIndex.Value == "" ? 1 : Convert.ToInt32(hdnPageIndex.Value);
                int limit = Convert.ToInt32(ddlLimit.SelectedValue);
                string sortField = this.ViewState["sortField_invoice"].ToString();
                string sortDirection = this.ViewState["sortDirection_invoice"].ToString();
                
                List<CPP.Invoice> invoices = new List<CPP.Invoice>();
                invoices.Load(pageindex, limit, sortField, sortDirection);
                LoadInvoices(invoices);
            }
        }

        /// <summary>
        /// Streams every invoice as a CSV download straight into the response, bypassing the page
        /// markup.
        /// </summary>
        protected void btnExport_Click(object sender, EventArgs e)
        {
            List<CPP.Invoice> invoices = new List<CPP.Invoice>();
            invoices.Load();
            //Write Columns to TextWriter
            Response.Clear();
            // Clearing the response and its headers first keeps anything already buffered out of
            // the CSV file.
            Response.ClearContent();
            Response.ClearHeaders();
            Response.Buffer = true;
            Response.AppendHeader("content-disposition", "attachment;filename=Invoices.csv");
            Response.Charset = "";
            Response.ContentType = "text/csv";
            List<string> columnnameslist = new List<string>();
            // These 14 header names match, in order, the 14 columns selected by the SQL below.
            columnnameslist.Add("Invoice ID");
            columnnameslist.Add("Invoice Date");
            columnnameslist.Add("Customer Name");
            columnnameslist.Add("Customer ID");
            columnnameslist.Add("Customer Email");
            columnnameslist.Add("Parent Name");
            columnnameslist.Add("Parent/Guardian Email");
            columnnameslist.Add("Policy");
            columnnameslist.Add("Start Date");
            columnnameslist.Add("End Date");
            columnnameslist.Add("Asset Serial #");
            columnnameslist.Add("Location");
            columnnameslist.Add("Amount");
            columnnameslist.Add("Amount Due");
            Response.Output.WriteLine(string.Join(",", columnnameslist.ToArray()));
            DataTable dt = new DataTable();
            using (SqlConnection connection = new SqlConnection(Globals.ConnString))
            {
                // AmountDue subtracts the summed payments from the amount, and COALESCE treats an
                // invoice with no payments as 0 paid, so an unpaid 100 shows 100.00. Because of
                // the LEFT JOINs, invoices without a policy or subscriber are still listed, and an
                // invoice appears once for each asset assigned to its policy.
                string sql = "SELECT i.invoiceID, i.invoiceDate, c.fullname, c.subscriberid, c.email, i.parentName, i.parentEmail, p.title, p.effectivestartdate, p.effectiveenddate, a.Serial_Number, l.location,CONVERT(DECIMAL(10,2),i.amount) as 'Amount', CONVERT(DECIMAL(10,2), (SELECT i.amount - coalesce(SUM(amount), 0) FROM APP_Payment WHERE APP_Payment.invoiceID = i.id)) as 'AmountDue' FROM APP_INVOICE i LEFT JOIN APP_POLICY p ON p.id = i.policyID LEFT JOIN APP_SUBSCRIBER c ON c.id = i.customerID LEFT JOIN APP_POLICY_ASSET_ASSIGNMENT aa ON aa.policyID = p.id LEFT JOIN Assets a ON a.Asset_ID = aa.assetID LEFT JOIN AssetLocation l ON l.Location_ID = a.Location_ID";
                
                SqlCommand command = new SqlCommand(sql, connection);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                
                adapter.Fill(dt);
            }
            
            foreach (DataRow dr in dt.Rows)
            {
                bool isfirst = true;
                foreach (DataColumn dc in dt.Columns)
                {
                    if (!isfirst)
                        Response.Output.Write(",");
                    string temp = dr[dc].ToString();
                    // A value containing a comma is wrapped in double quotes so it stays one
                    // field. Newlines are then replaced with spaces so each record stays on one
                    // line.
                    if (temp.ToString().Contains(","))
                    {
                        temp = string.Format("\"{0}\"", temp);
                    }
                    if (temp.ToString().Contains("\n"))
                    {
                        temp = temp.ToString().Replace('\n', ' ');
                    }
                    Response.Output.Write(temp);
                    isfirst = false;
                }
                Response.Output.WriteLine();
            }
            Response.Flush();
            // Response.End stops page processing here, so no page markup is appended after the
            // CSV.
            Response.End();
        }

        /// <summary>
        /// Applies an uploaded payments CSV using the column mapping posted from the table built by
        /// GenerateTable. Each mapped row that resolves to an invoice gets one payment, and the
        /// grid then returns to page 1.
        /// </summary>
        protected void btnSaveImport_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            DataColumn idcolumn = new DataColumn("id");
            DataColumn keycolumn = new DataColumn("key");
            DataColumn valuecolumn = new DataColumn("value");
            dt.Columns.Add(idcolumn);
            dt.Columns.Add(keycolumn);
            dt.Columns.Add(valuecolumn);

            DataRow dr = null;
            int id = 0;
            // The mapping dropdowns were created dynamically on an earlier postback and are not
            // recreated now, so their choices are read straight from the posted form fields.
            foreach (string key in Request.Form)
            {
                id++;
                dr = dt.NewRow();
                dr["id"] = id;
                dr["key"] = key;
                dr["value"] = Request.Form[key];
                dt.Rows.Add(dr);
            }

            string rowFilter = "key LIKE '*rdoKeyColumn*'";
            // If several fields match, the loop keeps the last one in key order. Whatever remains
            // after removing "rdoKeyColumn" must parse as an integer, or keyColumn stays -1.
            DataRow[] foundRows = dt.Select(rowFilter, "Key ASC");

            string strk = "";
            int keyColumn = -1;
            foreach (DataRow dr1 in foundRows)
            {
                DataRow r = dr1;
                strk = r.ItemArray[1].ToString().Replace("rdoKeyColumn", "");
            }
            int tempkeyColumn = -1;
            if (int.TryParse(strk, out tempkeyColumn))
            {
                keyColumn = tempkeyColumn;
            }
            DataTable dt2 = new DataTable();
            DataColumn idcolumn2 = new DataColumn("newID", typeof(Int32));
            DataColumn keycolumn2 = new DataColumn("key");
            DataColumn valuecolumn2 = new DataColumn("value");
            dt2.Columns.Add(idcolumn2);
            dt2.Columns.Add(keycolumn2);
            dt2.Columns.Add(valuecolumn2);
            string rowFilter2 = "key LIKE '*ddlSubscriberData*'";
            // The mapping dropdowns are collected in form order. Each one's key carries the
            // 1-based CSV column number before the ddlSubscriberData suffix.
            DataRow[] foundRows2 = dt.Select(rowFilter2, "id ASC");

            int idcount = 0;
            foreach (DataRow dr2 in foundRows2)
            {
                DataRow r = dr2;
                idcount++;
                dt2.Rows.Add(idcount, r.ItemArray[1], r.ItemArray[2]);
            }

            
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (DataRow rw in dt2.Rows)
            {
                // "--" means the column is not mapped. When two columns choose the same field, the
                // first one wins. Example: a dropdown 3ddlSubscriberData set to amount gives
                // dic["amount"] = "3".
                if (rw[2].Equals("--"))
                    continue;
                if (!dic.ContainsKey(rw[2].ToString()))
                    dic.Add(rw[2].ToString(), rw[1].ToString().Replace("ddlSubscriberData", ""));
            }
            
            string keyCol = "";
            if (keyColumn >= 0)
            {
                // A reverse lookup that finds the field name whose mapped column number equals the
                // chosen key column.
                string ub = dic.FirstOrDefault(x => x.Value == keyColumn.ToString()).Key;
                keyCol = ub.ToString();
            }
            // The file name was stored in ViewState by uploadCSV during the earlier import
            // postback, so this handler depends on that upload step having run first.
            DataTable dt1 = GetDataTableFromCsv(HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + this.ViewState["paymentsFile"]), true);
            foreach (DataRow rw in dt1.Rows)
            {
                CPP.Invoice invoice = new CPP.Invoice();
                CPP.Payment payment = new CPP.Payment();
                if (dic.ContainsKey("invoiceid"))
                {
                    // Mapped column numbers are 1-based, hence the minus one: "3" reads field
                    // index 2 of the row.
                    invoice.Load("invoiceid", rw[Convert.ToInt32(dic["invoiceid"]) - 1].ToString());
                }
                DateTime payDate;
                // The date is parsed with the current culture. A missing mapping or an unparsable
                // value falls back to the current time.
                if (dic.ContainsKey("paymentdate") && DateTime.TryParse(rw[Convert.ToInt32(dic["paymentdate"]) - 1].ToString(), out payDate))
                    payment.paymentDate = Convert.ToDateTime(rw[Convert.ToInt32(dic["paymentdate"]) - 1].ToString());
                else
                    payment.paymentDate = DateTime.Now;
                decimal pymnt;
                int pay;
                // Example: "25.50" becomes 25.50. A value that neither parse accepts, such as
                // "abc", or an unmapped amount column, becomes 0.
                if (dic.ContainsKey("amount") && (decimal.TryParse(rw[Convert.ToInt32(dic["amount"]) - 1].ToString(), out pymnt) || int.TryParse(rw[Convert.ToInt32(dic["amount"]) - 1].ToString(), out pay)))
                    payment.paymentAmount = Convert.ToDecimal(rw[Convert.ToInt32(dic["amount"]) - 1].ToString());
                else
                    payment.paymentAmount = 0;
                if (dic.ContainsKey("memo"))
                    payment.memo = rw[Convert.ToInt32(dic["memo"]) - 1].ToString();
                else
                    payment.memo = "Administration Upload";
                // A row whose invoice did not load, including every row when no invoice column is
                // mapped, is skipped without a payment.
                if (invoice.id > 0)
                    invoice.IssuePayment(payment);
            }
            { 
                int limit = Convert.ToInt32(ddlLimit.SelectedValue);
                string sortField = this.ViewState["sortField_invoice"].ToString();
                string sortDirection = this.ViewState["sortDirection_invoice"].ToString();
                
                List<CPP.Invoice> invoices = new List<CPP.Invoice>();
                
                invoices.Load(1, limit, sortField, sortDirection);
                LoadInvoices(invoices);
            }
        }

        /// <summary>
        /// First step of the import: saves the upload and, if that succeeds, shows the mapping
        /// table in a modal.
        /// </summary>
        protected void btnImportPayments_Click(object sender, EventArgs e)
        {
            if (fuUploadPayments.HasFile)
            {
                string filename = fuUploadPayments.FileName;
                string ext = Path.GetExtension(filename);
                string status = string.Empty;

                // The extension check is case-sensitive, so a file named payments.CSV is rejected.
                if (ext != ".csv")
                {
                    litStatus.Text = SMResources.Admin_Asset_InvalidFileFormat;
                }
                else
                {
                    uploadCSV();
                    // uploadCSV removes the paymentsFile key after an IO failure, which prevents
                    // building a mapping for a file that was not saved.
                    if (this.ViewState["paymentsFile"] != null)
                    {
                        GenerateTable(HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + this.ViewState["paymentsFile"]));
                        // Registers a startup call to the client-side openModal function so the
                        // mapping dialog opens after this postback.
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "Pop", "openModal();", true);
                    }
                }
            }
        }
        /// <summary>
        /// Saves the upload into the administration/upload folder under a fresh random name and
        /// records that name in ViewState for the save-import step.
        /// </summary>
        private void uploadCSV()
        {
            string filename = fuUploadPayments.FileName;
            string ext = Path.GetExtension(filename);
            string status = string.Empty;

            if (ext != ".csv")
            {
                status = SMResources.Admin_Asset_InvalidFileFormat;
            }
            else
            {
                bool isSaved = false;
                try
                {
                    // CreateDirectory does nothing if the folder already exists, so it is safe to
                    // call on every upload.
                    Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~\\administration\\upload\\"));
                    // The N format gives 32 hex digits without hyphens, so concurrent uploads do
                    // not overwrite each other.
                    string importFile = "payments_" + Guid.NewGuid().ToString("N") + ".csv";
                    fuUploadPayments.SaveAs(HttpContext.Current.Server.MapPath("~\\administration\\upload\\" + importFile));
                    this.ViewState["paymentsFile"] = importFile;
                    isSaved = true;
                }
                catch (IOException ex)
                {
                    // Only IOException is caught here. The message is HTML-encoded before it is
                    // shown in the status literal.
                    status = ex.Message;
                    litStatus.Text = HttpUtility.HtmlEncode(status);
                    this.ViewState.Remove("paymentsFile");
                    isSaved = false;
                }
                fuUploadPayments.Dispose();
                if (isSaved)
                {
                    status = SMResources.Admin_Asset_File_Uploaded;
                }
            }
        }
        /// <summary>
        /// Builds the mapping table from the saved CSV. Each header column gets a row with its name
        /// and a dropdown of payment fields, and the dropdown ID is numbered from 1 in column
        /// order, which btnSaveImport_Click turns back into a column position.
        /// </summary>
        private void GenerateTable(string filename)
        {

            List<string[]> csvColumnNamesList = getUserColumnNames(filename);
            Table tbl = new Table();
            tbl.Attributes.Add("name", "tblMap");
            tbl.Attributes.Add("class", "table");


            // getUserColumnNames returns a single entry, the header row.
            string[] userColumns = csvColumnNamesList[0];
            int count = 0;

            TableHeaderRow hdr = new TableHeaderRow();
            hdr.Attributes.Add("style", "background-color:#a0add0!important;color:white;font-weight:bold;padding:4px;font-size:1.2em;");
            TableHeaderCell field = new TableHeaderCell();
            TableHeaderCell syamField = new TableHeaderCell();
            TableHeaderCell keyColumn = new TableHeaderCell();
            field.Text = SMResources.Admin_Asset_CSV_Column_Names;
            syamField.Text = SMResources.Admin_Asset_Syam_Column_Names;
            keyColumn.Text = SMResources.Admin_Asset_Key_Columns;
            hdr.Cells.Add(field);
            hdr.Cells.Add(syamField);
            tbl.Rows.Add(hdr);
            bool isMclNameSelected = false;
            foreach (string col in userColumns)
            {
                count++;
                TableRow tr = new TableRow();
                TableCell tc = new TableCell();
                TableCell tc3 = new TableCell();
                TableCell tc5 = new TableCell();
                DropDownList ddl = new DropDownList();
                ddl.ID = count.ToString() + "ddlSubscriberData";

                ddl.Items.Add(new ListItem("--"));
                ddl.Items.Add(new ListItem("Invoice ID", "invoiceid"));
                ddl.Items.Add(new ListItem("Payment Amount", "amount"));
                ddl.Items.Add(new ListItem("Payment Date", "paymentdate"));
                ddl.Items.Add(new ListItem("Payment Memo", "memo"));
                bool selectedMapValue = false;
                bool MCLNameIsExist = false;
                bool serialNameIsExist = false;
                bool IvNameIsExist = false;
                foreach (ListItem li in ddl.Items)
                {
                    // A header whose text equals an option value, such as "amount", has that
                    // option preselected.
                    if (col == li.Value)
                    {
                        selectedMapValue = true;
                        li.Selected = true;
                    }
                    li.Attributes.Add("title", li.Text);

                }
                ddl.Attributes.Add("onmouseover", "this.title=this.options[this.selectedIndex].title");

                if (selectedMapValue)
                {
                    if (ddl.SelectedValue == "MachineName")
                    {
                        isMclNameSelected = true;
                        MCLNameIsExist = true;

                    }
                    else if (ddl.SelectedValue == "Inventory_Number")
                    {
                        IvNameIsExist = true;
                    }
                    else if (ddl.SelectedValue == "Serial_Number")
                    {
                        serialNameIsExist = true;
                    }
                }
                bool allowkeycolumn = false;
                bool EmptyExistinMac = false;
                if (MCLNameIsExist)
                {
                    // The check helpers take a zero-based field index, while count is 1-based,
                    // hence count - 1.
                    EmptyExistinMac = CheckForEmptyValues(filename, count - 1);
                }
                if (MCLNameIsExist || serialNameIsExist || IvNameIsExist)
                {
                    if (CheckForUniqueValues(filename, count - 1))
                    {
                        allowkeycolumn = true;
                    }
                }

                tc.Text = HttpUtility.HtmlEncode(col);
                tc3.Controls.Add(ddl);
                ddl.Attributes.Add("style", "width:90%;");
                
                tr.Cells.Add(tc);
                tr.Cells.Add(tc3);

                tbl.Rows.Add(tr);
                // Once the table is built, the upload panel is hidden and the mapping panel is
                // shown.
                divDisplayAssets.Controls.Add(tbl);
                panelImport.Attributes.Add("class", "hide");
                panelMapping.Attributes.Add("class", "");
            }


        }
        /// <summary>
        /// Splits the file on newlines and commas without honouring quotes, skips the header, and
        /// takes field fieldIndex from each line. It returns true only when the number of distinct
        /// non-empty values equals the number of data lines. Example: A, B, A gives 2 against 3,
        /// which is false, and A, B, (empty) also gives 2 against 3, which is false. A line with
        /// too few fields throws IndexOutOfRangeException.
        /// </summary>
        private static bool CheckForUniqueValues(string filename, int fieldIndex)
        {
            bool isUnique = false;

            string csvFilename = filename;
            TextReader tr = new StreamReader(csvFilename, true);
            var csvContent = tr.ReadToEnd()
                .Split('\n').Where(l => l.Length > 0)
                .Skip(1).Select(s => s.Trim())
                .Select(l => l.Split(','))
                .Select(l => new Tuple<string>(l[fieldIndex]));

            var uniqueCsvContent = csvContent.Select(c => c);
            int uniqueCount = uniqueCsvContent.Count();
            // Distinct compares the Tuple<string> wrappers by their contained string, because
            // Tuple overrides Equals.
            int uniqueWithValueCount = csvContent.Where(c => c.Item1.Length > 0).Distinct().Count();
            if (uniqueWithValueCount == uniqueCount)
            {
                isUnique = true;
            }
            else
            {
                isUnique = false;
            }
            return isUnique;



        }

        /// <summary>
        /// This function checks for empty values in the column.
        /// </summary>
        /// <param name="fieldIndex"></param>
        /// <returns></returns>
        private static bool CheckForEmptyValues(string filename, int fieldIndex)
        {
            bool isEmpty = false;
            string csvFilename = filename;
            TextReader tr = new StreamReader(csvFilename, true);
            var csvContent = tr.ReadToEnd()
                .Split('\n').Where(l => l.Length > 0)
                .Skip(1).Select(s => s.Trim())
                .Select(l => l.Split(','))
                .Select(l => new Tuple<string>(l[fieldIndex]));
            // Reads the same file the same way as CheckForUniqueValues and counts data lines whose
            // field is empty. A single empty value makes the result true.
            var Emptycheck = csvContent.Where(c => c.Item1.Length == 0)
                                    .Count();
            if (Emptycheck > 0)
            {
                isEmpty = true;
            }
            else
            {
                isEmpty = false;
            }
            return isEmpty;



        }

        /// <summary>
        /// Reads only the first CSV record, using the KBCsv reader, and returns it as the header
        /// names.
        /// </summary>
        private static List<string[]> getUserColumnNames(string filename)
        {
            string csvFilename = filename;
            
            var reader = new CsvReader(csvFilename);

            string[] headers = reader.ReadDataRecordAsStrings();
            List<string[]> values = new List<string[]>();
            values.Add(headers);
            reader.Close();
            return values;
        }
        /// <summary>
        /// Loads the whole CSV into a DataTable of string columns named after the lowercased header
        /// fields. An empty file makes csvData[0] throw, and duplicate header names make
        /// Columns.Add throw.
        /// </summary>
        private static DataTable GetDataTableFromCsv(string path, bool isFirstRowHeader)
        {
            string[] csvData = File.ReadAllLines(path);
            // Splits on commas followed by an even number of double quotes up to the end of the
            // line, which means commas outside quoted fields.
            Regex regex = new Regex(",(?=(?:[^\"]*\"[^\"]*\")*(?![^\"]*\"))");
            string[] data = regex.Split(csvData[0]);
            for (int i = 0; i < data.Length; i++)
            {
                // Surrounding quotes and leading spaces are stripped from header names only. Data
                // values keep their quotes.
                data[i] = data[i].TrimStart(new char[] { ' ', '"' });
                data[i] = data[i].TrimEnd(new char[] { '"' });
            }
            int count = data.GetLength(0);
            DataTable dt = new DataTable();
            for (int i = 0; i < count; i++)
                dt.Columns.Add(data[i].ToLower(), typeof(string));

            for (int i = 1; i < csvData.GetLength(0); i++)
            {
                // Blank lines are skipped. Missing trailing fields become empty strings, and
                // fields beyond the header count are dropped.
                if (csvData[i].Trim().Length == 0) continue;
                data = regex.Split(csvData[i]);
                DataRow row = dt.NewRow();
                for (int j = 0; j < count; j++)
                    row[j] = j < data.Length ? data[j] : string.Empty;
                dt.Rows.Add(row);
            }
            return dt;
        }

        protected void btnSendInvoice_Click(object sender, EventArgs e)
        {
            CPP.Customer subscriber = new CPP.Customer();
            subscriber.Load(Convert.ToInt32(hdnSubscriberID.Value));
            CPP.InvoiceEmail invemail = new CPP.InvoiceEmail();
            CPP.Invoice inv = new CPP.Invoice();
            inv.Load(Convert.ToInt32(hdnInvoiceID.Value));
            invemail.invoice = inv;

            //Email List
            List<string> lst = new List<string>();
            if (cbParentEmail.Checked && inv.parentEmail != string.Empty)
            {
                lst.Add(inv.parentEmail);
            }
            if (cbStudentEmail.Checked && subscriber.email != string.Empty)
            {
                lst.Add(subscriber.email);
            }
            string cc = txtCC.Text;
            string[] ccemails = cc.Split(';');
            foreach (string email in ccemails)
            {
                if (email != string.Empty && EmailServer.ValidateEmail(email.Trim()))
                {
                    lst.Add(email.Trim());
                }
            }
            invemail.lstEmailNotifications = lst;
            // Sending runs on a background thread only when there is at least one recipient.
            // Because the thread is a background thread, it does not keep the process alive, and
            // its outcome is not reported back to the page.
            if (lst.Count > 0)
            {
                Thread t = new Thread(new ParameterizedThreadStart(CPPExtensions.SendInvoice));
                {
                    t.IsBackground = true;
                }
                t.Start(invemail);
            }
        }
    }
}
