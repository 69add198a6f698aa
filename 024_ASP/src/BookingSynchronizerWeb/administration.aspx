<%@ Page Title="" Language="C#" MasterPageFile="~/Administration.Master" AutoEventWireup="true" CodeFile="administration.aspx.cs" Inherits="Administration" %>

<%@ MasterType VirtualPath="~/Administration.Master" %>
<asp:Content ID="Content1" ContentPlaceHolderID="administrationContentPlaceHolder" runat="server">
    <link href="Styles/sm-timepicker.css" rel="stylesheet" />
    <script type="text/javascript" src="scripts/jquery.expander-1.4.min.js"></script>
    <script src="Scripts/sm-timepicker.js" type="text/javascript"></script>
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <h1>
        Synchronization Settings
    </h1>
    <div id="topicbar">
        <span class="left">&nbsp;</span> <span class="right">&nbsp;</span>
    </div>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <h2>
                Scheduling</h2>
            <hr />
            <table>
                <tr>
                    <td align="right" valign="top">
                        Synchronization Frequency:
                    </td>
                    <td align="left">
                        <asp:DropDownList ID="ddlFrequency" EnableViewState="true" runat="server" AutoPostBack="True"
                            OnSelectedIndexChanged="ddlFrequency_SelectedIndexChanged">
                            <asp:ListItem Text="" Value="0"></asp:ListItem>
                            <asp:ListItem Text="Run Every 10 Minutes" Value="1"></asp:ListItem>
                            <asp:ListItem Text="Run Every 15 Minutes" Value="2"></asp:ListItem>
                            <asp:ListItem Text="Run Every Hour" Value="3"></asp:ListItem>
                            <asp:ListItem Text="Run Every Day at Start of Business Day" Value="4"></asp:ListItem>
                        </asp:DropDownList>
                    </td>
                </tr>
                <tr>
                    <td align="center" valign="top" colspan="2">
                        <asp:CheckBox ID="chkApplySynchonizationWindow" runat="server" AutoPostBack="True"
                            OnCheckedChanged="chkApplySynchonizationWindow_CheckedChanged" /><span class="bold">Synchronize
                                During Business Hours Only:</span>
                    </td>
                </tr>
                <tr>
                    <td colspan="2" align="center">
                        <p>
                            <a href="#">(Click Here to Manage Exceptions)</a>
                        </p>
                        <br />
                        <div id="sync_schedule">
                            <table id="businesshours" runat="server">
                                <tr>
                                    <td align="right" valign="top" class="border-left-normal">
                                        <asp:Label ID="lblMonStart" runat="server" Text="Start"></asp:Label>
                                    </td>
                                    <td valign="top">
                                        <asp:Label ID="lblSun" runat="server" Text="Sun"></asp:Label>
                                    </td>
                                    <td valign="top">
                                        <asp:Label ID="lblMon" runat="server" Text="Mon"></asp:Label>
                                    </td>
                                    <td valign="top">
                                        <asp:Label ID="lblTue" runat="server" Text="Tue"></asp:Label>
                                    </td>
                                    <td valign="top">
                                        <asp:Label ID="lblWed" runat="server" Text="Wed"></asp:Label>
                                    </td>
                                    <td valign="top">
                                        <asp:Label ID="lblThu" runat="server" Text="Thu"></asp:Label>
                                    </td>
                                    <td valign="top">
                                        <asp:Label ID="lblFri" runat="server" Text="Fri"></asp:Label>
                                    </td>
                                    <td valign="top">
                                        <asp:Label ID="lblSat" runat="server" Text="Sat"></asp:Label>
                                    </td>
                                    <td align="right" valign="top">
                                        <asp:Label ID="lblMonEnd" runat="server" Text="End"></asp:Label>
                                    </td>
                                    <td valign="top">
                                        <asp:Label ID="lblSun2" runat="server" Text="Sun"></asp:Label>
                                    </td>
                                    <td valign="top">
                                        <asp:Label ID="lblMon2" runat="server" Text="Mon"></asp:Label>
                                    </td>
                                    <td valign="top">
                                        <asp:Label ID="lblTue2" runat="server" Text="Tue"></asp:Label>
                                    </td>
                                    <td valign="top">
                                        <asp:Label ID="lblWed2" runat="server" Text="Wed"></asp:Label>
                                    </td>
                                    <td valign="top">
                                        <asp:Label ID="lblThu2" runat="server" Text="Thu"></asp:Label>
                                    </td>
                                    <td valign="top">
                                        <asp:Label ID="lblFri2" runat="server" Text="Fri"></asp:Label>
                                    </td>
                                    <td valign="top" class="border-right-normal">
                                        <asp:Label ID="lblSat2" runat="server" Text="Sat"></asp:Label>
                                    </td>
                                </tr>
                                <tr class="hour-row-0">
                                    <td align="right" class="border-left-normal">
                                        <span class="bold">12:00 AM</span>
                                    </td>
                                    <td class="row-0">
                                        <input id="sync_s_0_0" type="checkbox" class="" />
                                        <input id="hdnSunMorning" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_m_0_1" type="checkbox" class="" />
                                        <input id="hdnMonMorning" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_t_0_2" type="checkbox" class="" />
                                        <input id="hdnTueMorning" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_w_0_3" type="checkbox" class="" />
                                        <input id="hdnWedMorning" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_h_0_4" type="checkbox" class="" />
                                        <input id="hdnThuMorning" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_f_0_5" type="checkbox" class="" />
                                        <input id="hdnFriMorning" runat="server" type="hidden" />
                                    </td>
                                    <td class="border-right-normal">
                                        <input id="sync_a_0_6" type="checkbox" class="" />
                                        <input id="hdnSatMorning" runat="server" type="hidden" />
                                    </td>
                                    <td align="right">
                                        <span class="bold">6:00 PM</span>
                                    </td>
                                    <td class="row-0">
                                        <input id="sync_s_1_0" type="checkbox" class="" />
                                        <input id="hdnSun2Morning" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_m_1_1" type="checkbox" class="" />
                                        <input id="hdnMon2Morning" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_t_1_2" type="checkbox" class="" />
                                        <input id="hdnTue2Morning" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_w_1_3" type="checkbox" class="" />
                                        <input id="hdnWed2Morning" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_h_1_4" type="checkbox" class="" />
                                        <input id="hdnThu2Morning" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_f_1_5" type="checkbox" class="" />
                                        <input id="hdnFri2Morning" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_a_1_6" type="checkbox" class="" />
                                        <input id="hdnSat2Morning" runat="server" type="hidden" />
                                    </td>
                                </tr>
                                <tr class="hour-row-1">
                                    <td align="right" class="border-left-normal hour-row-2">
                                        <span class="bold">1:00 AM</span>
                                    </td>
                                    <td class="row-1">
                                        <input id="sync_s_0_7" type="checkbox" class="" />
                                        <input id="hdnSunMidnight" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_m_0_8" type="checkbox" class="" />
                                        <input id="hdnMonMidnight" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_t_0_9" type="checkbox" class="" />
                                        <input id="hdnTueMidnight" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_w_0_10" type="checkbox" class="" />
                                        <input id="hdnWedMidnight" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_h_0_11" type="checkbox" class="" />
                                        <input id="hdnThuMidnight" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_f_0_12" type="checkbox" class="" />
                                        <input id="hdnFriMidnight" runat="server" type="hidden" />
                                    </td>
                                    <td class="border-right-normal">
                                        <input id="sync_a_0_13" type="checkbox" class="" />
                                        <input id="hdnSatMidnight" runat="server" type="hidden" />
                                    </td>
                                    <td align="right" class="hour-row-18">
                                        <span class="bold">7:00 PM</span>
                                    </td>
                                    <td class="row-1">
                                        <input id="sync_s_1_7" type="checkbox" class="" />
                                        <input id="hdnSun2Midnight" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_m_1_8" type="checkbox" class="" />
                                        <input id="hdnMon2Midnight" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_t_1_9" type="checkbox" class="" />
                                        <input id="hdnTue2Midnight" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_w_1_10" type="checkbox" class="" />
                                        <input id="hdnWed2Midnight" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_h_1_11" type="checkbox" class="" />
                                        <input id="hdnThu2Midnight" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_f_1_12" type="checkbox" class="" />
                                        <input id="hdnFri2Midnight" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_a_1_13" type="checkbox" class="" />
                                        <input id="hdnSat2Midnight" runat="server" type="hidden" />
                                    </td>
                                </tr>
                                <tr class="hour-row-2">
                                    <td align="right" class="border-left-normal">
                                        <span class="bold">2:00 AM</span>
                                    </td>
                                    <td class="row-2">
                                        <input id="sync_s_0_14" type="checkbox" class="" />
                                        <input id="hdnSun2am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_m_0_15" type="checkbox" class="" />
                                        <input id="hdnMon2am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_t_0_16" type="checkbox" class="" />
                                        <input id="hdnTue2am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_w_0_17" type="checkbox" class="" />
                                        <input id="hdnWed2am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_h_0_18" type="checkbox" class="" />
                                        <input id="hdnThu2am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_f_0_19" type="checkbox" class="" />
                                        <input id="hdnFri2am" runat="server" type="hidden" />
                                    </td>
                                    <td class="border-right-normal">
                                        <input id="sync_a_0_20" type="checkbox" class="" />
                                        <input id="hdnSat2am" runat="server" type="hidden" />
                                    </td>
                                    <td align="right">
                                        <span class="bold">8:00 PM</span>
                                    </td>
                                    <td class="row-2">
                                        <input id="sync_s_1_14" type="checkbox" class="" />
                                        <input id="hdnSun28pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_m_1_15" type="checkbox" class="" />
                                        <input id="hdnMon28pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_t_1_16" type="checkbox" class="" />
                                        <input id="hdnTue28pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_w_1_17" type="checkbox" class="" />
                                        <input id="hdnWed28pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_h_1_18" type="checkbox" class="" />
                                        <input id="hdnThu28pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_f_1_19" type="checkbox" class="" />
                                        <input id="hdnFri28pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_a_1_20" type="checkbox" class="" />
                                        <input id="hdnSat28pm" runat="server" type="hidden" />
                                    </td>
                                </tr>
                                <tr class="hour-row-3">
                                    <td align="right" class="border-left-normal hour-row-4">
                                        <span class="bold">3:00 AM</span>
                                    </td>
                                    <td class="row-3">
                                        <input id="sync_s_0_21" type="checkbox" class="" />
                                        <input id="hdnSun3am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_m_0_22" type="checkbox" class="" />
                                        <input id="hdnMon3am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_t_0_23" type="checkbox" class="" />
                                        <input id="hdnTue3am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_w_0_24" type="checkbox" class="" />
                                        <input id="hdnWed3am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_h_0_25" type="checkbox" class="" />
                                        <input id="hdnThu3am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_f_0_26" type="checkbox" class="" />
                                        <input id="hdnFri3am" runat="server" type="hidden" />
                                    </td>
                                    <td class="border-right-normal">
                                        <input id="sync_a_0_27" type="checkbox" class="" />
                                        <input id="hdnSat3am" runat="server" type="hidden" />
                                    </td>
                                    <td align="right" class="hour-row-21">
                                        <span class="bold">9:00 PM</span>
                                    </td>
                                    <td class="row-3">
                                        <input id="sync_s_1_21" type="checkbox" class="" />
                                        <input id="hdnSun29pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_m_1_22" type="checkbox" class="" />
                                        <input id="hdnMon29pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_t_1_23" type="checkbox" class="" />
                                        <input id="hdnTue29pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_w_1_24" type="checkbox" class="" />
                                        <input id="hdnWed29pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_h_1_25" type="checkbox" class="" />
                                        <input id="hdnThu29pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_f_1_26" type="checkbox" class="" />
                                        <input id="hdnFri29pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_a_1_27" type="checkbox" class="" />
                                        <input id="hdnSat29pm" runat="server" type="hidden" />
                                    </td>
                                </tr>
                                <tr class="hour-row-4">
                                    <td align="right" class="border-left-normal">
                                        <span class="bold">4:00 AM</span>
                                    </td>
                                    <td class="row-4">
                                        <input id="sync_s_0_28" type="checkbox" class="" />
                                        <input id="hdnSun4am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_m_0_29" type="checkbox" class="" />
                                        <input id="hdnMon4am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_t_0_30" type="checkbox" class="" />
                                        <input id="hdnTue4am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_w_0_31" type="checkbox" class="" />
                                        <input id="hdnWed4am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_h_0_32" type="checkbox" class="" />
                                        <input id="hdnThu4am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_f_0_33" type="checkbox" class="" />
                                        <input id="hdnFri4am" runat="server" type="hidden" />
                                    </td>
                                    <td class="border-right-normal">
                                        <input id="sync_a_0_34" type="checkbox" class="" />
                                        <input id="hdnSat4am" runat="server" type="hidden" />
                                    </td>
                                    <td align="right">
                                        <span class="bold">10:00 PM</span>
                                    </td>
                                    <td class="row-4">
                                        <input id="sync_s_1_28" type="checkbox" class="" />
                                        <input id="hdnSun210pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_m_1_29" type="checkbox" class="" />
                                        <input id="hdnMon210pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_t_1_30" type="checkbox" class="" />
                                        <input id="hdnTue210pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_w_1_31" type="checkbox" class="" />
                                        <input id="hdnWed210pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_h_1_32" type="checkbox" class="" />
                                        <input id="hdnThu210pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_f_1_33" type="checkbox" class="" />
                                        <input id="hdnFri210pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_a_1_34" type="checkbox" class="" />
                                        <input id="hdnSat210pm" runat="server" type="hidden" />
                                    </td>
                                </tr>
                                <tr class="hour-row-5">
                                    <td align="right" class="border-left-normal hour-row-6">
                                        <span class="bold">5:00 AM</span>
                                    </td>
                                    <td class="row-5">
                                        <input id="sync_s_0_35" type="checkbox" class="" />
                                        <input id="hdnSun5am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_m_0_36" type="checkbox" class="" />
                                        <input id="hdnMon5am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_t_0_37" type="checkbox" class="" />
                                        <input id="hdnTue5am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_w_0_38" type="checkbox" class="" />
                                        <input id="hdnWed5am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_h_0_39" type="checkbox" class="" />
                                        <input id="hdnThu5am" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_f_0_40" type="checkbox" class="" />
                                        <input id="hdnFri5am" runat="server" type="hidden" />
                                    </td>
                                    <td class="border-right-normal">
                                        <input id="sync_a_0_41" type="checkbox" class="" />
                                        <input id="hdnSat5am" runat="server" type="hidden" />
                                    </td>
                                    <td align="right" class="hour-row-23">
                                        <span class="bold">11:00 PM</span>
                                    </td>
                                    <td class="row-5">
                                        <input id="sync_s_1_35" type="checkbox" class="" />
                                        <input id="hdnSun211pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_m_1_36" type="checkbox" class="" />
                                        <input id="hdnMon211pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_t_1_37" type="checkbox" class="" />
                                        <input id="hdnTue211pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_w_1_38" type="checkbox" class="" />
                                        <input id="hdnWed211pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_h_1_39" type="checkbox" class="" />
                                        <input id="hdnThu211pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_f_1_40" type="checkbox" class="" />
                                        <input id="hdnFri211pm" runat="server" type="hidden" />
                                    </td>
                                    <td>
                                        <input id="sync_a_1_41" type="checkbox" class="" />
                                        <input id="hdnSat211pm" runat="server" type="hidden" />
                                    </td>
                                </tr>
                            </table>
                        </div>
                    </td>
                </tr>
                                            <tr id="businesshourmonday1" runat="server" class="slaMondayRow">
                                            </tr>
                                            <tr id="businesshourmonday2" runat="server" class="hide slaMondayRow">
                                                <td>
                                                    <asp:HiddenField ID="hdnRowValMon2" runat="server" />
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtMonFromHour2" Enabled="false" runat="server" CssClass="slaControl startHour"
                                                        Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                                                </td>
                                                <td><asp:Label runat="server" Text=":"></asp:Label></td>
                                                <td>
                                                    <asp:TextBox ID="txtMonFromMin2" Enabled="false" runat="server" CssClass="slaControl startMinute"
                                                        Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                                                </td>
                                                <td style="width: 85px; padding-right: 10px;">
                                                    <asp:RadioButtonList ID="rblMonAmPm2a" Enabled="false" runat="server" RepeatDirection="Horizontal"
                                                        CellSpacing="3" CssClass="slaControl startAMPM">
                                                        <asp:ListItem Text="AM" Selected="True"></asp:ListItem>
                                                        <asp:ListItem Text="PM" />
                                                    </asp:RadioButtonList>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtMonToHour2" Enabled="false" runat="server" CssClass="slaControl endHour"
                                                        Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                                                </td>
                                                <td><asp:Label runat="server" Text=":"></asp:Label></td>
                                                <td>
                                                    <asp:TextBox ID="txtMonToMin2" Enabled="false" runat="server" CssClass="slaControl endMinute"
                                                        Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                                                </td>
                                                <td style="width: 85px; padding-right: 5px;">
                                                    <asp:RadioButtonList ID="rblMonAmPm2b" Enabled="false" runat="server" RepeatDirection="Horizontal"
                                                        CellSpacing="3" CssClass="slaControl endAMPM">
                                                        <asp:ListItem Text="AM"></asp:ListItem>
                                                        <asp:ListItem Text="PM" Selected="True" />
                                                    </asp:RadioButtonList>
                                                </td>
                                                <td>
                                                    <asp:ImageButton ID="ibtnMonRemoveTimeSlot1" runat="server" CssClass="removeSlaRow slaControl"
                                                        ImageUrl="~/images/trashcan.png" data-row="2" data-day="Monday" style="padding-left: 35%;" />
                                                </td>
                                                <td>
                                                    <asp:RegularExpressionValidator runat="server" ControlToValidate="txtMonFromHour2"
                                                        Display="Dynamic" ErrorMessage="<%$ Resources: SMResources, HourRangeWarningText %>"
                                                        ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$" 
                                                        ValidationGroup="validateSLA"></asp:RegularExpressionValidator>
                                                    <asp:RegularExpressionValidator runat="server" ControlToValidate="txtMonFromMin2"
                                                        Display="Dynamic" ErrorMessage="<%$ Resources: SMResources, MinuteRangeWarningText %>"
                                                        ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$" 
                                                        ValidationGroup="validateSLA"></asp:RegularExpressionValidator>
                                                    <asp:RegularExpressionValidator runat="server"
                                                        ControlToValidate="txtMonToHour2" Display="Dynamic" ErrorMessage="<%$ Resources: SMResources, HourRangeWarningText %>"
                                                        ForeColor="Red" ValidationExpression="^(1[0-2]|[1-9])$"
                                                        ValidationGroup="validateSLA"></asp:RegularExpressionValidator>
                                                    <asp:RegularExpressionValidator runat="server" ControlToValidate="txtMonToMin2"
                                                        Display="Dynamic" ErrorMessage="<%$ Resources: SMResources, MinuteRangeWarningText %>"
                                                        ForeColor="Red" ValidationExpression="^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$"
                                                        ValidationGroup="validateSLA"></asp:RegularExpressionValidator>
                                                </td>
                                            </tr>
                                            <tr id="businesshourmonday3" runat="server" class="hide slaMondayRow">
                                                <td>
                                                    <asp:HiddenField ID="hdnRowValMon3" runat="server" />
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtMonFromHour3" Enabled="false" runat="server" CssClass="slaControl startHour"
                                                        Width="20px" MaxLength="2" Text="8"></asp:TextBox>
                                                </td>
                                                <td><asp:Label runat="server" Text=":"></asp:Label></td>
                                                <td>
                                                    <asp:TextBox ID="txtMonFromMin3" Enabled="false" runat="server" CssClass="slaControl startMinute"
                                                        Width="20px" MaxLength="2" Text="00"></asp:TextBox>
                                                </td>
                                                <td style="width: 85px; padding-right: 10px;">
                                                    <asp:RadioButtonList ID="rblMonAmPm3a" Enabled="false" runat="server" RepeatDirection="Horizontal"
                                                        CellSpacing="3" CssClass="slaControl startAMPM">
                                                        <asp:ListItem Text="AM" Selected="True"></asp:ListItem>
                                                        <asp:ListItem Text="PM" />
                                                    </asp:RadioButtonList>
                                                </td>
                                                <td>
                                                    <asp:TextBox ID="txtMonToHour3" Enabled="false" runat="server" CssClass="slaControl endHour"
                                                        Width="20px" MaxLength="2" Text="4"></asp:TextBox>
                                                </td>
                                            </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
