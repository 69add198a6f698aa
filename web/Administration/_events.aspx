<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_events" %>

<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title></title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
<form runat="server" id="Form1">

    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>

    <div role="tabpanel">
        <ul class="nav nav-tabs" role="tablist">
            <li role="presentation" class="active"><a href="#event" aria-controls="event" role="tab" data-toggle="tab">Events</a></li>
                        <li role="presentation"><a href="#classifications" aria-controls="classifications" role="tab" data-toggle="tab">Classifications</a></li>

        </ul>
        <div class="tab-content">
            <div role="tabpanel" class="tab-pane active" id="event">

    <asp:Panel ID="Panel1" DefaultButton="btnSaveEvent" runat="server">

                <table class="table" style="width:100%;min-width:500px;border-collapse:collapse;">
                                <tr>
                                    <th colspan="5"><asp:Label ID="Label1" runat="server" Text="Classification"></asp:Label></th>
                                    <th colspan="3"><asp:Label ID="Label2" runat="server" Text="<%$ Resources:SMResources, EventTemplateDescriptionText %>" /></th>
                                </tr>
                                <tr>
                                    <th style="width:12.5%;"><asp:Label ID="Label3" runat="server" Text="<%$ Resources:SMResources, DashboardEventSummaryEvCatHeader %>" /></th>
                                    <th style="width:12.5%;"><asp:Label ID="Label4" runat="server" Text="<%$ Resources:SMResources, EventAreaText %>" /></th>
                                    <th style="width:12.5%;"><asp:Label ID="Label5" runat="server" Text="<%$ Resources:SMResources, EventDefinitionText %>" /></th>
                                    <th style="width:12.5%;"><asp:Label ID="Label6" runat="server" Text="<%$ Resources:SMResources, ServiceLevelAgreementMinutesText %>" /></th>
                                    <th style="width:6.25%;"><asp:Label ID="Label7" runat="server" Text="<%$ Resources:SMResources, EventPriorityText %>" /></th>
                                    <th style="width:12.5%;"><asp:Label ID="Label8" runat="server" Text="<%$ Resources:SMResources, EventTemplateOpenText %>" /></th>
                                    <th style="width:12.5%;"><asp:Label ID="Label9" runat="server" Text="<%$ Resources:SMResources,EventTemplateUpdateText %>" /></th>
                                    <th style="width:12.5%;"><asp:Label ID="Label10" runat="server" Text="<%$ Resources:SMResources, EventTemplateCloseText %>" /></th>
                                </tr>
                                <tr>
                                    <td>
                                            <asp:UpdatePanel ID="upEventType" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:DropDownList ID="ddlEventType2" runat="server" AppendDataBoundItems="True" AutoPostBack="True"
                                                                  OnDataBound="ddlEventType2_OnDataBound"
                                                                  OnSelectedIndexChanged="ddlEventType2_OnSelectedIndexChanged" Width="100%" CausesValidation="false">
                                                    <asp:ListItem Selected="True" Value="0" Text="<%$ Resources:SMResources, AssetManagementCreateFieldValue %>"></asp:ListItem>
                                                </asp:DropDownList>
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td>
                                            <asp:UpdatePanel ID="upEventArea" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:DropDownList ID="ddlEventArea" runat="server" AppendDataBoundItems="True" AutoPostBack="True"
                                                                  OnSelectedIndexChanged="ddlEventArea_OnSelectedIndexChanged" Width="100%">
                                                    <asp:ListItem Value="0" Text="---------"></asp:ListItem>
                                                </asp:DropDownList>
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td>
                                            <asp:UpdatePanel ID="upEventDefinition" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:DropDownList ID="ddlEventDefinition" runat="server" AppendDataBoundItems="True" AutoPostBack="True"
                                                                  OnSelectedIndexChanged="ddlEventDefinition_OnSelectedIndexChanged" Width="100%">
                                                    <asp:ListItem Value="0" Text="---------"></asp:ListItem>
                                                </asp:DropDownList>
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td>
                                            <asp:UpdatePanel ID="upTimeToResolve" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:TextBox Width="100%" ID="txtTimeToResolve" runat="server" ReadOnly="true" Text="7200"></asp:TextBox></td>
                                                </ContentTemplate>
                                            </asp:UpdatePanel> 
                                        </td>
                                        <td>
                                            <asp:UpdatePanel ID="upEventPriority" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:DropDownList Width="100%" ID="ddlEventPriority" runat="server" AutoPostBack="True"
                                                                  onselectedindexchanged="ddlEventPriority_SelectedIndexChanged">
                                                    <asp:ListItem Value="1" Text="<%$ Resources:SMResources, PriorityLow%>"></asp:ListItem>
                                                    <asp:ListItem Value="5" Text="<%$ Resources:SMResources, PriorityMedium%>"></asp:ListItem>
                                                    <asp:ListItem Value="9" Text="<%$ Resources:SMResources, PriorityHigh%>"></asp:ListItem>
                                                </asp:DropDownList>
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td>
                                            <asp:UpdatePanel ID="upEventOpenTemplate" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:DropDownList Width="100%" ID="ddlEventOpenTemplate" runat="server" AppendDataBoundItems="True"
                                                                  CausesValidation="False">
                                                    <asp:ListItem Value="0" Text="<%$ Resources:SMResources, EventNoneText %>"></asp:ListItem>
                                                </asp:DropDownList>
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td>
                                            <asp:UpdatePanel ID="upEventUpdateTemplate" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:DropDownList Width="100%" ID="ddlEventUpdateTemplate" runat="server"
                                                    AppendDataBoundItems="True" CausesValidation="false">
                                                    <asp:ListItem Value="0" Text="<%$ Resources:SMResources, EventNoneText %>"></asp:ListItem>
                                                </asp:DropDownList>
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td>
                                            <asp:UpdatePanel ID="upEventCloseTemplate" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:DropDownList Width="100%" ID="ddlEventCloseTemplate" runat="server"
                                                    AppendDataBoundItems="True" CausesValidation="false">
                                                    <asp:ListItem Value="0" Text="<%$ Resources:SMResources, EventNoneText %>"></asp:ListItem>
                                                </asp:DropDownList>
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:UpdatePanel ID="upTxtEventType" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:TextBox Width="97%" ID="txtEventType" MaxLength="100" runat="server"></asp:TextBox>
                                                    <asp:HiddenField ID="hdnEventType" runat="server"></asp:HiddenField>
                                                    <asp:RequiredFieldValidator  ID="ValidatorNewEvent" runat="server" ControlToValidate="txtEventType"
                                                    ValidationGroup="ValidationNewEvent" Text="<%$ Resources:SMResources,AdminParameters_RequiredField %>"></asp:RequiredFieldValidator>
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td>
                                            <asp:UpdatePanel ID="upTxtEventArea" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:TextBox Width="97%" MaxLength="200" ID="txtEventArea" runat="server"></asp:TextBox>
                                                    <asp:HiddenField ID="hdnEventArea" runat="server"></asp:HiddenField>
                                                        <asp:CustomValidator ID="CustomValidator1" runat="server" ControlToValidate="txtEventDefinition"
                                                        ClientValidationFunction="ValidateEventArea" ValidationGroup="ValidationNewEvent" ErrorMessage="<%$ Resources:SMResources, AdminParameters_RequiredField %>"></asp:CustomValidator>
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td>
                                            <asp:UpdatePanel ID="upTxtEventDefinition" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:TextBox Width="97%" MaxLength="100" ID="txtEventDefinition" runat="server"></asp:TextBox>
                                                    <asp:HiddenField ID="hdnEventDefinition" runat="server"></asp:HiddenField>
                                                    &nbsp;
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td>
                                            <asp:UpdatePanel ID="upTimeToResolve2" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:TextBox Width="100%" MaxLength="100000" ID="txtTimeToResolve2" runat="server" Text="7200"></asp:TextBox>
                                                    &nbsp;
                                                    <asp:RegularExpressionValidator
                                                        ControlToValidate="txtTimeToResolve2"
                                                        ValidationExpression   = "^[0-9]*$"
                                                        Display="Dynamic" 
                                                        ErrorMessage="Numbers 0-9"
                                                        ForeColor="Red"
                                                        ValidationGroup="ValidationNewEvent"
                                                        Runat="server"/>
                                                    <asp:RangeValidator
                                                        ControlToValidate="txtTimeToResolve2"
                                                        Type="Integer"
                                                        MinimumValue="0"
                                                        MaximumValue="2147483647"
                                                        Display="Dynamic" 
                                                        ErrorMessage="Range: 0 - 2147483647"
                                                        ForeColor="Red"
                                                        ValidationGroup="ValidationNewEvent"
                                                        Runat="server"/>
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td>
                                            <asp:UpdatePanel ID="upEventPriority2" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:TextBox Width="95%" ID="txtEventPriority" runat="server" Enabled="false" Text="<%$ Resources:SMResources, PriorityLow%>"></asp:TextBox>
                                                    &nbsp;
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td>
                                            <asp:UpdatePanel ID="upEventActions" UpdateMode="Conditional" runat="server"><ContentTemplate>
                                                <asp:Button CssClass="btn btn-default" ID="btnSaveEvent" runat="server" Text="<%$ Resources:SMResources, Admin_SelfService_Save %>"
                                                    onclick="btnSaveEvent_OnClick" ValidationGroup="ValidationNewEvent" />
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                        <td></td>
                                    </tr>
                                </table>

                    <asp:UpdatePanel ID="upEventsView" UpdateMode="Conditional" runat="server"><ContentTemplate>
                        <asp:GridView AutoGenerateColumns="False" DataKeyNames="ItemID" BorderWidth="1px" CssClass="table table-striped"
                                      ID="grdEvents" runat="server" 
                                      onrowdatabound="grdEvents_OnRowDataBound" 
                                      onselectedindexchanged="grdEvents_OnSelectedIndexChanged" 
                                      ondatabound="grdEvents_OnDataBound">
                            <Columns>
                                <asp:ButtonField CommandName="Select" DataTextField="Event Name" HeaderText="Event Name" />
                                <asp:BoundField DataField="ItemID" Visible="false" />
                                <asp:BoundField DataField="Area" HeaderText="Area" />
                                <asp:BoundField DataField="Definition" HeaderText="Definition" />
                                <asp:BoundField DataField="Time to Resolve" HeaderText="Time to Resolve" />
                                <asp:BoundField DataField="Priority" HeaderText="Priority" />
                                <asp:BoundField DataField="Open Template" HeaderText="Open Template" />
                                <asp:BoundField DataField="Update Template" HeaderText="Update Template" />
                                <asp:BoundField DataField="Close Template" HeaderText="Close Template" />
                            </Columns>
                        </asp:GridView>
                    </ContentTemplate></asp:UpdatePanel>

                </asp:Panel>
            </div>
            <div role="tabpanel" class="tab-pane" id="classifications">

                <br />

                <asp:UpdatePanel ID="upEventTypeClassification" UpdateMode="Conditional" runat="server">
                    <ContentTemplate>
                    <asp:DropDownList ID="ddlEventTypeClassification" 
                                      OnDataBound="ddlEventTypeClassification_OnDataBound"  runat="server" 
                                      AutoPostBack="True" 
                                      onselectedindexchanged="ddlEventTypeClassification_OnSelectedIndexChanged"
                                      DataSourceID="sqlEventTypes" DataTextField="Event_Name" DataValueField="Event_ID">
                        <asp:ListItem Value="0" Text="<%$ Resources:SMResources, ChooseEventTypeText %>"></asp:ListItem>
                    </asp:DropDownList>
                    <asp:SqlDataSource ID="sqlEventTypes" runat="server" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>"
                                       SelectCommand="AMP_KLoad_Admin_EventConfig" SelectCommandType="StoredProcedure">
                        <SelectParameters><asp:Parameter Name="MaxItemID" DefaultValue="0" /><asp:Parameter Name="Mode" DefaultValue="1" /></SelectParameters>
                    </asp:SqlDataSource>

                    <asp:Label ID="lblSavingEventClassification" runat="server" Text="<%$ Resources:SMResources, Admin_TixAndEvts_Saving %>"
                               style="display:none;Color:Green;font-weight:bold;"></asp:Label>
                    <asp:CustomValidator ID="CustomValidator2" runat="server" ControlToValidate="ddlEventTypeClassification"
                          ClientValidationFunction="ValidateEventClassification" ValidationGroup="ValidateEventClassification"
                          ErrorMessage="<%$ Resources:SMResources, NoEventTypeSelectedText %>"></asp:CustomValidator>
                    
                </ContentTemplate></asp:UpdatePanel>

                               
                <br />

                <asp:UpdatePanel ID="upClassifications" UpdateMode="Conditional" runat="server">
                    <ContentTemplate>
                
                    <div class="wrapper">
                    <div class="col-sm-5">
                        <asp:Label ID="Label11" runat="server" CssClass="lblDisplayColumns" 
                            Text="<%$ Resources:SMResources, AvailableClassificationsText %>"></asp:Label>
                        
                        <br />

                        <asp:UpdatePanel ID="upListAvail" UpdateMode="Conditional" runat="server">
                            <ContentTemplate>
                            <asp:ListBox ID="lstAvailableClassifications" 
                                runat="server" multiple SelectionMode="Single" 
                                CssClass="form-control" DataSourceID="sqlAvailableClassifications" DataTextField="Classification" DataValueField="Classification_ID"></asp:ListBox>
                            <asp:SqlDataSource ID="sqlAvailableClassifications" runat="server" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>"
                                SelectCommand="SELECT Classification_ID, Classification FROM AssetClassification WHERE Classification_ID NOT IN (SELECT classificationid FROM SMEventClassifications WHERE eventID = @eventID) ORDER BY Classification">
                                <SelectParameters><asp:ControlParameter Name="eventID" ControlID="ddlEventTypeClassification" PropertyName="SelectedValue" /></SelectParameters>
                            </asp:SqlDataSource>
                        </ContentTemplate></asp:UpdatePanel>

                    </div>
                    <div class="col-sm-2">
                        
                        <asp:UpdatePanel ID="upAddRemoveButtons" UpdateMode="Conditional" runat="server"><ContentTemplate>

                            <asp:Button CssClass="btn btn-default" ID="btnAddEventClassification" 
                                runat="server" ValidationGroup="ValidateEventClassification" 
                                Text="<%$ Resources:SMResources, MoveRightText %>" 
                                onclick="btnAddEventClassification_OnClick"
                            />
                            
                            <br />

                            <asp:Button CssClass="btn btn-default" ID="btnRemoveEventClassification" 
                                runat="server" ValidationGroup="ValidateEventClassification" 
                                Text="<%$ Resources:SMResources, MoveLeftText %>" 
                                onclick="btnRemoveEventClassification_OnClick"
                            />

                        </ContentTemplate></asp:UpdatePanel>

                    </div>
                    <div class="col-sm-5">
                        <asp:Label ID="Label12" runat="server" CssClass="lblDisplayColumns" 
                            Text="<%$ Resources:SMResources, AssignedClassificationsText %>"></asp:Label>
                        
                        <br />

                        <asp:UpdatePanel ID="upAssignedClassifications" UpdateMode="Conditional" runat="server">
                            <ContentTemplate>
                            <asp:ListBox CssClass="form-control" ID="lstAssignedClassifications" runat="server" multiple SelectionMode="Single"
                                DataSourceID="sqlAssignedClassifications" DataTextField="Classification" DataValueField="Classification_ID"></asp:ListBox>
                            <asp:SqlDataSource ID="sqlAssignedClassifications" runat="server" ConnectionString="<%$ ConnectionStrings:syamdbConnectionString %>"
                                SelectCommand="SELECT C.Classification_ID, C.Classification FROM AssetClassification C JOIN SMEventClassifications E ON E.classificationid = C.Classification_ID WHERE E.eventID = @eventID ORDER BY C.Classification">
                                <SelectParameters><asp:ControlParameter Name="eventID" ControlID="ddlEventTypeClassification" PropertyName="SelectedValue" /></SelectParameters>
                            </asp:SqlDataSource>
                        </ContentTemplate></asp:UpdatePanel>

                    </div>
                </div>

                </ContentTemplate>
                </asp:UpdatePanel>
                

</div>
            </div>

    <asp:Button 
            CssClass="btn btn-danger" 
            ID="btnDeleteEvent" 
            ValidationGroup="ValidationNewEvent" 
            Text="<%$ Resources:SMResources, DeleteText %>" 
            runat="server" 
            onclick="btnDeleteEvent_OnClick" />

    <script type="text/javascript">
        function ValidateEventArea(sender, e) {
            var definition = $('#<%=txtEventDefinition.ClientID%>').val();
            var area = $('#<%=txtEventArea.ClientID%>').val();
            if (definition != "") {
                if (area != "") {
                    e.IsValid = true;
                }
                else {
                    e.IsValid = false;
                }
            }
            else if (area != "") {
                if (definition != "") {
                    e.IsValid = true;
                }
                else {
                    e.IsValid = false;
                }
            }
        }

        function ValidateEventClassification(sender, e) {
            var eventid = $('#<%=ddlEventTypeClassification.ClientID%>').val();
            var itemId = $('#<%=hdnEventType.ClientID%>').val();
            if (eventid.trim() == '') {
                alert('No Event Selected!');
            }
            else {

                var eventname = $('#<%=txtEventType.ClientID%>').val();

            }
        }

    </script>
</form>
</body>
</html>
