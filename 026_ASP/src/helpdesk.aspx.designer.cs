// The controls of ~/Administration/_helpdesk.aspx that Administration_helpdesk's code names, as the
// page's designer file declares them. The page is compiled from its markup (web/Administration/_helpdesk.aspx),
// whose controls fill these fields; the Build* methods of the code-behind assign the same fields.
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Administration_helpdesk : System.Web.SessionState.IRequiresSessionState
{
    protected DropDownList ddlTemplateEventName;
    protected HiddenField hdnTemplateStatus;
    protected Label lblErrorMsgTemplateError;
    protected Button btnPopulateTicketTemplate;
    protected Button btnCreateTicketTemplate;
    protected UpdatePanel upTicketTemplates;
    protected UpdatePanel UpdatePanel1;
    protected UpdatePanel upCreateTicketTemplate;
    protected UpdatePanel upCascadeOptions;
    protected Label lblTicketTemplateDefinition;
    protected HiddenField hdnTicketTemplateID;
    protected HiddenField HiddenField1;
    protected RadioButtonList rdoTemplateStatus;
    protected TextBox txtTemplateDescription;
    protected SqlDataSource sqlTicketTemplates;
    protected GridView grdTicketTemplates;
    protected HtmlGenericControl divCascadeOptions;
    protected Panel panelCascadeOptions;
    protected Panel panelTicketParentChild;
    protected Label lblTemplateDescription;
    protected Label Label34;
    protected Label lblChildTemplateEventType;
}
