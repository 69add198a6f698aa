<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_policies" EnableEventValidation="false" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    
        <div id="panelPolicySidebar" class="col-sm-3">
            <asp:Literal runat="server" ID="litSubscriberPolicies"></asp:Literal>
        </div>
        
        <div id="panelPolicyContent" class="col-sm-9">
           
            <div id="policyDetails"></div>

            <asp:UpdatePanel ID="upPolicyDetail" runat="server" UpdateMode="Conditional">
                <ContentTemplate>
                    <asp:HiddenField runat="server" ID="hdnPolicyID" />
                    
                    <div class="panel">
                        <asp:GridView  EnableTheming="true" ID="grdPolicies" runat="server" AutoGenerateColumns="True" CssClass="table table-striped table-hover" >
                        </asp:GridView>
                    </div>

                    <asp:Panel ID="panelPolicyDetail" EnableTheming="true" runat="server" CssClass="hide">

                        <asp:HiddenField runat="server" ID="hdnSubscriberID" />

                        <asp:Literal runat="server" ID="litPolicyDetails"></asp:Literal>

                    </asp:Panel>

                </ContentTemplate>
            </asp:UpdatePanel>

                    <asp:Panel ID="panelImport" runat="server">
                        <label>
                        <asp:FileUpload EnableTheming="true" ID="fuUploadPolicies" runat="server" CssClass="hide" />
                        </label>
                        <label id="lblFileName"></label>

                        <br />
                        
                        <asp:Button EnableTheming="true" ID="btnImportPolicies" OnClick="btnImportPolicies_Click" CssClass="btn btn-primary" runat="server" Text="Upload File" />

                    </asp:Panel>
                    <asp:Panel ID="panelMapping" runat="server">

                        <div id="divDisplayAssets" runat="server" class="assetCSV"></div>
                        <asp:Button EnableTheming="true" ID="btnSaveImport" OnClick="btnSaveImport_Click" CssClass="btn btn-primary" runat="server" Text="Import" />
                        
                    </asp:Panel>
        </div>

    <script>
        $(document).ready(function () {
            $('#btnAddPolicy').on('click', function (e) {
                var policyid = $(this).data('policyid') == undefined ? 0 : $(this).data('policyid');

                $.ajax({
                    type: "POST",
                    //this has to be a aspx file, http handlers do not work
                    url: "policies.aspx/ManagePolicy?policyid=" + policyid,
                    contentType: "application/json; charset=utf-8",
                    dataType: "json",
                    success: function (result) {
                        var html = result.d;
                        $('#divNotEditingPolicy').addClass('hide');
                        $('#divEditPolicy').html('');
                        $('#divEditPolicy').removeClass('hide');
                        $('#divEditPolicy').html(html);

                        regiterEditPolicy();
                    },
                    error: function () {
                        $('#alertMessage').removeClass('hide');
                        $('#divAlertMsg').html('The service is not available. Please try again.');
                    }
                });

            });

            // Policy Details
            $('#btnShowPolicies').on('click', function (e) {
                e.preventDefault();
                var subscriberid = $('#<%=hdnSubscriberID.ClientID %>').val();
                var policyid = -1;

                $('#policyDetails').html('');
                $('#divDisplayAssets').html('');

                $('#policyDetails').html('');

                $.ajax({
                    type: "POST",
                    //this has to be a aspx file, http handlers do not work
                    url: "policies.aspx/GetPolicyDetail?subscriberid=" + subscriberid + "&policyid=" + policyid,
                    contentType: "application/json; charset=utf-8",
                    dataType: "json",
                    success: function (result) {
                        var html = result.d;
                        $('#policyDetails').html('');
                        $('#policyDetails').html(html);

                        activateEditPolicy();

                    },
                    error: function () {
                        $('#alertMessage').removeClass('hide');
                        $('#divAlertMsg').html('The service is not available. Please try again.');
                    }
                });

                $('#<%=hdnPolicyID.ClientID %>').val(policyid);
                
            });

            function bindList(e) {
                    var subscriberid = $('#<%=hdnSubscriberID.ClientID %>').val();
                    $('#policyDetails').html('');


                    $('#<%=panelMapping.ClientID %>').addClass('hide');
                $('#<%=divDisplayAssets.ClientID %>').html('');
                $('#<%=panelImport.ClientID %>').removeClass('hide');
            }
            $('#<%=fuUploadPolicies.ClientID%>').on('change', function (e) {

                $('#policyDetails').html('');

            });

        });
    </script>
    </form>
</body>
</html>
