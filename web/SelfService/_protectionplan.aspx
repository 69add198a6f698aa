<%@ Page Language="C#" AutoEventWireup="true" Inherits="SelfService_protectionplan" %>

<!DOCTYPE html>

<html>
<head runat="server">
    
    <title></title>

    <link rel="stylesheet" href="../3.0/themes/sm_theme.css" />
    <link rel="stylesheet" href="../3.0/themes/jquery.mobile.icons.min.css" />
    <link rel="stylesheet" href="../3.0/jquerymobile/jquery.mobile.structure-1.4.5.min.css" />
    <link rel="stylesheet" href="../3.0/themes/sm_cpp.css" />
    

    <script type="text/javascript" src="../3.0/jquery-2.1.1.min.js"></script>    

    <script type="text/javascript" src="../3.0/js/includes.js"></script>

    <script type="text/javascript" src="../3.0/jquerymobile/jquery.mobile.custom.min.js"></script>

    <script type="text/javascript" src="../3.0/js/jquery.validate.min.js"></script>
    <script type="text/javascript" src="../3.0/js/jquery.validate.override.js"></script>
    <script type="text/javascript" src="../../Includes/GlobalResources/en-US/SMResources.js"></script>

    <script src="js/protectionplan.js"></script>


</head>

<body>

    <div class="cpp_header"></div>

    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>

    <div id="divProtectionPlan" data-role="page" class="ui-responsive-panel">
       
        <div data-role="header" class="ui-bar ui-bar-a ui-body-a theme-a-header sm-header" data-position="fixed">

            <h1 id="hdrTitle">Apply for the Protection Plan</h1>


        </div>

        <div data-role="content">

            <div class="cpp_div">
                <label id="lblIntroText" class="cpp_intro">
                    <asp:Literal ID="customProtectionPlanIntro" runat="server" />
                </label>
            </div>
            
            <div class="cpp_div">
                <label id="lblClassification" class="cpp_label">Select your asset classification:</label><br />
                <select id="selClassification" class="cpp_select" onchange="GetAvailableTemplates()">
                    <option value="Laptop">Laptop</option>
                    <option>Corporate Desktop</option>
                    <option value="iPhone">iPhone</option>
                    <option value="iPad">iPad</option>
                    <option value="iPod">iPod</option>
                    <option>Android</option>
                </select>
            </div>
            <table class="ui-responsive">
                <tr>
                    <th style="width:50%;">
            <div class="cpp_div">
                <label id="lblAssetID" class="cpp_label">Enter your asset's Asset ID:</label><br />
                <input id="txtAssetID" type="text" class="cpp_textbox" onblur="OnBlur(this)" /><br />
                <asp:DropDownList ID="ddlSubscriberAssets" runat="server" onchange="GetAsset(this)" style="display:none;width:100%;" ></asp:DropDownList>
                <asp:HiddenField ID="hdnAssetID" runat="server" />
            </div>
                        </th>
                    <th style="width:50%;">
                         <div class="cpp_div">
                <label id="lblPolicyTemplate" class="cpp_label">Select your Protection Plan:</label><br />
               
                <asp:DropDownList ID="ddlPolicyTemplate" runat="server" class="cpp_select" onchange="FillTemplateInfo()" ></asp:DropDownList>
                <asp:HiddenField ID="hdnPolicyTemplateID" runat="server" />
            </div>
                        </th>
                </tr>
            </table>
            
            <div class="cpp_div">
                <label id="lblSubscriberInfo" class="cpp_label" style="border-bottom:thin solid #D3D3D3">Subscriber Information</label>
                <table class="cpp_table">
                    <tr id="SubName">
                        <td rowspan="3" style="vertical-align:top;width:10%" >
                            <label id="lblSub">Subscriber Name:</label>
                        </td>
                        <td>
                            <asp:Label ID="lblSubName" CssClass="LabelValue" runat="server"></asp:Label>
                        </td>

                        <td rowspan="3" style="vertical-align:top;width:10%" >
                            <label id="lblPol" style="display:none">Policy Acceptance Name:</label>
                        </td>
                        <td>
                            <asp:TextBox ID="txtPolicyAcceptName" ClientIDMode="Static" runat="server" CssClass="cpp_textbox" style="display:none;" />
                        </td>
                    </tr>
                    <tr id="SubID">
                        <td>
                            <asp:Label ID="lblSubID" CssClass="LabelValue" runat="server"></asp:Label>
                        </td>

                        <td>
                            <asp:TextBox ID="txtPolicyAcceptEmail" ClientIDMode="Static" CssClass="cpp_textbox" runat="server" style="display:none;" />
                        </td>
                    </tr>
                    <tr id="SubEmail">
                        <td>
                            <asp:Label ID="lblSubEmail" CssClass="LabelValue" runat="server"></asp:Label>
                        </td>

                        <td>
                            <input type="hidden" id="txtPolicyParentID" />
                        </td>
                    </tr>
                </table>

            </div>
            <div class="cpp_div">
                <label id="lblTemplateInfo" class="cpp_label" style="border-bottom:thin solid #D3D3D3">Policy Information</label>
                <table class="cpp_table">
                    <tr>
                        <td style="vertical-align:top;">
                            <label>Policy Name</label>
                        </td>
                        <td style="overflow:visible">
                            <div id="divPolicyName" style="overflow:visible">
                                
                            </div>
                        </td>
                    </tr>
                    <tr>
                        <td style="vertical-align:top" >
                            <label>Policy Key</label>
                        </td>
                        <td>
                            <div id="divPolicyKey">
                                
                            </div>
                        </td>
                    </tr>
                    <tr>
                        <td style="vertical-align:top" >
                            <label>Policy Description</label>
                        </td>
                        <td>
                            <div id="divPolicyDesc">
                                
                            </div>
                        </td>
                    </tr>
                    <tr>
                        <td style="vertical-align:top" >
                            <label>Price</label>
                        </td>
                        <td>
                            <div id="divPolicyPrice">
                                
                            </div>
                    </tr>
                </table>
                
            </div>
            <div runat="server" class="cpp_div" align="center">
                <div id="errorMessage" style="display:none">
                    <label id="lblError" class="cpp_error">
                        An error occurred. Please try again, or submit your request by raising a support ticket.
                    </label>
                </div>
            </div>
             <div class="cpp_div">
                <div class="cpp_buttondiv">
                    <a id="btnBack" onclick="pageReset();" class="cpp_button">Back</a>
                    <a id="btnNext" onclick="pageNext();" style="display:none" class="cpp_button">Submit</a>
                </div>
            </div>
            <asp:HiddenField ID="hdnAssetClassifications" runat="server" />
            <asp:HiddenField ID="hdnTemplateID" ClientIDMode="Static" runat="server" />
            <asp:HiddenField ID="hdnPolicyID" ClientIDMode="Static" runat="server" />
            <asp:HiddenField ID="hdnSubscriberID" runat="server" />
            <asp:HiddenField ID="hdnPortalID" ClientIDMode="Static" runat="server" />
        </div>
    </div>
    </form>
</body>
</html>
