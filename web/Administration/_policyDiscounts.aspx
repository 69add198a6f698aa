<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_policyDiscounts" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <link rel="stylesheet" type="text/css" href="css/bootstrap.css"/>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
        <div>
            <asp:GridView ID="grdDiscounts" runat="server" CssClass="table table-striped table-hover" >
                  
                  </asp:GridView>
            
         
        
        <!-- Modal -->
<div class="modal fade" id="DiscountModal" tabindex="-1" role="dialog" aria-labelledby="exampleModalLabel" aria-hidden="true">
  <div class="modal-dialog" role="document">
    <div class="modal-content">
      <div class="modal-header">
        
      </div>
      <div class="modal-body">
         
                      <asp:TextBox ID="txtDiscountCode" CssClass="form-control" runat="server"></asp:TextBox>
                      <label>Display Name</label>
                      <asp:TextBox ID="txtName" CssClass="form-control" runat="server"></asp:TextBox>
                     
                      <label>Description</label>
                      <asp:TextBox ID="txtDescription" CssClass="form-control" runat="server"></asp:TextBox>
                   
                      <label>Discount</label>
                      <div class="input-group">
                          <asp:DropDownList ID="ddlDiscountType" runat="server">
                          </asp:DropDownList>
                          <asp:TextBox ID="txtDiscountAmount" CssClass="form-control" runat="server"></asp:TextBox>
                      </div>

                      <label>Expiration Date</label>
                      <asp:TextBox ID="txtExpirationDate" CssClass="form-control" runat="server"></asp:TextBox>
                    
                      <label>IsActive</label>
                      <asp:CheckBox ID="cbIsActive" CssClass="checkbox" runat="server" />
                   
          
      </div>
      <div class="modal-footer">
          <asp:Button ID="btnSaveDiscount" runat="server" Text="Save" CssClass="btn btn-success" OnClick="btnSaveDiscount_Click" />
        <button type="button" class="btn btn-secondary" data-dismiss="modal">Close</button>
        
      </div>
    </div>
  </div>
</div></div>
    </form>
</body>
</html>
