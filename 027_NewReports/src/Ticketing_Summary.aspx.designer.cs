//------------------------------------------------------------------------------
// The page's control fields (the first commit has no designer file for it): the controls its code names,
// as its markup declares them.
//------------------------------------------------------------------------------

public partial class Ticketing_Summary {
    protected global::System.Web.UI.WebControls.Literal litCssLinkTag;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblerror;
    protected global::Telerik.Web.UI.RadFilter RadFilter1;
    protected global::Telerik.Web.UI.RadComboBox RadComboBox2;
    protected global::Telerik.Web.UI.RadTreeView RadTreeView1;
    protected global::Telerik.Web.UI.RadTreeView RadTreeView2;
    protected global::Telerik.Web.UI.RadTreeView RadTreeView3;
    protected global::System.Web.UI.WebControls.Panel panel1;
    protected global::Telerik.Web.UI.RadGrid RadGrid1;
    protected global::System.Web.UI.WebControls.CheckBox CheckBox1;
    protected global::Telerik.Web.UI.RadButton btnsaveas;
    protected global::Telerik.Web.UI.RadButton btnsave;
    protected global::Telerik.Web.UI.RadTextBox txtreportname;
    protected global::System.Web.UI.WebControls.Label lblreporterror;
    protected global::Telerik.Web.UI.RadButton btndelete;
    protected global::Telerik.Web.UI.RadWindowManager RadWindowManager1;
    protected global::System.Web.UI.WebControls.Label lblforsave;
    protected global::System.Web.UI.WebControls.Label lblnodval;
    protected global::System.Web.UI.WebControls.Label lblwhereexp;
    protected global::System.Web.UI.WebControls.Label lblfilterexp;
    protected global::System.Web.UI.WebControls.Label lblnodevalue;
    protected global::System.Web.UI.WebControls.Label lblnodetext;
    protected global::System.Web.UI.WebControls.Label lblreportname;
}
