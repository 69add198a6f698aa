<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_emailTemplates" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title></title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
    <link href="../KnowledgeBase/css/jquery.rte.css" rel="stylesheet" type="text/css" />
    <style>
        .fixedHeight {
            height: 200px;
        }

        .templateDescriptionLabel {
            font-size: 11.0pt;
        }



        .emailTemplateLabel {
            font-size: 8.0pt;
        }
    </style>
</head>
<body>
    <form id="Form1" runat="server">

    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>

    <h3 class="pagetitlefix"><asp:Literal ID="literalPageSubTitle" runat="server" Text="Templates"></asp:Literal></h3>
    
    <br />

    <asp:Label CssClass="pagetitlefix" ID="lblEmailTemplateIntro" runat="server" Font-Bold="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Intro %>"></asp:Label>
    
    <br />

    <br />

    <div class="col-sm-12">  

        <div class="col-sm-4">
            <asp:Panel runat="server" ID="pnEmailTemplateLegend" Width="100%">
                <div class="tab-content">
                    <div role="tabpanel" class="tab-pane active" id="email">
                
                        <asp:Label ID="lblEmailTemplateAllFields" runat="server" Font-Bold="True" CssClass="templateDescriptionLabel" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_TagAll %>"></asp:Label>
                        
                        <br />

                        <asp:Label ID="lblEmailTemplateCustomControls" runat="server" Font-Bold="True" CssClass="templateDescriptionLabel" Text="*To add custom controls use {{your control label}}"></asp:Label>
                        
                        <br />

                        <asp:Label ID="Label1" class="emailTemplateLabel" runat="server" Font-Bold="True" Font-Underline="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_FieldName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="Label2"  class="emailTemplateLabel" runat="server" Font-Underline="True" Font-Bold="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_FieldValue %>"></asp:Label>
                        <br />

                        <asp:Label ID="lblTicketNumText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_TicketNum %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblTicketNumTag"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblCurrentUserText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_User %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblCurrentUserTag" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblCurrentDateText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_Date %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblCurrentDateTag"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblSiteNameText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_SiteName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblSiteNameTag" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblSiteLocationText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_Location %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblSiteLocationTag" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblRoomNumText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_RoomNumber %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblRoomNumTag" class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="lblCustNameText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_CustName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblCustNameTag"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblCustEmailText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_CustEmail %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblCustEmailTag" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblCustPhoneText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_CustPhone %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblCustPhoneTag" class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="lblCustLoginText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_CustLogin %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblCustLoginTag"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblReportNameText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_ReporterName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblReportNameTag"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblReportEmailText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_ReporterEmail %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblReportEmailTag"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblReportPhoneText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_ReporterPhone %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblReportPhoneTag" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblPriorityText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_Priority %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblPriorityTag" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblEventTypeText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_EventType %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblEventTypeTag" class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="lblEventAreaText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_EventArea %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblEventAreaTag"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblEventDefText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_EventDef %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblEventDefTag"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="lblAssetNameText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblAssetNameTag"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblAssetLocText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetLoc %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblAssetLocTag"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblAssetIpText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetIp %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblAssetIpTag"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="lblAssetNumText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetNum %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblAssetNumTag" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblAssetDescText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetDesc %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblAssetDescTag" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblAssetOwnerText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetOwner %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblAssetOwnerTag"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="lblAssetSerialText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetSerial %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblAssetSerialTag"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />
                        <br />
                            

                        <asp:Label CssClass="templateDescriptionLabel" ID="lblEmailTemplateBodyField" runat="server" Font-Bold="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_TagBody %>"></asp:Label>
                        <br />

                        <asp:Label ID="Label66"  class="emailTemplateLabel" runat="server" Font-Bold="True" Font-Underline="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_FieldName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="Label67"  class="emailTemplateLabel" runat="server" Font-Underline="True" Font-Bold="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_FieldValue %>"></asp:Label>
                        <br />

                        <asp:Label ID="lblSummaryText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_Summary %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblSummaryTag" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblCompDateText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_CompDate %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblCompDateTag" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblTechsText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_Techs %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblTechsTag"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="lblAddlEmailsText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AddlEmails %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblAddlEmailsTag"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="lblUserCommentText" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_UserComment %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblUserCommentTag" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />
                      


                        <asp:Label ID="lblEmailTemplateCreateOnly" class="templateDescriptionLabel hide" runat="server" Font-Bold="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_TagCreate %>"></asp:Label>
                        <br />
                        <asp:Label ID="Label3" class="emailTemplateLabel hide" runat="server" Font-Bold="True" Font-Underline="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_FieldName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="Label4"  class="emailTemplateLabel hide" runat="server" Font-Underline="True" Font-Bold="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_FieldValue %>"></asp:Label>
                        <asp:Label ID="lblChecklistText"  class="emailTemplateLabel hide" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_Checklist %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblChecklistTag"  class="emailTemplateLabel hide" runat="server" Font-Italic="True" ></asp:Label>



                        <asp:Label CssClass="templateDescriptionLabel" ID="lblEmailTemplateUpdateOnly" runat="server" Font-Bold="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_TagUpdate %>"></asp:Label>
                        <br />
                        <asp:Label ID="Label5" class="emailTemplateLabel" runat="server" Font-Bold="True" Font-Underline="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_FieldName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="Label6"  class="emailTemplateLabel" runat="server" Font-Underline="True" Font-Bold="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_FieldValue %>"></asp:Label>
                        <br />

                        <asp:Label ID="lblTicketChangesText"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_TicketChanges %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblTicketChangesTag"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                    </div>
                    <div role="tabpanel" class="tab-pane" id="invoice">
                        <asp:Label CssClass="templateDescriptionLabel" ID="Label7" runat="server" Font-Bold="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_TagAll %>"></asp:Label>
                        <br />

                        <asp:Label ID="Label8"  class="emailTemplateLabel" runat="server" Font-Bold="True" Font-Underline="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_FieldName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="Label9"  class="emailTemplateLabel" runat="server" Font-Underline="True" Font-Bold="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_FieldValue %>"></asp:Label>
                        <br />

                        <asp:Label ID="Label10" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etInvoiceID %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletInvoiceID" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>

                        <br />

                        <asp:Label ID="Label11" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etInvoiceDate %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletInvoiceDate" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>

                        <br />

                        <asp:Label ID="Label13" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etParentGuardianName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletParentGuardianName"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>

                        <br />

                        <asp:Label ID="Label15" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etParentGuardianEmail %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletParentGuardianEmail" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>

                        <br />

                        <asp:Label ID="Label17" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etInvoiceDescription %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletInvoiceDescription" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>

                        <br />

                        <asp:Label ID="Label19" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etPremium %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletPremium" class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>

                        <br />

                        <asp:Label ID="Label21" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etPolicyTitle %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletPolicyTitle" class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>

                        <br />

                        <asp:Label ID="Label23" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etPolicyEffectiveStartDate %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletPolicyEffectiveStartDate"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>

                        <br />

                        <asp:Label ID="Label25" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etPolicyEffectiveEndDate %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletPolicyEffectiveEndDate" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>

                        <br />

                        <asp:Label ID="Label27" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etAssetName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletAssetName"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>

                        <br />

                        <asp:Label ID="Label30" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etAssetClassification %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletAssetClassification" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>

                        <br />

                        <asp:Label ID="Label32" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etInvoiceAmountDue %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletInvoiceAmountDue"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>

                        <br />

                        <asp:Label ID="Label34" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etPolicyDescription %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletPolicyDescription"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>

                        <br />

                        <asp:Label ID="Label36" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etCustomerName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletCustomerName" class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>

                        <br />

                        <asp:Label ID="Label16" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, etInvoiceAmountPaid %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lbletInvoiceAmountPaid"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>

                        <br />
                    </div>
                    <div role="tabpanel" class="tab-pane" id="print">
                        <asp:HiddenField ID="hdnPrintTemplateChecked" runat="server" />
                        <h4>Save templates with a name containing "Print"</h4>
                        <asp:Label CssClass="templateDescriptionLabel" ID="Label12" runat="server" Font-Bold="True" Text="The following fields can be used to print tickets. "></asp:Label>
                        
                        <br />

                        <asp:Label CssClass="templateDescriptionLabel" ID="Label14" runat="server" Font-Bold="True" Text="*To add custom controls use {{your control label}}"></asp:Label>
                        
                        <br />

                        <asp:Label ID="Label18"  class="emailTemplateLabel" runat="server" Font-Bold="True" Font-Underline="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_FieldName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="Label20"  class="emailTemplateLabel" runat="server" Font-Underline="True" Font-Bold="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_FieldValue %>"></asp:Label>
                        <br />

                        <asp:Label class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_TicketNum %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintticketnum" class="emailTemplateLabel" runat="server" Font-Italic="True" Text="{{<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_TicketNum %>}}" ></asp:Label>
                        <br />

                        <asp:Label ID="Label26" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_User %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintcurrentuser" class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="Label31" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_Date %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintcurrentdatetime" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label35" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_SiteName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintsitename"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="Label38" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_Location %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintlocation"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label40" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_RoomNumber %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintroomnumber"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="Label42" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_CustName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintcustomername" class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="Label44" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_CustEmail %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintcustomeremail"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="Label46"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_CustPhone %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintcustomerphone" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label48"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_CustLogin %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintcustomerlogin"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="Label50"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_ReporterName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintreportername" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label52" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_ReporterEmail %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintreporteremail"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label54"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_ReporterPhone %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintreporterphone"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label56" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_Priority %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintpriority" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label58" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_EventType %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprinteventtype" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label60" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_EventArea %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprinteventarea"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label62" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_EventDef %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprinteventdefinition"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <hr />

                        <asp:Label ID="Label64" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetName %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintassetname" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label68"  class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetLoc %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintassetlocation" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label70" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetIp %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintassetipaddress" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label72" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetNum %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintassetnumber" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label74" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetDesc %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintassetdescription"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="Label76" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetOwner %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintassetowner"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="Label78" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AssetSerial %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintassetserialnumber"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                         

                        <hr />

                        <asp:Label ID="Label83" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_Summary %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintsummary"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label22" class="emailTemplateLabel" runat="server" Text=""></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintsummarylimit"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                         <asp:Label ID="Label91" class="emailTemplateLabel" runat="server"  Text="All Comments"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintcomments"  class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label class="emailTemplateLabel" runat="server" Text=""></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintcommentslimit"  class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="Label96" class="emailTemplateLabel hide" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_Checklist %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintchecklist"  class="emailTemplateLabel hide" runat="server" Font-Italic="True" ></asp:Label>

                        <hr />

                        <asp:Label ID="Label85" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_CompDate %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintcompletiondate" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                        <asp:Label ID="Label87" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_Techs %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprinttechnicians" class="emailTemplateLabel" runat="server" Font-Italic="True"></asp:Label>
                        <br />

                        <asp:Label ID="Label89" class="emailTemplateLabel" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Legend_AddlEmails %>"></asp:Label>
                        &nbsp;
                        <asp:Label ID="lblprintdistributionlist" class="emailTemplateLabel" runat="server" Font-Italic="True" ></asp:Label>
                        <br />

                       

                    </div>
                </div>

                
            </asp:Panel>
        </div>                  
        <div class="col-sm-8">
            <asp:UpdatePanel ID="upEmailTemplateSelect" UpdateMode="Conditional" runat="server">
                <ContentTemplate>
                    <div class="hide">
                        <asp:Button ID="btnUpdateTemplateList" OnClick="btnUpdateTemplateList_Click" runat="server" />
                    </div>
                    <asp:DropDownList ID="ddlEmailTemplates" CssClass="form-control" AutoPostBack="True" AppendDataBoundItems="true" CausesValidation="False" OnSelectedIndexChanged="ddlEmailTemplates_SelectedIndexChanged" runat="server">
                    </asp:DropDownList>
                </ContentTemplate>
            </asp:UpdatePanel>

            <br />

            <asp:UpdatePanel ID="upEmailTemplateDetails" UpdateMode="Conditional" runat="server">
                <ContentTemplate>
                    <div>
                        <asp:Panel ID="Panel1" runat="server" DefaultButton="btnSaveTemplate">
                        
                        <asp:Label CssClass="lblDisplayTemplateColumns" ID="lblEmailTemplateName" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Name %>"></asp:Label>
                        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ErrorMessage="Required" ValidationGroup="validateEmailTemplate" Display="Dynamic" ControlToValidate="txtEmailTemplateName"></asp:RequiredFieldValidator>                        
                        <br />
                        
                        <asp:TextBox ID="txtEmailTemplateName" runat="server" CssClass="form-control" ValidationGroup="validateEmailTemplate"></asp:TextBox>
                        
                        <br />

                        <asp:Label CssClass="lblDisplayTemplateColumns" ID="lblEmailTemplateTitle" runat="server" Text="<%$ Resources:SMResources, SubjectText %>"></asp:Label>
                        
                        <br />
                        
                        <asp:TextBox ID="txtEmailTemplateTitle" runat="server" CssClass="form-control" ValidationGroup="validateEmailTemplate"></asp:TextBox>
                        
                        <br />
                        
                        <asp:Label CssClass="lblDisplayTemplateColumns" ID="lblEmailTemplateMessage" runat="server" Text="<%$ Resources:SMResources, MessagePlainText %>"  ></asp:Label>
                        <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ErrorMessage="Required" ValidationGroup="validateEmailTemplate" Display="Dynamic" ControlToValidate="txtEmailTemplateMessage"></asp:RequiredFieldValidator>
                        
                        <br />
                                                    
                        <asp:TextBox ID="txtEmailTemplateMessage" runat="server" Width="100%" Height="160px" TextMode="MultiLine" ValidationGroup="validateEmailTemplate"></asp:TextBox>
                        
                        <br />
                        <br />

                        <asp:Label CssClass="lblDisplayTemplateColumns" runat="server" Text="<%$ Resources:SMResources, MessageHtmlText %>"></asp:Label>
                        
                        <br />

                        <asp:UpdatePanel UpdateMode="Conditional" runat="server">
                            <ContentTemplate>
                            
                                <div class="editor">
                                    <asp:TextBox ID="txtEmailTemplateHTMLMessage" CausesValidation="false" name="txtEmailTemplateHTMLMessage" Style='max-height:200px;' runat="server" Width="100%" Height="320px" TextMode="MultiLine"></asp:TextBox>
                                    <asp:HiddenField ID="hdnEmailTemplateHTMLMessage" runat="server" />
                                </div>

                            </ContentTemplate>
                        </asp:UpdatePanel>

                        <br />
                        <br />
                        
                        <asp:CheckBox ID="cbIncludeTicketLink" CssClass="cbInclude" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_IncludeTicketLink %>" />
                        
                        <br />
                        <br />
                        
                        <asp:Button ID="btnSaveTemplate" runat="server" CssClass="btn btn-default" CausesValidation="True" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Save %>" OnClick="btnSaveTemplate_Click" ValidationGroup="validateEmailTemplate" />
                        <asp:Button ID="btnDeleteTemplate" CssClass="btn btn-danger" CausesValidation="False" OnClick="btnDeleteTemplate_Click" runat="server" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_Delete %>" Visible="False" />
                        </asp:Panel>
                    </div>

                    <ajaxToolkit:ModalPopupExtender ID="modal_Popup_EmailTemplateExists" RepositionMode="RepositionOnWindowResize" BackgroundCssClass="modalPopupBackground" Enabled="True" TargetControlID="hdnBtnEmailTemplateExists" runat="server" DropShadow="True" CancelControlID="btnCannotCreateEmailTemplateOk" PopupControlID="PanelCannotCreateEmailTemplate">
                    </ajaxToolkit:ModalPopupExtender>
                    <asp:Panel ID="PanelCannotCreateEmailTemplate" runat="server" CssClass="modalPopup" Style="display: none; padding: 5px;">
                        <asp:Button ID="hdnBtnEmailTemplateExists" runat="server" Style="display: none;" />
                        <asp:Label ID="Label28" runat="server" Font-Bold="True" ForeColor="Red" Text="<%$ Resources:SMResources, AdminPageTab_EmailTemplates_TemplateExists %>"></asp:Label>
                        <br />
                        <br />
                        <asp:Button ID="btnCannotCreateEmailTemplateOk" runat="server" CssClass="btn" Text="<%$ Resources:SMResources, BtnLabelOk %>" />
                    </asp:Panel>

                </ContentTemplate>
            </asp:UpdatePanel>
        </div>

    </div>
    </form>
    
    <script type="text/javascript" src="../KnowledgeBase/scripts/jquery.rte.js"></script>
    <script type="text/javascript" src="../KnowledgeBase/scripts/jquery.rte.tb.js"></script>
    <script type="text/javascript" src="../Scripts/pubsub.js"></script>
    <script type="text/javascript">
        function pageLoad() {
            $('#<%= txtEmailTemplateHTMLMessage.ClientID  %>').rte({
                controls_rte: rte_toolbar,
                controls_html: html_toolbar
            });

            if ($('#ddl_templateList option:selected').text().toUpperCase().indexOf('PRINT') > -1) {
                $('#<%= txtEmailTemplateTitle.ClientID  %>').addClass('hide');
                $('#<%= lblEmailTemplateTitle.ClientID  %>').addClass('hide');
                $('#<%= hdnPrintTemplateChecked.ClientID  %>').val('1');
                $('.cbInclude').addClass('hide');
            }

            $('select').on('change', function (e) {
                PubSub.publish("/rte/clear");
                $('#hdnEmailTemplateHTMLMessage').val('');
                if ($('#ddl_templateList option:selected').text().toUpperCase().indexOf('PRINT') > -1) {
                    $('#<%= txtEmailTemplateTitle.ClientID  %>').addClass('hide');
                    $('#<%= lblEmailTemplateTitle.ClientID  %>').addClass('hide');
                    $('#<%= hdnPrintTemplateChecked.ClientID  %>').val('1');
                    $('.cbInclude').addClass('hide');

                }
                else {
                    $('#<%= txtEmailTemplateTitle.ClientID  %>').removeClass('hide');
                    $('#<%= lblEmailTemplateTitle.ClientID  %>').removeClass('hide');
                    $('#<%= hdnPrintTemplateChecked.ClientID  %>').val('');
                    $('.cbInclude').removeClass('hide');

                }
                $('#<%= btnUpdateTemplateList.ClientID  %>').click();
            });
           


            

            $('#<%= btnSaveTemplate.ClientID  %>').off();
            $('#<%= btnSaveTemplate.ClientID  %>').on('click', function (e) {
                var msg = document.getElementById('<%= txtEmailTemplateHTMLMessage.ClientID  %>').contentWindow.document.body.innerHTML;
                $('#<%= hdnEmailTemplateHTMLMessage.ClientID  %>').val(msg);
            });
        }
        
    </script>

</body>
</html>
