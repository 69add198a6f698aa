<%@ Page Language="C#" MasterPageFile="helpdesk.master" AutoEventWireup="true" EnableEventValidation="false" CodeFile="~/administration/helpdesk.aspx.cs" Inherits="Administration_helpdesk" Title="Untitled Page" ValidateRequest="false" %>
                          
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <form id="Form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />

        <asp:Literal EnableViewState="False" id="literalPageSubTitle" Runat="server" Text='<%$Resources:SMResources, Page_SubTitle_Helpdesk %>' />

        <asp:Label ID="lblMaxAttachments" runat="Server" Visible="true" CssClass="hide" />

        <asp:UpdatePanel ID="UpdatePanel2" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
            </ContentTemplate>
        </asp:UpdatePanel>

        <asp:Label ID="lblMaxFileSize" runat="Server" Visible="true" CssClass="hide" />

        <asp:UpdatePanel ID="UpdatePanel3" runat="server">
            <ContentTemplate>
            </ContentTemplate>
        </asp:UpdatePanel>

        <asp:Label ID="lblReassignTix1" runat="Server" Text="<%$ Resources:SMResources,Admin_Help_ReassignTix1 %>" />
        <asp:DropDownList ID="ddlReassignTicketsFromUser" runat="server"/>
        <asp:Label ID="lblReassignTix2" runat="Server" Text="<%$ Resources:SMResources,Admin_Help_ReassignTix2 %>" />
        <asp:DropDownList ID="ddlReassignTicketsToUser" runat="server" />

        <asp:UpdatePanel ID="upTicketReassign" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Button ID="btnApplyTicketReassign" runat="server" Text='<%$Resources:SMResources,Button_Submit%>' OnClick="btnApplyTicketReassign_OnClick" />
            </ContentTemplate>
            <Triggers>
                <asp:AsyncPostBackTrigger ControlID="btnApplyTicketReassign" EventName="Click" />
            </Triggers>
        </asp:UpdatePanel>  

        <br />

        <asp:GridView ID="grdCustomControls" AutoGenerateColumns="False" Visible="true" runat="server" CellPadding="4" ForeColor="#333333" GridLines="None">           
        </asp:GridView>

        <br />
                                                                                                       
        <asp:Button ID="btnSaveCustomFieldAssignment" runat="server" OnCommand="btnSaveCustomFieldAssignment_OnCommand" Text="Save" CssClass="hide" />

        <asp:Panel ID="panelTicketParentChild" CssClass="hide" runat="server">

        </asp:Panel>
        
        <asp:Panel ID="panelTicketTemplates" runat="server">
                    
            <br />

            <asp:Label ID="lblTicketTemplateDefinition" runat="server" Text="<%$ Resources:SMResources,Admin_TixTemplates_TemplateDef%>" />
                                                                                                                        
            <br />
            <br />

            <asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
                <ContentTemplate>

                </ContentTemplate>
            </asp:UpdatePanel>

            <div class="col-md-4">

                <asp:UpdatePanel ID="upTicketTemplates" runat="server" UpdateMode="Conditional">
                    <ContentTemplate>

                    </ContentTemplate>
                </asp:UpdatePanel>

            </div>
            <div class="col-md-8">

                <asp:HiddenField ID="HiddenField1" runat="server" />
                <asp:Panel ID="panelCreateTicketTemplate" CssClass="hide" runat="server">
                    <asp:UpdatePanel ID="upCreateTicketTemplate" runat="server" UpdateMode="Conditional">
                        <ContentTemplate>

                        </ContentTemplate>
                    </asp:UpdatePanel>

                    <asp:UpdatePanel ID="upTicketTemplateChildren" runat="server" UpdateMode="Conditional">
                        <ContentTemplate>
                        </ContentTemplate>
                    </asp:UpdatePanel>
            
                    <asp:Label ID="lblChildTemplateWarning1" ForeColor="Red" CssClass="hide" Runat="server" Text='<%$Resources:SMResources,Admin_TixAndEvts_Warning1%>' ></asp:Label>
                    <asp:Label ID="lblChildTemplateWarning2" ForeColor="Red" CssClass="hide" Runat="server" Text='<%$Resources:SMResources,Admin_TixAndEvts_Warning2%>' ></asp:Label>
                    <asp:Label ID="lblChildTemplateWarning3" ForeColor="Red" CssClass="hide" Runat="server" Text='<%$Resources:SMResources,Admin_TixAndEvts_Warning3%>' ></asp:Label>
        

                    <div class="col-sm-12">
                        <asp:UpdatePanel ID="UpdatePanel5" runat="server" UpdateMode="Conditional">
                            <ContentTemplate>
            
                                <br />
                                <br />
                                <br />

                                <asp:Button CssClass="btn btn-default" id="btnTemplateSave" runat="server" Text='<%$Resources:SMResources,Admin_TixAndEvts_SaveTemplate%>' onclick="btnTemplateSave_OnClick" OnClientClick="return saveTicketTemplate()" />

                                <br />
                                <br />

                            </ContentTemplate>
                        </asp:UpdatePanel> 
                    </div> 
                </asp:Panel>
            </div>
                    
        </asp:Panel>
        
        <!-- Changes Saved Modal PopUp Form--> 
        
        <asp:UpdatePanel ID="UpdatePanel4" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Button ID="hdnBtn5" runat="server" style="display:none;" />
                <asp:ModalPopupExtender 
                    ID="mpeChangesSaved" 
                    RepositionMode="RepositionOnWindowResize" 
                    BackgroundCssClass="modalPopupBackground" 
                    Enabled="True" 
                    TargetControlID="hdnBtn5" 
                    DropShadow="True" 
                    CancelControlID="btnChangedSavedOK" 
                    PopupControlID="PanelChangesSaved"
                    runat="server">
                </asp:ModalPopupExtender>
            </ContentTemplate>
            <Triggers>
                <asp:AsyncPostBackTrigger ControlID="btnApplyTicketReassign" EventName="Click" />
            </Triggers>
        </asp:UpdatePanel>  
        
        <asp:Panel ID="PanelChangesSaved" runat="server" CssClass="modalPopup"
            style="display: none; padding:5px;" HorizontalAlign="Center">
        
        <asp:Label Font-Bold="true" ID="Label31" runat="server" Text='<%$ Resources:SMResources,ManageSitesChangesSaved %>'></asp:Label>
                    
        <br />

        <br />
                    
        <asp:Button ID="btnChangedSavedOK" CausesValidation="false" CssClass="btn btn-default" Text='<%$ Resources:SMResources,BtnLabelOk %>' runat="server" />
    </asp:Panel>
          
        <asp:Button ID="hdnBtnWarning" runat="server" style="display:none;" />
        <asp:ModalPopupExtender ID="mpeEventExists" 
            RepositionMode="RepositionOnWindowResize" 
            BackgroundCssClass="modalPopupBackground" 
            Enabled="True" 
            TargetControlID="hdnBtnWarning" 
            DropShadow="False" 
            PopupControlID="Panel2"
            OkControlID="btnTemplateWarningOK"
            runat="server">
        </asp:ModalPopupExtender>
        
        <asp:Panel ID="Panel2" runat="server" CssClass="modalPopup"
            Style="display: none; padding: 5px;">
        <asp:Label ID="Label111" runat="server" Text='<%$ Resources:SMResources,Admin_TixAndEvts_Warning3 %>' Font-Bold="true" ></asp:Label>
        
        <br />
        
        <br />
        
        <asp:Button ID="btnTemplateWarningOK" CssClass="btn btn-default" Text='<%$ Resources:SMResources,BtnLabelOk %>' runat="server"  />
    </asp:Panel>  


        <!-- Checklist Exists Warning Modal PopUp Form-->  
          
        <asp:Button ID="hdnBtnChecklistWarning" runat="server" style="display:none;" />
        <asp:ModalPopupExtender ID="mpeEventChecklistExists" 
            RepositionMode="RepositionOnWindowResize" 
            BackgroundCssClass="modalPopupBackground" 
            Enabled="True" 
            TargetControlID="hdnBtnChecklistWarning" 
            DropShadow="False" 
            PopupControlID="Panel4"
            OkControlID="btnChecklistWarningOK"
            runat="server">
        </asp:ModalPopupExtender>
        
        <asp:Panel ID="Panel4" runat="server" CssClass="modalPopup"
            Style="display: none; padding: 5px;">
        <asp:Label ID="Label112" runat="server" Text='A checklist has already been created for this event.*' Font-Bold="true" ></asp:Label>
        
        <br />
        
        <br />

        <asp:Button ID="btnChecklistWarningOK" CssClass="btn btn-default" Text='<%$ Resources:SMResources,BtnLabelOk %>' runat="server"  />
    </asp:Panel>  

    </form>   
</asp:Content>

<asp:Content ID="Content4" ContentPlaceHolderID="ContentPlaceHolder3" Runat="Server">

</asp:Content>
