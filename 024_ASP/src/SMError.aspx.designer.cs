// Controls of SMError.aspx that the code-behind names (the designer file of the page, written here from the markup).

public partial class SMError {
    
    protected global::System.Web.UI.WebControls.Literal Literal1;
    
    protected global::System.Web.UI.WebControls.Label lblMessage;
    
    protected global::System.Web.UI.WebControls.Button btnGoBack;
}
