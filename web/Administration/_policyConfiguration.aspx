<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_policyConfiguration" %>
<%-- The policy configuration page (Administration_policyConfiguration of part 018): the first commit has its
     code-behind only, so this markup holds the controls its code names. The template data source stores a
     template in APP_POLICY; the asset model and classification sources list what a coverage may name. The
     code sets the data sources' connection strings on each request. --%>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Policy Configuration</title>
    <link href="css/bootstrap.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <asp:SqlDataSource ID="dsxAssetModels" runat="server" SelectCommand="SELECT Machine_Model_ID, Machine_Model FROM AssetMachine_Model ORDER BY Machine_Model" />
    <asp:SqlDataSource ID="dsxAssetClassification" runat="server" SelectCommand="SELECT Classification_ID, Classification FROM AssetClassification ORDER BY Classification" />
    <asp:SqlDataSource ID="dsxPolicyTemplates" runat="server"
        InsertCommand="INSERT INTO APP_POLICY (title, policyid, description, effectiveStartDate, effectiveEndDate, premium, premiumInterval, maxpayout, maxclaims, term, isActive, coverage, basis, isDeductibleAbsorbed, isWarrantyFeeAbsorbed) VALUES (@title, @policyid, @description, @effectiveStartDate, @effectiveEndDate, @premium, @premiuminterval, @maxpayout, @maxclaims, @term, @isActive, @coverage, @basis, @isDeductibleAbsorbed, @isWarrantyFeeAbsorbed)"
        UpdateCommand="UPDATE APP_POLICY SET title = @title, policyid = @policyid, description = @description, effectiveStartDate = @effectiveStartDate, effectiveEndDate = @effectiveEndDate, premium = @premium, premiumInterval = @premiuminterval, maxpayout = @maxpayout, maxclaims = @maxclaims, term = @term, isActive = @isActive, coverage = @coverage, basis = @basis, isDeductibleAbsorbed = @isDeductibleAbsorbed, isWarrantyFeeAbsorbed = @isWarrantyFeeAbsorbed WHERE id = @id">
        <InsertParameters>
            <asp:Parameter Name="title" Type="String" />
            <asp:Parameter Name="policyid" Type="String" />
            <asp:Parameter Name="description" Type="String" />
            <asp:Parameter Name="effectiveStartDate" Type="DateTime" />
            <asp:Parameter Name="effectiveEndDate" Type="DateTime" />
            <asp:Parameter Name="premium" Type="Decimal" />
            <asp:Parameter Name="premiuminterval" Type="Int32" />
            <asp:Parameter Name="maxpayout" Type="Decimal" />
            <asp:Parameter Name="maxclaims" Type="Int32" />
            <asp:Parameter Name="term" Type="Int32" />
            <asp:Parameter Name="isActive" Type="Boolean" />
            <asp:Parameter Name="coverage" Type="String" />
            <asp:Parameter Name="basis" Type="Int32" />
            <asp:Parameter Name="isDeductibleAbsorbed" Type="Boolean" />
            <asp:Parameter Name="isWarrantyFeeAbsorbed" Type="Boolean" />
        </InsertParameters>
        <UpdateParameters>
            <asp:Parameter Name="title" Type="String" />
            <asp:Parameter Name="policyid" Type="String" />
            <asp:Parameter Name="description" Type="String" />
            <asp:Parameter Name="effectiveStartDate" Type="DateTime" />
            <asp:Parameter Name="effectiveEndDate" Type="DateTime" />
            <asp:Parameter Name="premium" Type="Decimal" />
            <asp:Parameter Name="premiuminterval" Type="Int32" />
            <asp:Parameter Name="maxpayout" Type="Decimal" />
            <asp:Parameter Name="maxclaims" Type="Int32" />
            <asp:Parameter Name="term" Type="Int32" />
            <asp:Parameter Name="isActive" Type="Boolean" />
            <asp:Parameter Name="coverage" Type="String" />
            <asp:Parameter Name="basis" Type="Int32" />
            <asp:Parameter Name="isDeductibleAbsorbed" Type="Boolean" />
            <asp:Parameter Name="isWarrantyFeeAbsorbed" Type="Boolean" />
            <asp:Parameter Name="id" Type="Int32" />
        </UpdateParameters>
    </asp:SqlDataSource>

    <h3 class="pagetitlefix">Policy Configuration</h3>
    <div class="col-sm-3">
        <div class="list-group"><asp:Literal ID="litPolicyTemplates" runat="server" /></div>
    </div>
    <div class="col-sm-9 form-horizontal">
        <asp:HiddenField ID="hdnTemplateID" runat="server" />
        <asp:HiddenField ID="hdnCoverage" runat="server" />
        <div class="form-group"><label class="col-sm-4 control-label">Title</label><div class="col-sm-8"><asp:TextBox ID="txtPolicyTitle" runat="server" CssClass="form-control" /></div></div>
        <div class="form-group"><label class="col-sm-4 control-label">Policy ID</label><div class="col-sm-8"><asp:TextBox ID="txtPolicyID" runat="server" CssClass="form-control" /></div></div>
        <div class="form-group"><label class="col-sm-4 control-label">Description</label><div class="col-sm-8"><asp:TextBox ID="txtPolicyDescription" runat="server" TextMode="MultiLine" CssClass="form-control" /></div></div>
        <div class="form-group"><label class="col-sm-4 control-label">Effective Start Date</label><div class="col-sm-8"><asp:TextBox ID="txtEffectiveStartDate" runat="server" CssClass="form-control" /></div></div>
        <div class="form-group"><label class="col-sm-4 control-label">Effective End Date</label><div class="col-sm-8"><asp:TextBox ID="txtEffectiveEndDate" runat="server" CssClass="form-control" /></div></div>
        <div class="form-group"><label class="col-sm-4 control-label">Premium</label><div class="col-sm-8"><asp:TextBox ID="txtPolicyPremium" runat="server" CssClass="form-control" /></div></div>
        <div class="form-group"><label class="col-sm-4 control-label">Premium Interval</label><div class="col-sm-8">
            <asp:DropDownList ID="ddlPolicyPremiumInterval" runat="server" CssClass="form-control">
                <asp:ListItem Value="1" Text="Monthly" />
                <asp:ListItem Value="12" Text="Yearly" />
            </asp:DropDownList></div></div>
        <div class="form-group"><label class="col-sm-4 control-label">Max Payout</label><div class="col-sm-8"><asp:TextBox ID="txtMaxPayout" runat="server" CssClass="form-control" /></div></div>
        <div class="form-group"><label class="col-sm-4 control-label">Max Claims</label><div class="col-sm-8">
            <asp:DropDownList ID="ddlMaxClaims" runat="server" CssClass="form-control">
                <asp:ListItem Value="1" Text="1" />
                <asp:ListItem Value="2" Text="2" />
                <asp:ListItem Value="3" Text="3" />
            </asp:DropDownList></div></div>
        <div class="form-group"><label class="col-sm-4 control-label">Term</label><div class="col-sm-8">
            <asp:DropDownList ID="ddlPolicyTerm" runat="server" CssClass="form-control">
                <asp:ListItem Value="12" Text="12 months" />
                <asp:ListItem Value="24" Text="24 months" />
                <asp:ListItem Value="36" Text="36 months" />
            </asp:DropDownList></div></div>
        <div class="form-group"><label class="col-sm-4 control-label">Active</label><div class="col-sm-8"><asp:CheckBox ID="cbIsActive" runat="server" /></div></div>
        <asp:Button ID="btnSavePolicyTemplate" runat="server" CssClass="btn btn-primary" Text="Save" OnClick="btnSavePolicyTemplate_Click" />
        <asp:Button ID="btnPrintPolicyPDF" runat="server" CssClass="btn btn-default" Text="Print" OnClick="btnPrintPolicyPDF_Click" />
    </div>
    <script>
        function showAlert(message) { alert(message); }
    </script>
    </form>
</body>
</html>
