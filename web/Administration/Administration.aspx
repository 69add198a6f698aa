<%@ Page Title="" Language="C#" MasterPageFile="~/SMTemplate.master" AutoEventWireup="true" Inherits="Administration_Administration" %>

<asp:Content ID="Content1" ContentPlaceHolderID="headscript" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="title" runat="server">
    <asp:Literal ID="Literal8" runat="server" Text="<%$ Resources:SMResources, AdministrationPageTitle %>"></asp:Literal>
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="container" runat="server">
                    <asp:Literal ID="Literal2" runat="server" Text="<%$ Resources:SMResources, AdministrationText %>"></asp:Literal>
                        <asp:Label ID="Label1" runat="server" Text="Site Management"></asp:Label>
                    </span>
                    <a href="#assets" data-toggle="collapse" class="menu list-group-item">
                       <asp:Literal ID="Literal7" runat="server" Text="Asset Management"></asp:Literal>
                           <asp:Label runat="server" CssClass="submenu" Text="Configuration"></asp:Label>
                        </span>
                        <span class="amenu list-group-item" data-page="_assetUtility.aspx">
                           <asp:Label runat="server" CssClass="submenu" Text="Asset Import"></asp:Label>
                        </span>
                        <span class="amenu list-group-item" data-page="_insurance.aspx">
                           <asp:Label runat="server" CssClass="submenu" Text="Asset Protection Plan"></asp:Label>
                        </span>
                    </div>
                    <span class="amenu list-group-item" data-page="_directoryServices.aspx">
                        <asp:Label ID="Label8" runat="server" Text="Directory Services"></asp:Label>
                    </span>
                    <a data-toggle="collapse" href="#email" class="menu list-group-item">
                        <asp:Label ID="Label2" runat="server" Text="Email"></asp:Label>
                                <asp:Label ID="Label3" runat="server" CssClass="submenu" Text="Configuration"></asp:Label>
                            </span>
                            <span class="amenu list-group-item" data-page="_emailTemplates.aspx">
                                <asp:Label ID="Label7" runat="server" CssClass="submenu" Text="Templates"></asp:Label>
                            </span>
                        </div>
                    </div>
               
                  <span class="amenu list-group-item" data-page="_events.aspx">
                    <asp:Literal ID="Literal1" runat="server" Text="Events & Classifications"></asp:Literal>
                  </span>

                  <a data-toggle="collapse" href="#helpDesk" class="menu list-group-item">
                        <asp:Label ID="Label6" runat="server" Text="Help Desk"></asp:Label>
                                <asp:Label ID="Label9" runat="server" CssClass="submenu" Text="Canned Text"></asp:Label>
                            </span>
                            <span class="amenu list-group-item" data-page="_helpdesk.aspx">
                                <asp:Label ID="Label4" runat="server" CssClass="submenu" Text="Configuration"></asp:Label>
                            </span>
                            <span class="amenu list-group-item hide" data-page="_helpdeskImport.aspx">
                                <asp:Label ID="Label11" runat="server" CssClass="submenu" Text="Import"></asp:Label>
                            </span>
                            <span class="amenu list-group-item" data-page="_sla.aspx">
                                <asp:Label ID="Label5" runat="server" CssClass="submenu" Text="Service Level Agreement"></asp:Label>
                            </span>
                            <span class="hide amenu list-group-item" data-page="_workflow.aspx">
                                <asp:Label runat="server" CssClass="submenu" Text="WorkFlow"></asp:Label>
                            </span>
                        </div>
                  </div>

                  <span class="amenu list-group-item" data-page="../knowledgebase/reviewarticles.aspx">
                    <asp:Literal ID="Literal4" runat="server" Text="Knowledge Base"></asp:Literal>
                  </span>

                  <span class="amenu list-group-item" data-page="_licenseManagement.aspx">
                    <asp:Literal runat="server" Text="License Management"></asp:Literal>
                  </span>
                  <a data-toggle="collapse" href="#selfService" class="menu list-group-item">
                      <asp:Label runat="server" Text="Self Service"></asp:Label>
                            <asp:Label runat="server" CssClass="submenu" Text="Checklist"></asp:Label>
                        </span>
                        <span class="amenu list-group-item" data-page="_selfserviceEmail.aspx">
                            <asp:Label runat="server" CssClass="submenu" Text="Email"></asp:Label>
                        </span>
                        <span class="amenu list-group-item" data-page="_portal.aspx">
                            <asp:Label runat="server" CssClass="submenu" Text="Portal"></asp:Label>
                        </span>
                        <span class="amenu list-group-item" data-page="_publicform.aspx">
                            <asp:Label runat="server" CssClass="submenu" Text="Public Form"></asp:Label>
                        </span>
                    </div>
                  </div>
                  <span class="amenu list-group-item" data-page="_userManagement.aspx">
                    <asp:Literal ID="Literal3" runat="server" Text="Users and Groups"></asp:Literal>
                  </span>
                    <span class="amenu list-group-item" data-page="_customcontrol.aspx">
                        <asp:Label ID="Label10" runat="server" Text="Custom Fields"></asp:Label>
            <div id="loadingScreen" runat="server" class="">
                <asp:Image ID="Image1" runat="server" ImageUrl="~/images/mdm_spinner.png" CssClass="image" />
                <asp:Image ID="Image2" runat="server" ImageUrl="~/images/mdm_logo.png" CssClass="image2" />
            </div>
            </div>
        </div>

    <asp:UpdatePanel ID="refresherUpdatePanel" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
                <asp:Timer ID="refresherTimer" runat="server" Interval="60000" OnTick="refresherTimer_Tick"></asp:Timer>
            </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
