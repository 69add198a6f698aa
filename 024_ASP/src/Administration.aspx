<%@ Page EnableEventValidation="false" ValidateRequest="false" Theme="Skin1"  Title="" Language="C#" MasterPageFile="~/TemplateNH.master" AutoEventWireup="true" EnableSessionState="True" Inherits="Administration" Culture="auto" UICulture="auto" Codebehind="Administration.aspx.cs" %>

<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>

<asp:Content ID="WCAdmin" ContentPlaceHolderID="MainContent" runat="Server">

    <script type="text/javascript">
        window.history.forward(1);

        function ValidateTemplate() {
            var retValue = false;
            var selectedItemValue;

            if (document.getElementById('<%=cbTemplateLocation.ClientID %>').checked == false
                && document.getElementById('<%=cbTemplateFunction.ClientID %>').checked == false
                && document.getElementById('<%=cbTemplateOS.ClientID %>').checked == false) {
                return retValue;
            }
            
            if (document.getElementById('<%=cbTemplateLocation.ClientID %>').checked == true
                && document.getElementById('<%=rdoLocIs.ClientID %>').checked == true) {
                document.getElementById('<%=hdnTemplateLocationType.ClientID %>').value = 'is';
                selectedItemValue = document.getElementById('<%=ddlTemplateLocation.ClientID %>').value;
                document.getElementById('<%=hdnTemplateLocation.ClientID %>').value = selectedItemValue;
            }

            if (document.getElementById('<%=cbTemplateLocation.ClientID %>').checked == true
                && document.getElementById('<%=rdoLocContains.ClientID %>').checked == true) {
                document.getElementById('<%=hdnTemplateLocationType.ClientID %>').value = 'contains';
                selectedItemValue = document.getElementById('<%=txtTemplateLocation.ClientID %>').value;
                document.getElementById('<%=hdnTemplateLocation.ClientID %>').value = selectedItemValue;
            }

            if (document.getElementById('<%=cbTemplateFunction.ClientID %>').checked == true
                && document.getElementById('<%=rdoFuncIs.ClientID %>').checked == true) {
                document.getElementById('<%=hdnTemplateFunctionType.ClientID %>').value = 'is';
                selectedItemValue = document.getElementById('<%=ddlTemplateFunction.ClientID %>').value;
                document.getElementById('<%=hdnTemplateFunction.ClientID %>').value = selectedItemValue;
            }

            if (document.getElementById('<%=cbTemplateFunction.ClientID %>').checked == true
                && document.getElementById('<%=rdoFuncContains.ClientID %>').checked == true) {
                document.getElementById('<%=hdnTemplateFunctionType.ClientID %>').value = 'contains';
                selectedItemValue = document.getElementById('<%=txtTemplateFunction.ClientID %>').value;
                document.getElementById('<%=hdnTemplateFunction.ClientID %>').value = selectedItemValue;
            }

            if (document.getElementById('<%=cbTemplateOS.ClientID %>').checked == true
                && document.getElementById('<%=rdoOSIs.ClientID %>').checked == true) {
                document.getElementById('<%=hdnTemplateOSType.ClientID %>').value = 'is';
                selectedItemValue = document.getElementById('<%=ddlTemplateOS.ClientID %>').value;
                document.getElementById('<%=hdnTemplateOS.ClientID %>').value = selectedItemValue;
            }

            if (document.getElementById('<%=cbTemplateOS.ClientID %>').checked == true
                && document.getElementById('<%=rdoOSContains.ClientID %>').checked == true) {
                document.getElementById('<%=hdnTemplateOSType.ClientID %>').value = 'contains';
                selectedItemValue = document.getElementById('<%=txtTemplateOS.ClientID %>').value;
                document.getElementById('<%=hdnTemplateOS.ClientID %>').value = selectedItemValue;
            }
            
            // (Optionally) display the popup box
            if (document.getElementById('<%=cbTemplateLocation.ClientID %>').checked == true
                || document.getElementById('<%=cbTemplateFunction.ClientID %>').checked == true
                || document.getElementById('<%=cbTemplateOS.ClientID %>').checked == true) {
                var apps = document.getElementById('<%= this.hdnAppIDs.ClientID %>');
                apps.value = "";
                showTemplatePopup();
            }

            retValue = true;
            return retValue;
        }

        function enableTemplateTextboxes() {
            var radioButtonLocationIs = document.getElementById('<%=rdoLocIs.ClientID %>').checked;
            var radioButtonLocationContains = document.getElementById('<%=rdoLocContains.ClientID %>').checked;
            document.getElementById('<%=ddlTemplateLocation.ClientID %>').disabled = !document.getElementById('<%=cbTemplateLocation.ClientID %>').checked || radioButtonLocationContains;
            ddlTemplateLocation.disabled = (document.getElementById('<%=cbTemplateLocation.ClientID %>').checked == false || radioButtonLocationContains == true ) ? true : false;
            txtTemplateLocation.disabled = (document.getElementById('<%=cbTemplateLocation.ClientID %>').checked == false || radioButtonLocationIs == true) ? true : false;
            rdoLocIs.disabled = (document.getElementById('<%=cbTemplateLocation.ClientID %>').checked == false) ? true : false;
            rdoLocContains.disabled = (document.getElementById('<%=cbTemplateLocation.ClientID %>').checked == false) ? true : false;

            var radioButtonFunctionIs = document.getElementById('<%=rdoFuncIs.ClientID %>').checked;
            var radioButtonFunctionContains = document.getElementById('<%=rdoFuncContains.ClientID %>').checked;
            document.getElementById('<%=ddlTemplateFunction.ClientID %>').disabled = !document.getElementById('<%=cbTemplateFunction.ClientID %>').checked || radioButtonFunctionContains;
            ddlTemplateFunction.disabled = (document.getElementById('<%=cbTemplateFunction.ClientID %>').checked == false || radioButtonFunctionContains == true) ? true : false;
            txtTemplateFunction.disabled = (document.getElementById('<%=cbTemplateFunction.ClientID %>').checked == false || radioButtonFunctionIs == true) ? true : false;
            rdoFuncIs.disabled = (document.getElementById('<%=cbTemplateFunction.ClientID %>').checked == false) ? true : false;
            rdoFuncContains.disabled = (document.getElementById('<%=cbTemplateFunction.ClientID %>').checked == false) ? true : false;

            var radioButtonOSIs = document.getElementById('<%=rdoOSIs.ClientID %>').checked;
            var radioButtonOSContains = document.getElementById('<%=rdoOSContains.ClientID %>').checked;
            document.getElementById('<%=ddlTemplateOS.ClientID %>').disabled = !document.getElementById('<%=cbTemplateOS.ClientID %>').checked || radioButtonOSContains;
            ddlTemplateOS.disabled = (document.getElementById('<%=cbTemplateOS.ClientID %>').checked == false || radioButtonOSContains == true) ? true : false;
            txtTemplateOS.disabled = (document.getElementById('<%=cbTemplateOS.ClientID %>').checked == false || radioButtonOSIs == true) ? true : false;
            rdoOSIs.disabled = (document.getElementById('<%=cbTemplateOS.ClientID %>').checked == false) ? true : false;
            rdoOSContains.disabled = (document.getElementById('<%=cbTemplateOS.ClientID %>').checked == false) ? true : false;

            document.getElementById('AtLeastOneItem').style.display = (document.getElementById('<%=cbTemplateLocation.ClientID %>').checked == true ||
                                                                            document.getElementById('<%=cbTemplateFunction.ClientID %>').checked == true ||
                                                                            document.getElementById('<%=cbTemplateOS.ClientID %>').checked == true)
                                                                            ? 'none' : 'inline-block';

            if ((document.getElementById('<%=cbTemplateLocation.ClientID %>').checked == true ||
                                                                            document.getElementById('<%=cbTemplateFunction.ClientID %>').checked == true ||
                                                                            document.getElementById('<%=cbTemplateOS.ClientID %>').checked == true) && event != undefined) {
                showTemplatePopup();
            }
        }

     function removeTemplateFilters()
     {             
        document.getElementById('<%=cbTemplateLocation.ClientID %>').checked = false;
        document.getElementById('<%=cbTemplateFunction.ClientID %>').checked  = false;
        document.getElementById('<%=cbTemplateOS.ClientID %>').checked  = false;
        
        document.getElementById('<%=rdoLocIs.ClientID %>').checked =  true;
        document.getElementById('<%=rdoLocContains.ClientID %>').checked = false;
        document.getElementById('<%=ddlTemplateLocation.ClientID %>').disabled = false;
        document.getElementById('<%=txtTemplateLocation.ClientID %>').disabled = true;
        document.getElementById('<%=rdoLocIs.ClientID %>').disabled = true;
        document.getElementById('<%=rdoLocContains.ClientID %>').disabled = true;
        
        document.getElementById('<%=rdoFuncIs.ClientID %>').checked =  true;
        document.getElementById('<%=rdoFuncContains.ClientID %>').checked = false;
        document.getElementById('<%=ddlTemplateFunction.ClientID %>').disabled = false;
        document.getElementById('<%=txtTemplateFunction.ClientID %>').disabled = true;
        document.getElementById('<%=rdoFuncIs.ClientID %>').disabled = true;
        document.getElementById('<%=rdoFuncContains.ClientID %>').disabled = true;
        
        document.getElementById('<%=rdoOSIs.ClientID %>').checked =  true;
        document.getElementById('<%=rdoOSContains.ClientID %>').checked = false;
        document.getElementById('<%=ddlTemplateOS.ClientID %>').disabled = false;
        document.getElementById('<%=txtTemplateOS.ClientID %>').disabled = true;
        document.getElementById('<%=rdoOSIs.ClientID %>').disabled = true;
        document.getElementById('<%=rdoOSContains.ClientID %>').disabled = true;
        
        document.getElementById('AtLeastOneItem').style.display = 'inline-block';
     }

    </script>

    <div class="WhitePageContainer">
        <div>
            <br />
            <div class="PageDivheadbck">
                <h2 class="HeaderText">
                    <asp:Literal ID="litAdminGridOrCsvHeader" runat="server" Text="<%$ Resources:SMResources, Admin_GridOrCsvHeader %>"></asp:Literal></h2>
            </div>
            <div class="clear">
            </div>
        </div>
        <div class="PageDivmenubar">
            <div class="breadcrumb clear">

            </div>
            <div class="clear">
            </div>
        </div>
        <div class="clear">
        </div>
        <div class="PageDivpagebdy">
            <p>
                <asp:CustomValidator ID="AtleastOneTemplateSelectedValidator" runat="server" ClientValidationFunction="ValidateTemplate" ValidationGroup="SelectedTemplate" Display="Dynamic" ForeColor="#FF0000" OnServerValidate="AtleastOneTemplateSelectedValidator_OnServerValidate" />
            </p>
            <br />
            <div>
                <table>
                    <tr>
                        <td style=" padding-right:5px;"><span class="LightText">
                            <asp:Label ID="Label12" runat="server" Text="<%$ Resources:SMResources, Admin_SelectTemplate %>"></asp:Label></span><br />
                           
                            <table id="OptionsFilter1" cellpadding="2" cellspacing="0" border="0" style="border-collapse:collapse;">
                                <tr>
                                    <td style="text-align: center;">
                                        <asp:CheckBox ID="cbTemplateLocation" runat="server" />
                                    </td>
                                    <td style="text-align:left;">
                                        <asp:RadioButton ID="rdoLocIs" runat="server" GroupName="rdoLoc" onclick="enableTemplateTextboxes()" Text="<%$ Resources:SMResources, Admin_Compliance_LocationIs %>" />
                                    </td>
                                    <td style="text-align:left;" colspan="2">
                                        <asp:DropDownList ID="ddlTemplateLocation" runat="server" Width="100%" DataSourceID="SqlDS_TemplateLocations" DataTextField="Location" DataValueField="Location" OnDataBound="ddlTemplateLocation_OnDataBound"></asp:DropDownList>
                                        <asp:SqlDataSource ID="SqlDS_TemplateLocations" runat="server" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>" SelectCommand="SELECT DISTINCT [Location] FROM ManagedSystems ORDER BY [Location]"></asp:SqlDataSource>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                    </td>
                                    <td style="text-align:left;">
                                        <asp:RadioButton ID="rdoLocContains" runat="server" GroupName="rdoLoc" onclick="enableTemplateTextboxes()" Text="<%$ Resources:SMResources, Admin_Compliance_LocationContains %>" />
                                    </td>
                                    <td colspan="2" style="text-align:left;">
                                        <asp:TextBox ID="txtTemplateLocation" runat="server" MaxLength="100" onblur="trimTxtInput(this)"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="text-align:left;">
                                        <asp:CheckBox ID="cbTemplateFunction" runat="server" onclick="enableTemplateTextboxes()"/>
                                    </td>
                                    <td style="text-align:left;">
                                        <asp:RadioButton ID="rdoFuncIs" runat="server" GroupName="rdoFunc" onclick="enableTemplateTextboxes()" Text="<%$ Resources:SMResources, Admin_Compliance_FunctionIs %>" />
                                    </td>
                                    <td style="text-align:left;" colspan="2">
                                        <asp:DropDownList ID="ddlTemplateFunction" runat="server" Width="100%" DataSourceID="SqlDS_TemplateFunctions" DataTextField="SysFunction" DataValueField="SysFunction"></asp:DropDownList>
                                        <asp:SqlDataSource ID="SqlDS_TemplateFunctions" runat="server" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>" SelectCommand="SELECT DISTINCT [SysFunction] FROM ManagedSystems ORDER BY [SysFunction]"></asp:SqlDataSource>
                                    </td>
                                </tr>
                                <tr>
                                    <td>

                                    </td>
                                    <td style="text-align:left;">
                                        <asp:RadioButton ID="rdoFuncContains" runat="server" GroupName="rdoFunc" Text="<%$ Resources:SMResources, Admin_Compliance_FunctionContains %>" onclick="enableTemplateTextboxes()" />
                                    </td>
                                    <td style="text-align:left;" colspan="2">
                                        <asp:TextBox ID="txtTemplateFunction" runat="server" MaxLength="100" onblur="trimTxtInput(this)"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td style="text-align:left;">
                                        <asp:CheckBox ID="cbTemplateOS" runat="server" onclick="enableTemplateTextboxes()"/>
                                    </td>
                                    <td style="text-align:left;">
                                        <asp:RadioButton ID="rdoOSIs" runat="server" GroupName="rdoOS" Text="<%$ Resources:SMResources, Admin_Compliance_OSIs %>" onclick="enableTemplateTextboxes()"  />
                                    </td>
                                    <td colspan="2" style="text-align:left;">
                                        <asp:DropDownList ID="ddlTemplateOS" runat="server" Width="100%" DataSourceID="SqlDS_TemplateOS" DataTextField="OperatingSystem" DataValueField="OperatingSystem"></asp:DropDownList>
                                        <asp:SqlDataSource ID="SqlDS_TemplateOS" runat="server" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>" SelectCommand="SELECT DISTINCT [OperatingSystem] FROM ManagedSystems ORDER BY [OperatingSystem]"></asp:SqlDataSource>
                                    </td>
                                </tr>
                                <tr>
                                    <td>

                                    </td>
                                    <td style="text-align:left;">
                                        <asp:RadioButton ID="rdoOSContains" runat="server" GroupName="rdoOS" Text="<%$ Resources:SMResources, Admin_Compliance_OSContains %>" onclick="enableTemplateTextboxes()" />
                                    </td>
                                    <td colspan="2" style="text-align:left;">
                                        <asp:TextBox ID="txtTemplateOS" runat="server" MaxLength="100" onblur="trimTxtInput(this)"></asp:TextBox>
                                    </td>
                                </tr>                      
                            </table>
                            <!-- BEGIN POPUP HIDDEN BUTTON AND PANEL CODE -->
                            <asp:Panel ID="pnlTemplatePopup" Style="display: none; background:url('<%= Page.ResolveUrl("~") %>/Images/popupBg.png') no-repeat;" runat="server">
                                <asp:Label runat="server" Font-Bold="True" Text="<%$ Resources:SMResources, Admin_Compliance_HavingApps %>"></asp:Label>
                                <asp:UpdatePanel runat="server" UpdateMode="Always">
                                    <ContentTemplate>
                                        <asp:GridView ID="GvAppsTemplatePopup" runat="server" BorderWidth="0px" AutoGenerateColumns="False" DataKeyNames="App_ID"
                                            DataSourceID="SqlDS_ValuedAppsAll2" AllowPaging="True" 
                                            PageSize="10" Width="397px" EmptyDataText="<%$ Resources:SMResources, Admin_Apps_NoAppsEntered %>" OnPreRender="GvAppsTemplatePopup_PreRender">
                                            <Columns>
                                                <asp:TemplateField>
                                                     <ItemTemplate>
                                                        <asp:CheckBox ID="chbxRunningApp" runat="server" OnCheckedChanged="chbxRunningApp_CheckedChanged" />
                                                        <asp:HiddenField ID="hdnAppID" runat="server" Value='<%# Eval("App_ID") %>' />
                                                     </ItemTemplate>
                                                </asp:TemplateField>
                                                <asp:BoundField DataField="Name" HeaderText="<%$ Resources:SMResources, Admin_Apps_NameHeader %>" SortExpression="Name" />
                                                <asp:BoundField DataField="Version" HeaderText="<%$ Resources:SMResources, Admin_Apps_VersionHeader %>" SortExpression="Version" />
                                                <asp:BoundField DataField="Vendor" HeaderText="<%$ Resources:SMResources, Admin_Apps_VendorHeader %>" SortExpression="Vendor" />
                                            </Columns>
                                        </asp:GridView>
                                        
                                        <asp:SqlDataSource ID="SqlDS_ValuedAppsAll2" runat="server" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>"
                                            SelectCommand="SELECT [App_ID], [Name], [Vendor], [Version] FROM [ValuedApplications] ORDER BY [Name]"></asp:SqlDataSource>
                                    </ContentTemplate>
                                </asp:UpdatePanel>
                                <asp:Button ID="btnTemplateApply" runat="server" CssClass="btn" Text="<%$ Resources:SMResources, BtnLabelOK %>" OnClick="btnTemplateApply_Click"/>
                                <asp:Button ID="btnTemplateCancel" runat="server" CssClass="btn" Text="<%$ Resources:SMResources, BtnLabelCancel %>" />
                                <asp:Button ID="btnTemplateRemove" runat="server" CssClass="btn" Text="<%$ Resources:SMResources, Admin_Compliance_BtnRemoveTemplate %>" OnClick="btnTemplateRemove_Click" />
                            </asp:Panel>
                            <ajaxToolkit:ModalPopupExtender ID="TemplatePopupExtender" CancelControlID="btnTemplateCancel"
                                OkControlID="btnTemplateApply" TargetControlID="btnTemplateApply" PopupControlID="pnlTemplatePopup"
                                BackgroundCssClass="modalBackground" runat="server">
                            </ajaxToolkit:ModalPopupExtender>

                            <script type="text/javascript">
                                function showTemplatePopup() {
                                    showControlDropShadow('<%= pnlTemplatePopup.ClientID %>');
                                    document.getElementById('<%= btnTemplateApply.ClientID %>').click();
                                }
                            </script>

                            <!-- END POPUP HIDDEN BUTTON AND PANEL CODE -->
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align:left">
                            <span class="LightText">
                                <asp:Label ID="Label13" runat="server" Text="<%$ Resources:SMResources, Admin_AddedTemplateHeader %>"></asp:Label></span><br />
                                <span class="ValidationError" id="AtLeastOneItem" style="display: none;">
                                    <asp:Label ID="Label14" runat="server" Text="<%$ Resources:SMResources, Admin_Compliance_TemplateHaveOne %>"></asp:Label></span>
                        </td>
                    </tr>
                </table>
                <br />
                <h4>
                    <asp:Label ID="Label4" runat="server" Text="<%$ Resources:SMResources, Admin_Portal_FileAttachment %>"></asp:Label></h4>
                <p>
                    <asp:Label ID="Label5" runat="server" Text="<%$ Resources:SMResources, Admin_Compliance_BrowseForCsv %>"></asp:Label>
                </p>
                <p>
                    <asp:Label ID="Label6" runat="server" Text="<%$ Resources:SMResources, Admin_Compliance_HeadersMustMatch %>"></asp:Label>
                </p>
                <br />
                <table>
                    <tr>
                        <td>
                            <asp:FileUpload ID="ImageFileUpload" runat="server" />
                        </td>
                        <td colspan="4">
                            <asp:Label ID="lblErrorFilename" runat="server" CssClass="Text"></asp:Label>
                        </td>                    
                    </tr>
                    <tr>
                        <td style="width: 10px; height: 60px;">
                            <asp:Button ID="btnImportCsv" OnClick="btnImportCsv_Click" runat="server" Text="<%$ Resources:SMResources, Btn_ImportCsv %>" CssClass="btn" />
                        </td>
                        <td style="width: 10px; height: 60px;">
                            <asp:Button ID="btnExport" runat="server" Text="<%$ Resources:SMResources, Btn_Export %>" OnClick="btnExport_Click"
                                CssClass="btn" />                            
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="lblErrorDuplicate" runat="server" CssClass="Text"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="width:10px; height:10px;">                            
                        </td>
                    </tr>                    
                    <tr>
                        <td colspan="6">
                            <asp:Label ID="lblErrorWriteCsv" runat="server" Visible="False" CssClass="TextErrorValid"></asp:Label>
                            <asp:Label runat="server" ID="lblGoodCsv" CssClass="TextBlue" Visible="false"></asp:Label>
                        </td>
                    </tr>
                </table>
            </div>
        </div>
        <div class="clear">
        </div>
    </div>
</asp:Content>
