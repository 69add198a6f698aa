<%@ Page Title="" Language="C#" AutoEventWireup="false" CodeFile="_sla.aspx.cs" Inherits="Administration_sla" EnableEventValidation="false" Theme="jqueryui" %>

<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
</head>
<body>
<form id="Form1" runat="server">

    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>

    <h3 class="pagetitlefix"><asp:Literal ID="literalPageSubTitle" runat="server" Text="SLA Policy"></asp:Literal></h3>
       
    <asp:Label runat="server"></asp:Label>

    <br />

    <div class="col-lg-5 col-md-6">
        <h3><asp:Label ID="Label2" runat="server" Text="Business Hours"></asp:Label></h3>
            
        <div class="table-responsive">                                
          <table id="tblBusinessHours" class="tblHours">
            <asp:ledgerControl ID="businesshourheader" runat="server" control="slaworkingtimeheader"/>

            <asp:ledgerControl ID="businesshourmonday1" runat="server" control="slaworkingtime"
                linenumber="1" name="monday" starttime="08:30 AM" endtime="01:00 PM" day="monday" />
            <asp:ledgerControl ID="businesshourmonday2" runat="server" control="slaworkingtime"
                linenumber="2" name="monday" day="monday" />
            <asp:ledgerControl ID="businesshourmonday3" runat="server" control="slaworkingtime"
                linenumber="3" name="monday" day="monday" />
            <asp:ledgerControl ID="businesshourmonday4" runat="server" control="slaworkingtime"
                linenumber="4" name="monday" starttime="02:00 PM" endtime="05:00 PM" day="monday" />
            <asp:ledgerControl ID="businesshourmonday5" runat="server" control="slaworkingtime"
                linenumber="5" name="monday" day="monday" />

            <asp:ledgerControl ID="businesshourtuesday1" runat="server" control="slaworkingtime"
                linenumber="1" name="tuesday" starttime="08:30 AM" endtime="01:00 PM" day="tuesday" />
            <asp:ledgerControl ID="businesshourtuesday2" runat="server" control="slaworkingtime"
                linenumber="2" name="tuesday" day="tuesday" />
            <asp:ledgerControl ID="businesshourtuesday3" runat="server" control="slaworkingtime"
                linenumber="3" name="tuesday" day="tuesday"  />
            <asp:ledgerControl ID="businesshourtuesday4" runat="server" control="slaworkingtime"
                linenumber="4" name="tuesday" starttime="02:00 PM" endtime="05:00 PM" day="tuesday" />
            <asp:ledgerControl ID="businesshourtuesday5" runat="server" control="slaworkingtime"
                linenumber="5" name="tuesday" day="tuesday" />

            <asp:ledgerControl ID="businesshourwednesday1" runat="server" control="slaworkingtime"
                linenumber="1" name="wednesday" starttime="08:30 AM" endtime="01:00 PM" day="wednesday"  />
            <asp:ledgerControl ID="businesshourwednesday2" runat="server" control="slaworkingtime"
                linenumber="2" name="wednesday" day="wednesday"  />
            <asp:ledgerControl ID="businesshourwednesday3" runat="server" control="slaworkingtime"
                linenumber="3" name="wednesday" day="wednesday"  />
            <asp:ledgerControl ID="businesshourwednesday4" runat="server" control="slaworkingtime"
                linenumber="4" name="wednesday" starttime="02:00 PM" endtime="05:00 PM" day="wednesday" />
            <asp:ledgerControl ID="businesshourwednesday5" runat="server" control="slaworkingtime"
                linenumber="5" name="wednesday" day="wednesday"  />

            <asp:ledgerControl ID="businesshourthursday1" runat="server" control="slaworkingtime"
                linenumber="1" name="thursday" starttime="08:30 AM" endtime="01:00 PM" day="thursday"  />
            <asp:ledgerControl ID="businesshourthursday2" runat="server" control="slaworkingtime"
                linenumber="2" name="thursday" day="thursday"  />
            <asp:ledgerControl ID="businesshourthursday3" runat="server" control="slaworkingtime"
                linenumber="3" name="thursday" day="thursday"  />
            <asp:ledgerControl ID="businesshourthursday4" runat="server" control="slaworkingtime"
                linenumber="4" name="thursday" starttime="02:00 PM" endtime="05:00 PM" day="thursday" />
            <asp:ledgerControl ID="businesshourthursday5" runat="server" control="slaworkingtime"
                linenumber="5" name="thursday" day="thursday" />

            <asp:ledgerControl ID="businesshourfriday1" runat="server" control="slaworkingtime"
                linenumber="1" name="friday" starttime="08:30 AM" endtime="01:00 PM" day="friday" />
            <asp:ledgerControl ID="businesshourfriday2" runat="server" control="slaworkingtime"
                linenumber="2" name="friday" day="friday" />
            <asp:ledgerControl ID="businesshourfriday3" runat="server" control="slaworkingtime"
                linenumber="3" name="friday" day="friday" />
            <asp:ledgerControl ID="businesshourfriday4" runat="server" control="slaworkingtime"
                linenumber="4" name="friday" starttime="02:00 PM" endtime="05:00 PM" day="friday" />
            <asp:ledgerControl ID="businesshourfriday5" runat="server" control="slaworkingtime"
                linenumber="5" name="friday" day="friday" />

            <asp:ledgerControl ID="businesshoursaturday1" runat="server" control="slaworkingtime"
                linenumber="1" name="saturday" day="saturday" />
            <asp:ledgerControl ID="businesshoursaturday2" runat="server" control="slaworkingtime"
                linenumber="2" name="saturday" day="saturday" />
            <asp:ledgerControl ID="businesshoursaturday3" runat="server" control="slaworkingtime"
                linenumber="3" name="saturday" day="saturday" />
            <asp:ledgerControl ID="businesshoursaturday4" runat="server" control="slaworkingtime"
                linenumber="4" name="saturday" day="saturday" />
            <asp:ledgerControl ID="businesshoursaturday5" runat="server" control="slaworkingtime"
                linenumber="5" name="saturday" day="saturday" />

            <asp:ledgerControl ID="businesshoursunday1" runat="server" control="slaworkingtime"
                linenumber="1" name="sunday" day="sunday" />
            <asp:ledgerControl ID="businesshoursunday2" runat="server" control="slaworkingtime"
                linenumber="2" name="sunday" day="sunday" />
            <asp:ledgerControl ID="businesshoursunday3" runat="server" control="slaworkingtime"
                linenumber="3" name="sunday" day="sunday" />
            <asp:ledgerControl ID="businesshoursunday4" runat="server" control="slaworkingtime"
                linenumber="4" name="sunday" day="sunday" />
            <asp:ledgerControl ID="businesshoursunday5" runat="server" control="slaworkingtime"
                linenumber="5" name="sunday" day="sunday" />
        </table>                                        
        </div>

        <br />

        <br />

        <asp:Button ID="slaSaveSettings" runat="server" CssClass="btn btn-default" Text="Save Settings" />
        &nbsp;
        <asp:Button ID="slaResetSettings" runat="server" CssClass="btn btn-default" Text="Reset" />
    </div>

    <div class="col-lg-7 col-md-6">
        <h3><asp:Label ID="Label106" runat="server" Text="Blackout Dates"></asp:Label></h3>

        <asp:UpdatePanel ID="upBlackoutDates" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:GridView ID="gridBlackoutDates" runat="server" 
                                AutoGenerateColumns="False" CellPadding="4" 
                                ForeColor="#333333" GridLines="None" 
                                onpageindexchanging="gridBlackoutDates_PageIndexChanging" 
                                onrowcancelingedit="gridBlackoutDates_RowCancelingEdit" 
                                onrowdatabound="gridBlackoutDates_RowDataBound" 
                                onrowdeleting="gridBlackoutDates_RowDeleting" 
                                onrowediting="gridBlackoutDates_RowEditing" 
                                onrowupdating="gridBlackoutDates_RowUpdating" 
                                onrowcommand="gridBlackoutDates_RowCommand" PageSize="15">
                    <AlternatingRowStyle BackColor="White" />
                    <Columns>
                        <asp:TemplateField HeaderText="Delete" ItemStyle-Width="70">
                            <ItemTemplate>
                                <asp:Button ID="btnDelete" runat="server" Text="Delete" CommandArgument='<%# Eval("blackoutdateID") %>'
                                    CommandName="Delete" CssClass="btnGridDeleting" />
                                <ajax:ConfirmButtonExtender ID="btnDelete_ConfirmButtonExtender" 
                                    runat="server" ConfirmText="Are you sure you want to Delete this Blackout Date?" Enabled="True" 
                                    TargetControlID="btnDelete">
                                </ajax:ConfirmButtonExtender>
                            </ItemTemplate>
                            <ItemStyle Width="60px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="Date" SortExpression="createDate">
                            <ItemTemplate>
                                <asp:Label ID="lblDate" runat="server" 
                                    Text='<%# Eval("blackoutDate", "{0:d}") %>'></asp:Label>
                            </ItemTemplate>
                            <EditItemTemplate>
                                <asp:Label ID="lblDate" runat="server" Width="95px" 
                                    Text='<%# Eval("blackoutDate", "{0:d}") %>'></asp:Label>
                            </EditItemTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="Description" SortExpression="description">
                            <ItemTemplate>
                                <asp:Label ID="lblDescription" runat="server" Text='<%# Bind("Description") %>'></asp:Label>
                            </ItemTemplate>
                            <EditItemTemplate>
                                <div class="col-lg-4 col-sm-4 col-md-4">
                                    <asp:TextBox ID="txtDescription" runat="server" Text='' CssClass="form-control" ></asp:TextBox>
                                </div>
                            </EditItemTemplate>
                        </asp:TemplateField>
                        <asp:TemplateField ShowHeader="False" ItemStyle-Width="70">
                            <EditItemTemplate>
                                <asp:Button ID="lnkUpdate" runat="server" CausesValidation="True" 
                                    CommandName="Update" Text="Update" OnClientClick="return confirm('Are you sure you want to save your changes?')" CssClass="btnGridUpdating" />
                                &nbsp;<asp:Button ID="lnkCancel" runat="server" CausesValidation="False" 
                                    CommandName="Cancel" Text="Cancel" CssClass="btnGridCancel" />
                            </EditItemTemplate>
                            <ItemTemplate>
                                <asp:Button ID="lnkEdit" runat="server" CausesValidation="False" 
                                    CommandName="Edit" Text="Edit" CssClass="btnGridEdit" />
                            </ItemTemplate>
                        </asp:TemplateField>
                    </Columns>
                    <EditRowStyle BackColor="#2461BF" />
                    <EmptyDataTemplate>
                        <p class="text-info">No blackout dates defined on this gateway</p>
                    </EmptyDataTemplate>
                    <FooterStyle BackColor="#ffd500" Font-Bold="True" ForeColor="White" />
                    <PagerStyle BackColor="#2461BF" ForeColor="White" HorizontalAlign="Center" />
                    <RowStyle BackColor="#EFF3FB" />
                    <SelectedRowStyle BackColor="#D1DDF1" Font-Bold="True" ForeColor="#333333" />
                    <SortedAscendingCellStyle BackColor="#F5F7FB" />
                    <SortedAscendingHeaderStyle BackColor="#6D95E1" />
                    <SortedDescendingCellStyle BackColor="#E9EBEF" />
                    <SortedDescendingHeaderStyle BackColor="#4870BE" />
                </asp:GridView>
            </ContentTemplate>
        </asp:UpdatePanel>

    </div>

    <asp:UpdatePanel ID="upsave" runat="server" UpdateMode="Conditional">
        <ContentTemplate>

            <asp:Panel ID="pnlCyvonexModal" CssClass="modalPopup" 
                runat="server" HorizontalAlign="Center" Width="1000px">
                <div class="panel panel-default">
                    <div class="panel-heading">
                        <div class="box-tools pull-right">
                            <button type="button" class="btn btn-box-tool" data-dismiss="modal" aria-label="Close">
                                <span class="fa fa-times" aria-hidden="true"></span>
                            </button>
                        </div>
                        <div class="box-title"><i class="fa fa-save"></i>&nbsp;&nbsp;Save Settings</div>
                    </div>
                    <div class="panel-body">
                        <br /><br />
                        <asp:Label ID="lblHeaderMessage" runat="server" CssClass="caption"></asp:Label>
                        <br /><br />
                    </div>
                    <div class="panel-footer text-right">
                        <asp:Button ID="btnConfirmSave" runat="server" CssClass="btn btn-success" 
                            Text="<%$ Resources:SMResources, BtnLabelOk %>" 
                            onclick="btnConfirmSave_Click" />
                        <asp:Button ID="btnCloseSave" runat="server" CausesValidation="False" 
                            Text="<%$ Resources:SMResources, BtnLabelCancel %>" 
                            CssClass="btn btn-danger"  />
                        <ajax:ModalPopupExtender ID="mpeSaveSettings" runat="server" 
                            BackgroundCssClass="modalBackground" 
                            CancelControlID="btnCloseSave" 
                            PopupControlID="pnlCyvonexModal" TargetControlID="lblHeaderMessage"/>
                    </div>
                </div>
            </asp:Panel>

        </ContentTemplate>
    </asp:UpdatePanel>

    <!-- MODALS -->                           

    <asp:UpdatePanel ID="UpdatePanel4" runat="server" UpdateMode="Conditional">
        <ContentTemplate>

            <asp:Panel ID="pnlCyvonexModalWait" CssClass="modalPopup" 
                runat="server" HorizontalAlign="Center" Width="1000px">
                <div class="panel panel-default">
                    <div class="panel-heading">
                        <div class="box-tools pull-right">
                            <button type="button" class="btn btn-box-tool" data-dismiss="modal" aria-label="Close">
                                <span class="fa fa-times" aria-hidden="true"></span>
                            </button>
                        </div>
                        <div class="box-title"><i class="fa fa-save"></i>&nbsp;&nbsp;Save Changes</div>
                    </div>
                    <div class="panel-body">
                        <br /><br />
                        <asp:Label ID="Label3" runat="server" CssClass="caption"></asp:Label>
                        <br /><br />
                    </div>
                </div>
            </asp:Panel>

        </ContentTemplate>
    </asp:UpdatePanel>

    <asp:Panel ID="PanelChangesSaved" runat="server" HorizontalAlign="Center" CssClass="modalPopup" style="display: none; padding:5px;">
        <asp:Label ID="Label72" runat="server" Text='' CssClass="text-center" style="padding: 5px; display:block"></asp:Label>
                    
        <br />

        <br />
                    
        <asp:Button ID="btnChangedSavedOK" runat="server" 
                CausesValidation="False" CssClass="btn btn-default" 
                Text="<%$ Resources:SMResources, BtnLabelOk %>" />
    </asp:Panel>

    <script type="text/javascript">
        $(document).ready(function () {
            $('#<%= slaSaveSettings.ClientID %>').off();
            $('#<%= slaSaveSettings.ClientID %>').on('click', function (e) {
                e.preventDefault();
                SaveSLAHours();
            });

            $('#<%= slaResetSettings.ClientID %>').off();
            $('#<%= slaResetSettings.ClientID %>').on('click', function () {
                $('tr.boyd_content').find('input.tp').each(function () {
                    $(this).val('');
                });

                $('tr.boyd_content').find('input.chkworkings').each(function () {
                    $(this).attr('checked', false);
                });

                $('tr.boyd_content').each(function () {
                    $(this).find('input.radio').each(function () {
                        var value = $(this).val();
                        if (value == '0') {
                            $(this).attr('checked', true);
                        } else {
                            $(this).attr('checked', false);
                        }
                    });

                    $(this).find('select').each(function () {
                        var className = $(this).attr('class');
                        if ($(this).parent().hasClass('chosen-container')) {
                            if ($(this).find('option.nodata_option').length == 0) {
                                $(this).find('option.data_option').remove();
                                $(this).prepend('<option selected="selected" class="nodata_option" value=""></option>');
                            }

                            $(this).trigger('chosen:updated');
                        }
                    });
                });

                $('#' + '<%= btnsavesla.ClientID %>').css('display', 'none');
                $('#' + '<%= btnresetsla.ClientID %>').css('display', 'none');
            });
        });
    </script>
</form>
</body>
</html>
