/*
 * Shows one invoice's details when an invoiceid query value is present: the id is parsed, kept in
 * a hidden field and passed to LoadInvoice. LoadInvoice loads the invoice, then its customer and
 * policy by ids read from the invoice, and writes HTML text into one literal. It writes a payments
 * table ending in an amount due into another.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
public partial class Administration_policyInvoiceDetails : System.Web.UI.Page
{
    
    protected void Page_Load(object sender, EventArgs e)
    {

        if (Request.QueryString["invoiceid"] != null)
        {
            int idInvoice = -1;
            // If the value is not a whole number, TryParse sets idInvoice to 0, so the -1 never
            // reaches LoadInvoice; the raw text is still copied to the hidden field.
            int.TryParse(Request.QueryString["invoiceid"], out idInvoice);
            hdnInvoiceID.Value = Request.QueryString["invoiceid"];
            LoadInvoice(idInvoice);
        }
        

    }
    /// <summary>
    /// The invoice must load first, because the customer and policy lookups use inv.customerID and
    /// inv.policyID.
    /// </summary>
    protected void LoadInvoice(int id) {

        CPP.Invoice inv = new CPP.Invoice();
        inv.Load(Convert.ToInt32(id));
        
        StringBuilder sb = new StringBuilder();

        sb.Append("<div class='clearfix'></div>");
  
        sb.Append("Invoice Date : " + inv.invoiceDate.ToString("MMMM dd, yyyy") + "<br />");
        sb.Append("Amount : $" + inv.amount + "<br />");
        sb.Append("Invoice ID : " + inv.productCode + "<br />");
        sb.Append("Description : " + inv.description + "<br />");

        CPP.Customer cust = new CPP.Customer();
        cust.Load(inv.customerID);

        sb.Append("<h2>Subscriber Information</h2>");
        sb.Append("Name : " + cust.fullname + "<br />");
        sb.Append("Subscriber ID : " + cust.subscriberID + "<br />");
        sb.Append("Email : " + cust.email + "<br />");
        sb.Append("Telephone : " + cust.telephone + "<br />");

        CPP.Policy pol = new CPP.Policy();
        pol.Load(inv.policyID);

        sb.Append("<h2>Policy Information</h2>");

        sb.Append(pol.title + "<br />");
        sb.Append("Policy ID : " + pol.policyid + "<br />");

        sb.Append("<h2>Terms</h2>");
        // A null premium shows $0; an interval of exactly 12 reads as year, and any other value or
        // null reads as month.
        sb.Append("<span>Premium : " + (pol.premium.HasValue? "$" + pol.premium : "$0") + " / " + ((pol.premiumInterval.HasValue && pol.premiumInterval == 12) ? "year" : "month") + "</span>");
        sb.Append("<br />");
        sb.Append("<span>Max Payout : "+ (pol.maxpayout.HasValue? "$" + pol.maxpayout : "$0") + "</span>");
        sb.Append("<br />");
        sb.Append("<span>Max Claims : "+ pol.maxclaims +"</span>");
        sb.Append("<br />");
       
        sb.Append("<span>Effective Start Date : " + pol.effectiveStartDate.ToString("MMMM dd, yyyy") + "</span>");
        sb.Append("<br />");
        sb.Append("<span>Effective End Date : " + pol.effectiveEndDate.ToString("MMMM dd, yyyy") + "</span>");
        sb.Append("<br />");

        litInvoiceDetails.Text = sb.ToString();

        StringBuilder sbPayments = new StringBuilder();
        sbPayments.Append("<table class='table table-striped'>");

        // Amount due is the policy premium (0 if null) less every payment on the invoice, e.g. a
        // premium of 100 with payments of 30 and 20 leaves 50; it can go negative.
        decimal amountDue = (pol.premium.HasValue ? pol.premium.Value : 0);
        foreach (CPP.Payment inst in inv.payments)
        {
            sbPayments.Append("<tr>");

            sbPayments.Append("<td>" + inst.paymentDate.ToString("MMMM dd, yyyy") + "</td>");
            sbPayments.Append("<td>" + inst.memo + "</td>");
            sbPayments.Append("<td class='text-right'>" + inst.paymentAmount + "</td>");
            sbPayments.Append("</tr>");
            amountDue -= inst.paymentAmount;
        }
        // This row follows the loop, so it appears even with no payments and then shows the full
        // premium.
        sbPayments.Append("<td colspan='2'><h3>Amount Due</h3></td>");
        sbPayments.Append("<td class='text-right'><h3>" + amountDue + "</h3></td>");
        sbPayments.Append("</table>");

        litPayments.Text = sbPayments.ToString();


    }
}
