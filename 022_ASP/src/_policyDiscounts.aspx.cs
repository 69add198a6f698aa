using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using static CPP;

public partial class Administration_policyDiscounts : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void btnSaveDiscount_Click(object sender, EventArgs e)
    {
        // Both conversions run before Save, so a non-numeric amount or an unparseable date throws
        // and nothing is stored. Dates parse by the current culture. Every discount saved is
        // active and percentage-based.
        Discount discount = new Discount
        {
            discountType = Discount.DiscountType.PERCENTAGE,
            discount = Convert.ToInt32(txtDiscountAmount.Text),
            description = txtDescription.Text,
            name = txtName.Text,
            isActive = true,
            expiryDate = Convert.ToDateTime(txtExpirationDate.Text)
        };

        discount.Save();
    }
}
