<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_sla" EnableEventValidation="false" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%-- Plain markup of the SLA page (business hours and blackout dates of the user's site) over class Administration_sla
     (007_ASP/src/Administration_sla.aspx.cs); its controls are those that the first commit's generated class
     ASP.administration__sla_aspx builds, which is incomplete and left out of the build. --%>
<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true"></asp:ScriptManager>

        <div class="col-lg-5 col-md-6">
          <table id="tblBusinessHours" class="tblHours">
            <tr id="businesshourmonday1" runat="server" class="slaMondayRow">
                <td style="padding-right:30px;">
                    <asp:CheckBox ID="cbxMondayEnabled" runat="server" CssClass="cbEnableDisable" Text="<%$ Resources:SMResources, MondayText %>" />
                </td>
                <td>
                    <asp:TextBox ID="txtMonFromHour1" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label2" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtMonFromMin1" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblMonAmPm1a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtMonToHour1" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label3" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtMonToMin1" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblMonAmPm1b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:Button ID="btnMonAddTimeSlot" runat="server" CssClass="slaControl addTimeSlot monday" Enabled="false" Text="<%$ Resources:SMResources, TimeSlotText %>" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtMonFromHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="txtMonFromMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator3" runat="server" ControlToValidate="txtMonToHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator4" runat="server" ControlToValidate="txtMonToMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourmonday2" runat="server" class="hide slaMondayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValMon2" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtMonFromHour2" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label4" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtMonFromMin2" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblMonAmPm2a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtMonToHour2" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label5" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtMonToMin2" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblMonAmPm2b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnMonRemoveTimeSlot1" runat="server" CssClass="removeSlaRow slaControl" data-row="2" data-day="Monday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator5" runat="server" ControlToValidate="txtMonFromHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator6" runat="server" ControlToValidate="txtMonFromMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator7" runat="server" ControlToValidate="txtMonToHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator8" runat="server" ControlToValidate="txtMonToMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourmonday3" runat="server" class="hide slaMondayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValMon3" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtMonFromHour3" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label6" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtMonFromMin3" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblMonAmPm3a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtMonToHour3" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label7" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtMonToMin3" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblMonAmPm3b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnMonRemoveTimeSlot2" runat="server" CssClass="removeSlaRow slaControl" data-row="3" data-day="Monday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator9" runat="server" ControlToValidate="txtMonFromHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator10" runat="server" ControlToValidate="txtMonFromMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator11" runat="server" ControlToValidate="txtMonToHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator12" runat="server" ControlToValidate="txtMonToMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourmonday4" runat="server" class="hide slaMondayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValMon4" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtMonFromHour4" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label8" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtMonFromMin4" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblMonAmPm4a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtMonToHour4" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label9" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtMonToMin4" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblMonAmPm4b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnMonRemoveTimeSlot3" runat="server" CssClass="removeSlaRow slaControl" data-row="4" data-day="Monday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator13" runat="server" ControlToValidate="txtMonFromHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator14" runat="server" ControlToValidate="txtMonFromMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator15" runat="server" ControlToValidate="txtMonToHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator16" runat="server" ControlToValidate="txtMonToMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourmonday5" runat="server" class="hide slaMondayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValMon5" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtMonFromHour5" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label10" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtMonFromMin5" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblMonAmPm5a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtMonToHour5" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label11" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtMonToMin5" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblMonAmPm5b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnMonRemoveTimeSlot4" runat="server" CssClass="removeSlaRow slaControl" data-row="5" data-day="Monday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator17" runat="server" ControlToValidate="txtMonFromHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator18" runat="server" ControlToValidate="txtMonFromMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator19" runat="server" ControlToValidate="txtMonToHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator20" runat="server" ControlToValidate="txtMonToMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourtuesday1" runat="server" class="slaTuesdayRow">
                <td style="padding-right:30px;">
                    <asp:CheckBox ID="cbxTuesdayEnabled" runat="server" CssClass="cbEnableDisable" Text="<%$ Resources:SMResources, TuesdayText %>" />
                </td>
                <td>
                    <asp:TextBox ID="txtTuesFromHour1" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label12" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesFromMin1" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblTuesAmPm1a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesToHour1" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label13" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesToMin1" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblTuesAmPm1b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:Button ID="btnTuesAddTimeSlot" runat="server" CssClass="slaControl addTimeSlot tuesday" Enabled="false" Text="<%$ Resources:SMResources, TimeSlotText %>" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator21" runat="server" ControlToValidate="txtTuesFromHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator22" runat="server" ControlToValidate="txtTuesFromMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator23" runat="server" ControlToValidate="txtTuesToHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator24" runat="server" ControlToValidate="txtTuesToMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourtuesday2" runat="server" class="hide slaTuesdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValTues2" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtTuesFromHour2" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label14" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesFromMin2" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblTuesAmPm2a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesToHour2" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label15" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesToMin2" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblTuesAmPm2b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnTuesRemoveTimeSlot1" runat="server" CssClass="removeSlaRow slaControl" data-row="2" data-day="Tuesday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator25" runat="server" ControlToValidate="txtTuesFromHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator26" runat="server" ControlToValidate="txtTuesFromMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator27" runat="server" ControlToValidate="txtTuesToHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator28" runat="server" ControlToValidate="txtTuesToMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourtuesday3" runat="server" class="hide slaTuesdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValTues3" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtTuesFromHour3" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label16" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesFromMin3" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblTuesAmPm3a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesToHour3" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label17" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesToMin3" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblTuesAmPm3b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnTuesRemoveTimeSlot2" runat="server" CssClass="removeSlaRow slaControl" data-row="3" data-day="Tuesday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator29" runat="server" ControlToValidate="txtTuesFromHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator30" runat="server" ControlToValidate="txtTuesFromMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator31" runat="server" ControlToValidate="txtTuesToHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator32" runat="server" ControlToValidate="txtTuesToMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourtuesday4" runat="server" class="hide slaTuesdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValTues4" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtTuesFromHour4" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label18" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesFromMin4" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblTuesAmPm4a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesToHour4" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label19" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesToMin4" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblTuesAmPm4b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnTuesRemoveTimeSlot3" runat="server" CssClass="removeSlaRow slaControl" data-row="4" data-day="Tuesday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator33" runat="server" ControlToValidate="txtTuesFromHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator34" runat="server" ControlToValidate="txtTuesFromMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator35" runat="server" ControlToValidate="txtTuesToHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator36" runat="server" ControlToValidate="txtTuesToMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourtuesday5" runat="server" class="hide slaTuesdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValTues5" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtTuesFromHour5" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label20" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesFromMin5" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblTuesAmPm5a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesToHour5" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label21" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtTuesToMin5" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblTuesAmPm5b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnTuesRemoveTimeSlot4" runat="server" CssClass="removeSlaRow slaControl" data-row="5" data-day="Tuesday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator37" runat="server" ControlToValidate="txtTuesFromHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator38" runat="server" ControlToValidate="txtTuesFromMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator39" runat="server" ControlToValidate="txtTuesToHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator40" runat="server" ControlToValidate="txtTuesToMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourwednesday1" runat="server" class="slaWednesdayRow">
                <td style="padding-right:30px;">
                    <asp:CheckBox ID="cbxWednesdayEnabled" runat="server" CssClass="cbEnableDisable" Text="<%$ Resources:SMResources, WednesdayText %>" />
                </td>
                <td>
                    <asp:TextBox ID="txtWedFromHour1" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label22" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtWedFromMin1" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblWedAmPm1a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtWedToHour1" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label23" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtWedToMin1" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblWedAmPm1b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:Button ID="btnWedAddTimeSlot" runat="server" CssClass="slaControl addTimeSlot wednesday" Enabled="false" Text="<%$ Resources:SMResources, TimeSlotText %>" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator41" runat="server" ControlToValidate="txtWedFromHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator42" runat="server" ControlToValidate="txtWedFromMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator43" runat="server" ControlToValidate="txtWedToHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator44" runat="server" ControlToValidate="txtWedToMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourwednesday2" runat="server" class="hide slaWednesdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValWed2" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtWedFromHour2" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label24" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtWedFromMin2" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblWedAmPm2a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtWedToHour2" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label25" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtWedToMin2" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblWedAmPm2b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnWedRemoveTimeSlot1" runat="server" CssClass="removeSlaRow slaControl" data-row="2" data-day="Wednesday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator45" runat="server" ControlToValidate="txtWedFromHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator46" runat="server" ControlToValidate="txtWedFromMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator47" runat="server" ControlToValidate="txtWedToHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator48" runat="server" ControlToValidate="txtWedToMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourwednesday3" runat="server" class="hide slaWednesdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValWed3" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtWedFromHour3" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label26" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtWedFromMin3" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblWedAmPm3a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtWedToHour3" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label27" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtWedToMin3" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblWedAmPm3b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnWedRemoveTimeSlot2" runat="server" CssClass="removeSlaRow slaControl" data-row="3" data-day="Wednesday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator49" runat="server" ControlToValidate="txtWedFromHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator50" runat="server" ControlToValidate="txtWedFromMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator51" runat="server" ControlToValidate="txtWedToHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator52" runat="server" ControlToValidate="txtWedToMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourwednesday4" runat="server" class="hide slaWednesdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValWed4" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtWedFromHour4" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label28" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtWedFromMin4" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblWedAmPm4a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtWedToHour4" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label29" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtWedToMin4" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblWedAmPm4b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnWedRemoveTimeSlot3" runat="server" CssClass="removeSlaRow slaControl" data-row="4" data-day="Wednesday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator53" runat="server" ControlToValidate="txtWedFromHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator54" runat="server" ControlToValidate="txtWedFromMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator55" runat="server" ControlToValidate="txtWedToHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator56" runat="server" ControlToValidate="txtWedToMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourwednesday5" runat="server" class="hide slaWednesdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValWed5" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtWedFromHour5" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label30" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtWedFromMin5" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblWedAmPm5a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtWedToHour5" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label31" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtWedToMin5" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblWedAmPm5b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnWedRemoveTimeSlot4" runat="server" CssClass="removeSlaRow slaControl" data-row="5" data-day="Wednesday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator57" runat="server" ControlToValidate="txtWedFromHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator58" runat="server" ControlToValidate="txtWedFromMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator59" runat="server" ControlToValidate="txtWedToHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator60" runat="server" ControlToValidate="txtWedToMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourthursday1" runat="server" class="slaThursdayRow">
                <td style="padding-right:30px;">
                    <asp:CheckBox ID="cbxThursdayEnabled" runat="server" CssClass="cbEnableDisable" Text="<%$ Resources:SMResources, ThursdayText %>" />
                </td>
                <td>
                    <asp:TextBox ID="txtThursFromHour1" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label32" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtThursFromMin1" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblThursAmPm1a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtThursToHour1" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label33" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtThursToMin1" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblThursAmPm1b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:Button ID="btnThursAddTimeSlot" runat="server" CssClass="slaControl addTimeSlot thursday" Enabled="false" Text="<%$ Resources:SMResources, TimeSlotText %>" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator61" runat="server" ControlToValidate="txtThursFromHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator62" runat="server" ControlToValidate="txtThursFromMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator63" runat="server" ControlToValidate="txtThursToHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator64" runat="server" ControlToValidate="txtThursToMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourthursday2" runat="server" class="hide slaThursdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValThurs2" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtThursFromHour2" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label34" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtThursFromMin2" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblThursAmPm2a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtThursToHour2" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label35" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtThursToMin2" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblThursAmPm2b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnThursRemoveTimeSlot1" runat="server" CssClass="removeSlaRow slaControl" data-row="2" data-day="Thursday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator65" runat="server" ControlToValidate="txtThursFromHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator66" runat="server" ControlToValidate="txtThursFromMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator67" runat="server" ControlToValidate="txtThursToHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator68" runat="server" ControlToValidate="txtThursToMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourthursday3" runat="server" class="hide slaThursdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValThurs3" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtThursFromHour3" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label36" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtThursFromMin3" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblThursAmPm3a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtThursToHour3" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label37" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtThursToMin3" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblThursAmPm3b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnThursRemoveTimeSlot2" runat="server" CssClass="removeSlaRow slaControl" data-row="3" data-day="Thursday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator69" runat="server" ControlToValidate="txtThursFromHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator70" runat="server" ControlToValidate="txtThursFromMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator71" runat="server" ControlToValidate="txtThursToHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator72" runat="server" ControlToValidate="txtThursToMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourthursday4" runat="server" class="hide slaThursdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValThurs4" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtThursFromHour4" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label38" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtThursFromMin4" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblThursAmPm4a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtThursToHour4" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label39" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtThursToMin4" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblThursAmPm4b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnThursRemoveTimeSlot3" runat="server" CssClass="removeSlaRow slaControl" data-row="4" data-day="Thursday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator73" runat="server" ControlToValidate="txtThursFromHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator74" runat="server" ControlToValidate="txtThursFromMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator75" runat="server" ControlToValidate="txtThursToHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator76" runat="server" ControlToValidate="txtThursToMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourthursday5" runat="server" class="hide slaThursdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValThurs5" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtThursFromHour5" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label40" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtThursFromMin5" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblThursAmPm5a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtThursToHour5" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label41" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtThursToMin5" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblThursAmPm5b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnThursRemoveTimeSlot4" runat="server" CssClass="removeSlaRow slaControl" data-row="5" data-day="Thursday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator77" runat="server" ControlToValidate="txtThursFromHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator78" runat="server" ControlToValidate="txtThursFromMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator79" runat="server" ControlToValidate="txtThursToHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator80" runat="server" ControlToValidate="txtThursToMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourfriday1" runat="server" class="slaFridayRow">
                <td style="padding-right:30px;">
                    <asp:CheckBox ID="cbxFridayEnabled" runat="server" CssClass="cbEnableDisable" Text="<%$ Resources:SMResources, FridayText %>" />
                </td>
                <td>
                    <asp:TextBox ID="txtFriFromHour1" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label42" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtFriFromMin1" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblFriAmPm1a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtFriToHour1" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label43" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtFriToMin1" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblFriAmPm1b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:Button ID="btnFriAddTimeSlot" runat="server" CssClass="slaControl addTimeSlot friday" Enabled="false" Text="<%$ Resources:SMResources, TimeSlotText %>" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator81" runat="server" ControlToValidate="txtFriFromHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator82" runat="server" ControlToValidate="txtFriFromMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator83" runat="server" ControlToValidate="txtFriToHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator84" runat="server" ControlToValidate="txtFriToMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourfriday2" runat="server" class="hide slaFridayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValFri2" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtFriFromHour2" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label44" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtFriFromMin2" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblFriAmPm2a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtFriToHour2" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label45" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtFriToMin2" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblFriAmPm2b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnFriRemoveTimeSlot1" runat="server" CssClass="removeSlaRow slaControl" data-row="2" data-day="Friday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator85" runat="server" ControlToValidate="txtFriFromHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator86" runat="server" ControlToValidate="txtFriFromMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator87" runat="server" ControlToValidate="txtFriToHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator88" runat="server" ControlToValidate="txtFriToMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourfriday3" runat="server" class="hide slaFridayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValFri3" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtFriFromHour3" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label46" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtFriFromMin3" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblFriAmPm3a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtFriToHour3" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label47" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtFriToMin3" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblFriAmPm3b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnFriRemoveTimeSlot2" runat="server" CssClass="removeSlaRow slaControl" data-row="3" data-day="Friday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator89" runat="server" ControlToValidate="txtFriFromHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator90" runat="server" ControlToValidate="txtFriFromMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator91" runat="server" ControlToValidate="txtFriToHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator92" runat="server" ControlToValidate="txtFriToMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourfriday4" runat="server" class="hide slaFridayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValFri4" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtFriFromHour4" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label48" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtFriFromMin4" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblFriAmPm4a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtFriToHour4" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label49" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtFriToMin4" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblFriAmPm4b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnFriRemoveTimeSlot3" runat="server" CssClass="removeSlaRow slaControl" data-row="4" data-day="Friday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator93" runat="server" ControlToValidate="txtFriFromHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator94" runat="server" ControlToValidate="txtFriFromMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator95" runat="server" ControlToValidate="txtFriToHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator96" runat="server" ControlToValidate="txtFriToMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshourfriday5" runat="server" class="hide slaFridayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValFri5" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtFriFromHour5" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label50" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtFriFromMin5" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblFriAmPm5a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtFriToHour5" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label51" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtFriToMin5" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblFriAmPm5b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnFriRemoveTimeSlot4" runat="server" CssClass="removeSlaRow slaControl" data-row="5" data-day="Friday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator97" runat="server" ControlToValidate="txtFriFromHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator98" runat="server" ControlToValidate="txtFriFromMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator99" runat="server" ControlToValidate="txtFriToHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator100" runat="server" ControlToValidate="txtFriToMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshoursaturday1" runat="server" class="slaSaturdayRow">
                <td style="padding-right:30px;">
                    <asp:CheckBox ID="cbxSaturdayEnabled" runat="server" CssClass="cbEnableDisable" Text="<%$ Resources:SMResources, SaturdayText %>" />
                </td>
                <td>
                    <asp:TextBox ID="txtSatFromHour1" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label52" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSatFromMin1" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblSatAmPm1a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtSatToHour1" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label53" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSatToMin1" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblSatAmPm1b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:Button ID="btnSatAddTimeSlot" runat="server" CssClass="slaControl addTimeSlot saturday" Enabled="false" Text="<%$ Resources:SMResources, TimeSlotText %>" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator101" runat="server" ControlToValidate="txtSatFromHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator102" runat="server" ControlToValidate="txtSatFromMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator103" runat="server" ControlToValidate="txtSatToHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator104" runat="server" ControlToValidate="txtSatToMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshoursaturday2" runat="server" class="hide slaSaturdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValSat2" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtSatFromHour2" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label54" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSatFromMin2" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblSatAmPm2a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtSatToHour2" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label55" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSatToMin2" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblSatAmPm2b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnSatRemoveTimeSlot1" runat="server" CssClass="removeSlaRow slaControl" data-row="2" data-day="Saturday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator105" runat="server" ControlToValidate="txtSatFromHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator106" runat="server" ControlToValidate="txtSatFromMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator107" runat="server" ControlToValidate="txtSatToHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator108" runat="server" ControlToValidate="txtSatToMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshoursaturday3" runat="server" class="hide slaSaturdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValSat3" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtSatFromHour3" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label56" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSatFromMin3" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblSatAmPm3a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtSatToHour3" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label57" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSatToMin3" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblSatAmPm3b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnSatRemoveTimeSlot2" runat="server" CssClass="removeSlaRow slaControl" data-row="3" data-day="Saturday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator109" runat="server" ControlToValidate="txtSatFromHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator110" runat="server" ControlToValidate="txtSatFromMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator111" runat="server" ControlToValidate="txtSatToHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator112" runat="server" ControlToValidate="txtSatToMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshoursaturday4" runat="server" class="hide slaSaturdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValSat4" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtSatFromHour4" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label58" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSatFromMin4" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblSatAmPm4a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtSatToHour4" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label59" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSatToMin4" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblSatAmPm4b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnSatRemoveTimeSlot3" runat="server" CssClass="removeSlaRow slaControl" data-row="4" data-day="Saturday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator113" runat="server" ControlToValidate="txtSatFromHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator114" runat="server" ControlToValidate="txtSatFromMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator115" runat="server" ControlToValidate="txtSatToHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator116" runat="server" ControlToValidate="txtSatToMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshoursaturday5" runat="server" class="hide slaSaturdayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValSat5" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtSatFromHour5" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label60" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSatFromMin5" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblSatAmPm5a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtSatToHour5" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label61" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSatToMin5" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblSatAmPm5b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnSatRemoveTimeSlot4" runat="server" CssClass="removeSlaRow slaControl" data-row="5" data-day="Saturday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator117" runat="server" ControlToValidate="txtSatFromHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator118" runat="server" ControlToValidate="txtSatFromMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator119" runat="server" ControlToValidate="txtSatToHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator120" runat="server" ControlToValidate="txtSatToMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshoursunday1" runat="server" class="slaSundayRow">
                <td style="padding-right:30px;">
                    <asp:CheckBox ID="cbxSundayEnabled" runat="server" CssClass="cbEnableDisable" Text="<%$ Resources:SMResources, SundayText %>" />
                </td>
                <td>
                    <asp:TextBox ID="txtSunFromHour1" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label62" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSunFromMin1" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblSunAmPm1a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtSunToHour1" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label63" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSunToMin1" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblSunAmPm1b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:Button ID="btnSunAddTimeSlot" runat="server" CssClass="slaControl addTimeSlot sunday" Enabled="false" Text="<%$ Resources:SMResources, TimeSlotText %>" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator121" runat="server" ControlToValidate="txtSunFromHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator122" runat="server" ControlToValidate="txtSunFromMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator123" runat="server" ControlToValidate="txtSunToHour1" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator124" runat="server" ControlToValidate="txtSunToMin1" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshoursunday2" runat="server" class="hide slaSundayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValSun2" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtSunFromHour2" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label64" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSunFromMin2" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblSunAmPm2a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtSunToHour2" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label65" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSunToMin2" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblSunAmPm2b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnSunRemoveTimeSlot1" runat="server" CssClass="removeSlaRow slaControl" data-row="2" data-day="Sunday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator125" runat="server" ControlToValidate="txtSunFromHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator126" runat="server" ControlToValidate="txtSunFromMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator127" runat="server" ControlToValidate="txtSunToHour2" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator128" runat="server" ControlToValidate="txtSunToMin2" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshoursunday3" runat="server" class="hide slaSundayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValSun3" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtSunFromHour3" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label66" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSunFromMin3" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblSunAmPm3a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtSunToHour3" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label67" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSunToMin3" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblSunAmPm3b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnSunRemoveTimeSlot2" runat="server" CssClass="removeSlaRow slaControl" data-row="3" data-day="Sunday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator129" runat="server" ControlToValidate="txtSunFromHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator130" runat="server" ControlToValidate="txtSunFromMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator131" runat="server" ControlToValidate="txtSunToHour3" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator132" runat="server" ControlToValidate="txtSunToMin3" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshoursunday4" runat="server" class="hide slaSundayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValSun4" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtSunFromHour4" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label68" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSunFromMin4" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblSunAmPm4a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtSunToHour4" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label69" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSunToMin4" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblSunAmPm4b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnSunRemoveTimeSlot3" runat="server" CssClass="removeSlaRow slaControl" data-row="4" data-day="Sunday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator133" runat="server" ControlToValidate="txtSunFromHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator134" runat="server" ControlToValidate="txtSunFromMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator135" runat="server" ControlToValidate="txtSunToHour4" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator136" runat="server" ControlToValidate="txtSunToMin4" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr id="businesshoursunday5" runat="server" class="hide slaSundayRow">
                <td>
                    <asp:HiddenField ID="hdnRowValSun5" runat="server" />
                </td>
                <td>
                    <asp:TextBox ID="txtSunFromHour5" runat="server" Enabled="false" CssClass="slaControl startHour" Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label70" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSunFromMin5" runat="server" Enabled="false" CssClass="slaControl startMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 10px;">
                    <asp:RadioButtonList ID="rblSunAmPm5a" runat="server" CssClass="slaControl startAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM" Selected="True"></asp:ListItem><asp:ListItem Text="PM"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:TextBox ID="txtSunToHour5" runat="server" Enabled="false" CssClass="slaControl endHour" Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                </td>
                <td>
                    <asp:Label ID="Label71" runat="server" Text=":"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="txtSunToMin5" runat="server" Enabled="false" CssClass="slaControl endMinute" Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                </td>
                <td style="width: 85px; padding-right: 5px;">
                    <asp:RadioButtonList ID="rblSunAmPm5b" runat="server" CssClass="slaControl endAMPM" Enabled="false" RepeatDirection="Horizontal" CellSpacing="3"><asp:ListItem Text="AM"></asp:ListItem><asp:ListItem Text="PM" Selected="True"></asp:ListItem></asp:RadioButtonList>
                </td>
                <td>
                    <asp:ImageButton ID="ibtnSunRemoveTimeSlot4" runat="server" CssClass="removeSlaRow slaControl" data-row="5" data-day="Sunday" Enabled="false" style="padding-left: 35%;" ImageUrl="~/images/trashcan.png" />
                </td>
                <td>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator137" runat="server" ControlToValidate="txtSunFromHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator138" runat="server" ControlToValidate="txtSunFromMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator139" runat="server" ControlToValidate="txtSunToHour5" ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, HourRangeWarningText %>"></asp:RegularExpressionValidator>
                    <asp:RegularExpressionValidator ID="RegularExpressionValidator140" runat="server" ControlToValidate="txtSunToMin5" ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" ValidationGroup="validateSLA" Display="Dynamic" ErrorMessage="<%$ Resources:SMResources, MinuteRangeWarningText %>"></asp:RegularExpressionValidator>
                </td>
            </tr>
          </table>

          <asp:UpdatePanel ID="upsave" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
              <asp:Button ID="btnsavesla" runat="server" CssClass="btn btn-default" Text="<%$ Resources:SMResources, SaveSettingsText %>" OnClick="slaSaveSettings_Click" />
              <asp:Button ID="btnresetsla" runat="server" CssClass="btn btn-default" Text="<%$ Resources:SMResources, ResetText %>" OnClick="slaResetSettings_Click" />
            </ContentTemplate>
          </asp:UpdatePanel>
        </div>

        <div class="col-lg-7 col-md-6">
          <asp:UpdatePanel ID="upBlackoutDates" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Label ID="Label107" runat="server" Text="<%$ Resources:SMResources, BlackoutDatesText %>"></asp:Label>

                <br />
                <br />

                <table id="tblBlackoutDateAdd" runat="server" class="centerGridTable">
                    <tr>
                        <td><asp:Label runat="server" Text="<%$ Resources:SMResources, FromText %>"></asp:Label></td>
                        <td><asp:Label runat="server" Text="<%$ Resources:SMResources, ToText %>"></asp:Label></td>
                        <td><asp:Label runat="server" Text="<%$ Resources:SMResources, NoteText %>"></asp:Label></td>
                    </tr>
                    <tr>
                        <td style="padding-right:20px;">
                            <asp:TextBox ID="txtBOStartDate" runat="server" Enabled="false" Width="100px"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ErrorMessage="*" ForeColor="Red" Display="Dynamic" ValidationGroup="validateBO" ControlToValidate="txtBOStartDate"></asp:RequiredFieldValidator>
                            <asp:Image ID="DateImgStart" runat="server" ImageUrl="images/icons/cal_icon.gif" CssClass="dateImgClass" />
                            <ajaxToolkit:CalendarExtender ID="CalendarExtenderStart" runat="server" Format="yyyy-MMM-dd" PopupPosition="BottomLeft" Animated="true" TargetControlID="txtBOStartDate" PopupButtonID="DateImgStart" BehaviorID="startDate" OnClientDateSelectionChanged="startDateChanged" />
                        </td>
                        <td style="padding-right:20px;">
                            <asp:TextBox ID="txtBOEndDate" runat="server" Enabled="false" Width="100px"></asp:TextBox>
                            <asp:RequiredFieldValidator runat="server" ErrorMessage="*" ForeColor="Red" Display="Dynamic" ValidationGroup="validateBO" ControlToValidate="txtBOEndDate"></asp:RequiredFieldValidator>
                            <asp:Image ID="DateImgEnd" runat="server" ImageUrl="images/icons/cal_icon.gif" CssClass="dateImgClass" />
                            <ajaxToolkit:CalendarExtender ID="CalendarExtenderEnd" runat="server" Format="yyyy-MMM-dd" PopupPosition="BottomLeft" Animated="true" TargetControlID="txtBOEndDate" PopupButtonID="DateImgEnd" BehaviorID="endDate" OnClientDateSelectionChanged="endDateChanged" />
                        </td>
                        <td>
                            <asp:TextBox ID="txtBONotes" runat="server" Width="150px" MaxLength="250"></asp:TextBox>
                            <asp:RequiredFieldValidator runat="server" ErrorMessage="*" ForeColor="Red" ControlToValidate="txtBONotes" Display="Dynamic" ValidationGroup="validateBO"></asp:RequiredFieldValidator>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2">
                            <asp:CheckBox ID="cbShowPrevious" runat="server" AutoPostBack="true" Text="<%$ Resources:SMResources, ShowPreviousEntriesText %>" OnCheckedChanged="cbShowPrevious_OnCheckChanged" />
                        </td>
                        <td>
                            <asp:Button ID="btnAddEntry" runat="server" CssClass="btn btn-default entryAdd" ValidationGroup="validateBO" Text="<%$ Resources:SMResources, AddEntryText %>" OnClick="btnAddEntry_Click" />
                        </td>
                    </tr>
                </table>

                <br />
                <br />

                <asp:GridView ID="gvBlackoutDatesDisplay" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" CssClass="table centerGridTable2" GridLines="None" CellSpacing="5" OnRowCommand="gvBlackoutDatesDisplay_RowCommand">
                    <Columns>
                        <asp:BoundField DataField="startDate" DataFormatString="{0:yyyy-MMM-dd}" HeaderStyle-HorizontalAlign="Left" HeaderStyle-Width="100px" ItemStyle-Width="29%" HeaderText="<%$ Resources:SMResources, FromText %>" />
                        <asp:BoundField DataField="endDate" DataFormatString="{0:yyyy-MMM-dd}" HeaderStyle-HorizontalAlign="Left" HeaderStyle-Width="100px" ItemStyle-Width="30%" HeaderText="<%$ Resources:SMResources, ToText %>" />
                        <asp:BoundField DataField="notes" HeaderStyle-HorizontalAlign="Left" HeaderStyle-Width="100px" ItemStyle-Width="30%" ItemStyle-CssClass="breakwords" HeaderText="<%$ Resources:SMResources, NoteText %>" />
                        <asp:TemplateField ItemStyle-Width="11%">
                            <ItemTemplate>
                                <asp:ImageButton ID="btnDeleteBORow" runat="server" CommandName="DeleteBO" ImageUrl="~/images/trashcan.png" style="float:right;" CommandArgument='<%# Eval("id") %>' />
                            </ItemTemplate>
                        </asp:TemplateField>
                    </Columns>
                </asp:GridView>
            </ContentTemplate>
          </asp:UpdatePanel>
        </div>

        <asp:UpdatePanel ID="UpdatePanel4" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <asp:Button ID="hdnBtn5" runat="server" style="display:none;" />
                <ajaxToolkit:ModalPopupExtender ID="mpeChangesSaved" runat="server" RepositionMode="RepositionOnWindowResize" BackgroundCssClass="modalPopupBackground" Enabled="true" TargetControlID="hdnBtn5" DropShadow="true" CancelControlID="btnChangedSavedOK" PopupControlID="PanelChangesSaved" />
            </ContentTemplate>
        </asp:UpdatePanel>

        <asp:Panel ID="PanelChangesSaved" runat="server" HorizontalAlign="Center" CssClass="modalPopup" style="display: none; padding:5px;">
            <asp:Label ID="Label72" runat="server" Font-Bold="true" Text="<%$ Resources:SMResources, ManageSitesChangesSaved %>"></asp:Label>
            <br />
            <br />
            <asp:Button ID="btnChangedSavedOK" runat="server" CausesValidation="False" CssClass="btn btn-default" Text="<%$ Resources:SMResources, BtnLabelOk %>" />
        </asp:Panel>
    </form>
</body>
</html>
