using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Administration : TSAdministrationPage
{
	#region Auto Asignment Settings
	protected CheckBoxList chkAutoPopulateFields;
	protected Panel panelCascadeFields;
	protected System.Web.UI.UpdatePanel upCascadeFields;
	protected Panel panelCascadeOptions;
	protected HtmlGenericControl divCascadeOptions;
	protected Label Label20;
	protected Label Label21;
	protected Label Label22;
	protected Panel panelTicketParentChild;
	
	protected AjaxControlToolkit.AccordionPane pane1;
	protected System.Web.UI.UpdatePanel upCascadeOptions;
	protected Label Label40;
	protected Label Label41;
	#endregion
	protected Panel panelSelfServiceShowRetiredAssets;
	protected Label Label10;
	protected RadioButtonList rdoShowRetiredAssets;
	protected System.Web.UI.UpdatePanel upShowRetired;
	protected Panel panelSelfServiceDefaultAssetFilter;
	protected RadioButtonList rdoDefaultAssetFilter;
	protected System.Web.UI.UpdatePanel upDefaultAssetFilter;
	protected Label Label18;

	protected HiddenField hdnSelfServiceChecklistID;

	protected HiddenField HiddenField2;

	protected Label Label42;

	protected Label Label43;

	protected Button btnCreateSelfServiceChecklist;

	protected Button btnPopulateSelfServiceChecklist;

	protected System.Web.UI.UpdatePanel UpdatePanel6;
}
