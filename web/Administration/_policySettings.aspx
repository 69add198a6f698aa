<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_policySettings" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <link href="css/bootstrap.css" rel="stylesheet" />
    <link href="css/font-awesome.css" rel="stylesheet" />
    <link href="../KnowledgeBase/css/jquery.rte.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <div>
    
        <br />
        <br />

        <div class="col-sm-3">
            <h2 class="mylabel">Asset Protection Plan Introduction</h2>
            <asp:TextBox ID="txtCustomCPPText" runat="server" TextMode="MultiLine" Rows="4" CssClass="form-control"></asp:TextBox>
            
            <hr />

            <h2 class="mylabel">Asset Protection Plan Confirmation</h2>
            <asp:TextBox ID="txtCustomCPPConfirmation" runat="server" TextMode="MultiLine" Rows="4" CssClass="form-control"></asp:TextBox>
            
            <hr />

            <h2 class="mylabel">Invoice Template</h2>
            <asp:DropDownList ID="ddlInvoiceTemplate" runat="server" CssClass="form-control"></asp:DropDownList>
            
            <hr />

            <h2 class="mylabel">Organization Name</h2>
            <asp:TextBox ID="txtCompanyName" runat="server" CssClass="form-control"></asp:TextBox>
            
            <hr />

            <h2 class="mylabel">Organization Tagline</h2>
            <asp:TextBox ID="txtCompanyTagline" runat="server" CssClass="form-control"></asp:TextBox>

            <hr />

            <h2 class="mylabel">Address</h2>
            <asp:TextBox ID="txtCompanyAddress" runat="server" TextMode="MultiLine" Rows="4" CssClass="form-control"></asp:TextBox>
            
            <hr />

            <h2 class="mylabel">Contact</h2>
            <asp:TextBox ID="txtCompanyContact" runat="server" CssClass="form-control"></asp:TextBox>

            <hr />

            <div>
                <asp:HiddenField ID="hdnAutoEmail" runat="server" />
            </div>

            <hr />

            <div class="text-right">
                <asp:Button ID="btnReset" runat="server" CssClass="btn" Text="Reset" OnClick="btnReset_Click" />
                <asp:Button ID="btnSaveSettings" runat="server" CssClass="btn btn-success" Text="Save" OnClick="btnSaveSettings_Click" />
            </div>
        </div>
        <div class="col-sm-9">
            <div style="border:1px dashed;max-width:800px; margin:auto;padding:10px;">
                <asp:Literal ID="litInvoiceTemplate" runat="server"></asp:Literal>
            </div>
        </div>
        
    </div>
    </form>
</body>
</html>
