<%@ Page AutoEventWireup="true" EnableViewState="true" Inherits="SelfService_index"
    Language="C#" %>

<!DOCTYPE html>

<html>
<head runat="server">
    <title></title>

    <meta name="apple-mobile-web-app-capable" content="yes" />

    <meta http-equiv="X-UA-Compatible" content="IE=Edge" />
    <meta name="apple-mobile-web-app-title" content="GarlaVo Software Self Service" />
    <meta name="viewport" content="width=device-width, initial-scale=1">

    <link rel="apple-touch-icon" href="images/home.png" id="startupimage" runat="server"/>

    <!-- STARTUP IMAGES -->
 
    <!-- iPad retina portrait startup image -->
    <link href="images/1536x2008.png" rel="apple-touch-startup-image" id="splashRetinaPortrait" media="screen and (max-device-width: 768px)
                 and (-webkit-device-pixel-ratio: 2)
                 and (orientation: portrait)" />
 
    <!-- iPad retina landscape startup image -->
    <link href="images/1496x2048.png" rel="apple-touch-startup-image" id="splashRetinaLandscape" media="screen and (max-device-width: 768px)
                 and (-webkit-device-pixel-ratio: 2)
                 and (orientation: landscape)" />
 
    <!-- iPad non-retina portrait startup image -->
    <link href="images/768x1004.png" rel="apple-touch-startup-image" id="splashPortrait" media="screen and (max-device-width: 768px)
                 and (-webkit-device-pixel-ratio: 1)
                 and (orientation: portrait)" />
 
    <!-- iPad non-retina landscape startup image -->
    <link href="images/748x1024.png" rel="apple-touch-startup-image" id="splashLandscape" media="screen and (max-device-width: 768px) 
                 and (-webkit-device-pixel-ratio: 1)
                 and (orientation: landscape)" />

    <!-- iPhone 6 Plus portrait startup image -->
    <link href="images/1242x2148.png" rel="apple-touch-startup-image" id="splash6PlusPortrait" media="screen and (max-device-width: 414px) 
                 and (-webkit-device-pixel-ratio: 3)
                 and (orientation: portrait)" />
 
    <!-- iPhone 6 Plus landscape startup image -->
    <link href="images/1182x2208.png" rel="apple-touch-startup-image" id="splash6PlusLandscape" media="screen and (max-device-width: 414px) 
                 and (-webkit-device-pixel-ratio: 3)
                 and (orientation: landscape)" />
 
    <!-- iPhone 6 startup image -->
    <link href="images/750x1294.png" rel="apple-touch-startup-image" media="screen and (max-device-width: 375px)
                 and (-webkit-device-pixel-ratio: 2)" id="splash5Portrait" />
 
    <!-- iPhone 5 startup image -->
    <link href="images/640x1096.png" rel="apple-touch-startup-image" media="screen and (max-device-width: 320px) 
                 and (-webkit-device-pixel-ratio: 2)" id="splash5" />
 
    <!-- iPhone < 5 retina startup image -->
    <link href="images/640x920.png" rel="apple-touch-startup-image" media="screen and (max-device-width: 320px)
                 and (-webkit-device-pixel-ratio: 2)" id="splash4Retina" />
 
    <!-- iPhone < 5 non-retina startup image -->
    <link href="images/320x460.png" rel="apple-touch-startup-image" media="screen and (max-device-width: 320px)
                 and (-webkit-device-pixel-ratio: 1)" id="splash4" />


    <link rel="stylesheet" href="css/bootstrap.css">
    <link rel="stylesheet" href="css/add2home.css">
    <link rel="stylesheet" href="css/jquery.mobile-1.4.5.min.css">
    <link rel="stylesheet" href="css/garlavo.min.css">
    <link rel="stylesheet" href="css/jquery.mobile.icons.min.css">
    <link rel="stylesheet" href="css/jquery.mobile.structure-1.4.5.css">
    <link rel="stylesheet" href="css/jquery.mobile.inline-svg-1.4.5.css">
    <link rel="stylesheet" href="css/garlavo.custom.css?version=1.54">
</head>
<body>
    <form runat="server" novalidate="">
    <asp:ScriptManager runat="server">
    </asp:ScriptManager>
    <asp:HiddenField ID="hdnPortalID" runat="server" />
    <asp:HiddenField ID="hdnForceProtectionPlan" runat="server" />
    <asp:HiddenField ID="hdnTicketID" runat="server" />
   
    <asp:HiddenField ID="hdnSelfServiceUserName" runat="server" />
    <asp:HiddenField ID="hdnSelfServiceEmail" runat="server" />
    <asp:HiddenField ID="hdnSelfServicePhone" runat="server" />
    <asp:HiddenField ID="hdnAllowAttachments" runat="server" />
    <asp:HiddenField ID="hdnForceInsurance" runat="server" />

    <!-- PAGE -->
    <div id="home" data-role="page" data-theme="a">

	    <div data-role="header" data-theme="c" data-position="fixed" class="ui-state-persist" data-tap-toggle="false">
		    <h1><asp:Literal runat="server" ID="brandingCustomerName"></asp:Literal></h1>
	    </div>

	    <div data-role="content" data-theme="a">	
            <div class="intro">
                <asp:PlaceHolder runat="server" ID="placeholderLogo"></asp:PlaceHolder>

                <br />
                <br />

                <asp:Literal runat="server" ID="customIntroText"></asp:Literal>
            </div>
        </div>
    </div>

    <!-- NEW TICKET -->
    <div class="pluginpage" id="newTicket" data-role="page" data-theme="a">
	    <div data-role="header" data-theme="c" data-position="fixed" class="ui-state-persist" data-tap-toggle="false">
		    <h1>
			    <a href="#" data-icon="bars" data-direction="slide" data-rel="panel" data-transition="slide" class="ui-btn-left">Menu</a>
                <a id="loaderPanel">
                    <img src="images/ajax-loader.gif">
                </a>
			    <asp:Literal runat="server" ID="customCreateTicketHeading"></asp:Literal></h1>
            <a id="btnSaveTicket" data-enhanced="true" data-icon="check" href="#confirmSave" data-theme="d" class="ui-btn-right"><asp:Literal runat="server" ID="customSave"></asp:Literal></a>
	        <a id="linkAttachments" data-enhanced="true" href="#CustomerAttachments" data-theme="d" class="ui-btn-left"><span><asp:Literal runat="server" ID="customAttachments"></asp:Literal></span></a>
        </div>
	    <div data-role="content" data-theme="a">
            <div id="ocontainer">
                <h2 class="ui-bar ui-bar-d ui-corner-all ui-shadow text-center"><asp:Literal runat="server" ID="customLocationHeadingTextCreate"></asp:Literal></h2>
                <div class="ui-body">
                    <div data-role="fieldcontain">
	                    <label for="selSiteCreate" class="select"><asp:Literal runat="server" ID="customSiteNameSettingCreate"></asp:Literal></label>
	                    <select name="selSiteCreate" id="selSiteCreate"  data-native-menu="false">
                            <option value="-1"><asp:Literal runat="server" ID="customChooseSiteCreate"></asp:Literal></option>
	                    </select>
                    </div>
                    <div data-role="fieldcontain">
	                    <label for="selLocationCreate" class="select"><asp:Literal runat="server" ID="customLocationSettingCreate"></asp:Literal></label>
	                    <select name="selLocationCreate" id="selLocationCreate"  data-native-menu="false">
                            <option value="-1">Select Location</option>
                            <option value="99">Not Listed</option>		
	                    </select>
                    </div> 
                    <div data-role="fieldcontain">
	                    <label for="selRoomNumberCreate" class="select"><asp:Literal runat="server" ID="customRoomNumberSettingCreate"></asp:Literal></label>
	                    <select name="selRoomNumberCreate" id="selRoomNumberCreate"  data-native-menu="false">
                            <option value="-1">Select Room</option>
	                    </select>
                        <em id="exc1" class="hide note" style="display:block;text-align:left;font-size:.8em;">
                        </em>
                    </div>
                </div>
            </div>

            <h2 class="ui-bar ui-bar-d ui-corner-all ui-shadow text-center"><asp:Literal runat="server" ID="customCustomerHeadingCreate"></asp:Literal></h2>
                <div class="ui-body">
                        <div class="divSomeoneElse" data-role="fieldcontain">
                            <label for="slider">
                                <asp:Literal runat="server" ID="customWhoCreate"></asp:Literal></label>
                        </div>
                        <div data-role="fieldcontain">
                            <label><asp:Literal runat="server" ID="customNameSettingCreate"></asp:Literal></label>
                            <input type="text" id="txtCustomerName2" required="true" />
                        </div>
                        <div data-role="fieldcontain">
                            <label><asp:Literal runat="server" ID="customEmailSettingCreate"></asp:Literal></label>
                            <input type="email" id="txtCustomerEmail2" />
                        </div>
                        <div data-role="fieldcontain">
                            <label><asp:Literal runat="server" ID="customPhoneSettingCreate"></asp:Literal></label>
                            <input type="tel" id="txtCustomerPhone2" />
                        </div>
                        <div id="addescriptionfield2" class="hide" data-role="fieldcontain">
                            <label><asp:Literal runat="server" ID="customADDescription2"></asp:Literal></label>
                            <input type="text" id="txtADDescription2" />
                        </div>
                        <div id="adofficefield2" class="hide" data-role="fieldcontain">
                            <label><asp:Literal runat="server" ID="customADOffice2"></asp:Literal></label>
                            <input type="text" id="txtADOffice2" />
                        </div>
                </div>

            <h2 class="ui-bar ui-bar-d ui-corner-all ui-shadow text-center"><asp:Literal runat="server" ID="customNotificationHeadingCreate"></asp:Literal></h2>
                <div class="ui-body">
                    <div data-role="fieldcontain">
                        <label for="selNotification2"><asp:Literal runat="server" ID="customNotifyMeCreate"></asp:Literal>:</label>
                        <input type="checkbox" data-role="flipswitch" id="selNotifyMe2" data-wrapper-class="custom-size-flipswitch">
                        <asp:Literal runat="server" ID="customNotifyUsersCreate"></asp:Literal>:
                        <input type="checkbox" data-role="flipswitch" id="selNotifyUsers2" data-wrapper-class="custom-size-flipswitch">
                    </div>

                </div>

            <h2 class="ui-bar ui-bar-d ui-corner-all ui-shadow text-center"><asp:Literal runat="server" ID="customProblemType"></asp:Literal></h2>
            <div class="ui-body">
                <div data-role="fieldcontain">
                    <label><asp:Label runat="server" ID="customEventType"></asp:Label></label>
                </div>
                <div data-role="fieldcontain">
                    <label><asp:Label runat="server" ID="customEventArea"></asp:Label></label>
                </div>
                <div data-role="fieldcontain">
                    <label><asp:Label runat="server" ID="customEventDefinition"></asp:Label></label>
                </div>
                <asp:PlaceHolder runat="server" ID="plCustomControls"></asp:PlaceHolder>

            </div>

            <div class="ui-field-contain">

                <div data-role="fieldcontain">
	                <p for="txtProblemDescription"><asp:Literal runat="server" ID="customAdditionalProblemDescription"></asp:Literal></p>
                    <textarea id="txtProblemDescription2" style="width:98%;"></textarea>
                </div>

                <div data-role="fieldcontain">
	                <p for="txtProblemDescription"></p>
                    <textarea id="txtScriptData2" style="width:98%;"></textarea>
                </div>

                <fieldset>
	                <legend><asp:Literal runat="server" ID="customChooseAsset"></asp:Literal></legend>
                    <input type="radio" name="radio-widget" id="filterlocation" value="0" checked="checked">
                    <label for="filterlocation"><asp:Label runat="server" ID="customFilterLocation"></asp:Label></label>
                    <input type="radio" name="radio-widget" id="filterroomnumber" value="1">
                    <label for="filterroomnumber"><asp:Label runat="server" ID="customFilterRoomNumber"></asp:Label></label>
                    <input type="radio" name="radio-widget" id="filterowner" value="2">
                    <label for="filterowner"><asp:Label runat="server" ID="customFilterOwner"></asp:Label></label>
                </fieldset>
                <p></p>
	            <select name="selAffectedAsset" id="selAffectedAsset"  data-native-menu="true">
		            <option value="-1"><asp:Label runat="server" ID="customSelectAsset"></asp:Label></option>
	            </select>
            </div>
            	
            <br />

            <a id="btnSaveTicket2" data-enhanced="true" data-icon="check" href="#confirmSave" data-theme="d" class="ui-btn"><asp:Literal runat="server" ID="customSave2"></asp:Literal></a>
            <a data-icon="carat-l" href="#newTicket" data-theme="b" data-transition="slide" data-direction="reverse"></a>
	    </div>
    </div>

    <!-- ATTACHMENTS -->
    <div class="pluginpage" id="CustomerAttachments" data-role="page" data-theme="a">
        <div data-role="header" data-theme="c" data-position="fixed" class="ui-state-persist" data-tap-toggle="false">
		    <h1>
			    <a href="#" data-icon="bars" data-direction="slide" data-rel="panel" data-transition="slide" class="ui-btn-left">Menu</a>
                <a id="loaderPanelAttach">
                    <img src="images/ajax-loader.gif">
                </a>
			    <asp:Literal runat="server" ID="customAttachmentsHeading"></asp:Literal></h1>
            <a data-icon="carat-l" href="#newTicket" data-theme="b" data-transition="slide" data-direction="reverse"><asp:Literal runat="server" ID="customBack_CustomerAttachments"></asp:Literal></a>
	    </div>

	    <div data-role="content" data-theme="a">	
		    <iframe src="UploadAttachment.aspx?TempDirectory=<%=hdnSelfServiceDirectory.Value %>" frameborder="0" id="iUploadAttachments" width="100%" height="120px"></iframe>
            <asp:HiddenField ID="hdnSelfServiceDirectory" runat="server" />
            <br />
		    <ul class="attachments" id="CreateAttachments"></ul>
            <br />
            <a id="btnSaveCustomerAtachments2" data-enhanced="true" data-icon="check" href="#confirmSave" data-theme="d" class="ui-btn"></a>
            <a data-icon="carat-l" href="#newTicket" data-theme="b" data-transition="slide" data-direction="reverse"></a>
        </div>
    </div>

    <!-- PROTECTION PLAN CLAIM -->
    <div class="pluginpage" id="ProtectionPlanClaim" data-role="page" data-theme="a">
        <div data-role="header" data-theme="c" data-position="fixed" class="ui-state-persist" data-tap-toggle="false">
		    <h1>
			    <a href="#" data-icon="bars" data-direction="slide" data-rel="panel" data-transition="slide" class="ui-btn-left">Menu</a>
			    <asp:Literal ID="Literal1" runat="server" Text="Asset Protection Plan"></asp:Literal></h1>
	    </div>

	    <div data-role="content" data-theme="a">	
            <asp:HiddenField ID="hdnSubscriberID" runat="server" />
            <iframe id="cpp" name="cpp" src="_protectionplan.aspx?subscriberid=<%=hdnSubscriberID.Value %>&portalid=<%=hdnPortalID.Value %>" frameborder="0" width="100%" height="1500"></iframe>
        </div>
    </div>

    <!-- THANK YOU -->
    <div class="pluginpage" id="ThankYou" data-role="page" data-theme="a">
        <div data-role="header" data-theme="c" data-position="fixed" class="ui-state-persist" data-tap-toggle="false">
		    <h1><asp:Literal ID="Literal2" runat="server" Text="Thankyou"></asp:Literal></h1>
	    </div>

	    <div data-role="content" data-theme="a">	
            <asp:Literal runat="server" ID="customCPPConfirmation"></asp:Literal>

            <a href="#home" id="linkGoHome" data-role="button" data-icon="home" data-theme="a"></a>
	        <a href="#YourTickets" data-role="button" data-icon="bullets" data-theme="a"></a>
	        <a href="#newTicket" data-role="button" data-icon="plus" data-theme="a"></a>
	    </div>
    </div>

    <!-- YOUR TICKETS -->
    <div class="pluginpage" id="YourTickets" data-role="page" data-theme="a">
	    <div data-role="header" data-theme="c" data-position="fixed" class="ui-state-persist" data-tap-toggle="false">
		    <h1>
			    <a href="#" data-icon="bars" data-direction="slide" data-rel="panel" data-transition="slide" class="ui-btn-left">Menu</a>
			    <asp:Literal runat="server" ID="customYourTicketsHeading"></asp:Literal>
            </h1>
        </div>
	    <div data-role="content" data-theme="a">
	    </div>
    </div>

    <!-- TICKET DETAILS -->
    <div class="pluginpage" id="TicketDetails" data-role="page">
	    <div data-role="header" data-theme="c" data-position="fixed" class="ui-state-persist" data-tap-toggle="false">
            <a data-icon="carat-l" href="#YourTickets" data-direction="reverse" class="ui-btn-left"><asp:Literal runat="server" ID="customBack_TicketDetails"></asp:Literal></a>
		    <h1><asp:Literal runat="server" ID="customTicketDetailsHeading"></asp:Literal></h1>
        </div>	
	    <div data-role="content" data-theme="a">	
            <div>
                <span  id="sp_ticketid">
		            <asp:Literal runat="server" ID="customTicketID"></asp:Literal>
                        <span id="td_ticketid" class="bold"></span>
                    </span>

                    <span style="display:block;">
                        <asp:Literal runat="server" ID="customStatus"></asp:Literal>
                        <span  id="td_status" class="bold"></span>
                    </span>
	               
                    <span style="display:block;">
                        <span><asp:Literal runat="server" ID="customPriority"></asp:Literal></span>
	                    <span id="td_priority" class="bold"></span>
                    </span>

                    <span style="display:block;font-size:.8em;">
                        <span><asp:Literal runat="server" ID="customDateCreated"></asp:Literal></span>
	                    <span id="td_datecreated"></span>
                    </span>

                    <span class="hide" style="display:block;font-size:.8em;">
                        <span><asp:Literal runat="server" ID="customECD"></asp:Literal></span>
	                    <span id="td_ecd"></span>
                    </span>

                    <span class="hide" style="display:block;font-size:.8em;">
                        <span><asp:Literal runat="server" ID="customCloseDate"></asp:Literal></span>
	                    <span id="td_closedate"></span>
                    </span>
            </div>
            <div>
                <fieldset>
                        <div>
	                        <label><asp:Literal runat="server" ID="customProblemDescriptionDetail"></asp:Literal></label>
	                        <textarea id="td_problemdescription" cols="20" rows="7"></textarea>
                        </div>
                        <div>
                            <label><asp:Literal runat="server" ID="customAffectedAssetDetail"></asp:Literal></label>
                            <textarea id="td_affectedasset" cols="20" rows="7"  readonly="true"></textarea>
                        </div>
                        <div>
                            <label><asp:Literal runat="server" ID="customCustomerInformation"></asp:Literal></label>
                            <textarea id="td_customerinformation" cols="20" rows="7" readonly="true"></textarea>
                        </div>
                        <div>
                            <label><asp:Literal runat="server" ID="customAttachmentsDetail"></asp:Literal></label>
		                    <ul class="attachments" id="TicketDetailsAttachments"></ul>
                        </div>
                </fieldset>
            </div>
            <div>
                <fieldset>
		            <legend><strong><asp:Literal runat="server" ID="customCommentsDetail"></asp:Literal></strong></legend>
                        
                        <div data-role="">
	                        <label><asp:Literal runat="server" ID="customEventDetail"></asp:Literal></label>
	                        
                        </div>
                        
                 <label><asp:Literal runat="server" ID="customTimeRemaining"></asp:Literal></label>
                <asp:Literal runat="server" ID="customOverview"></asp:Literal>
                
                <asp:Literal runat="server" ID="customProblemSummary"></asp:Literal>

                <div data-role="">
	                        <label><asp:Literal runat="server" ID="customName"></asp:Literal></label>
	                        
                        </div>
                        <div data-role="">
                            <label><asp:Literal runat="server" ID="customEmail"></asp:Literal></label>
	                       
                        </div>
                        <div data-role="">
                            <label><asp:Literal runat="server" ID="customWindowsLogin"></asp:Literal></label>
	                       
                        </div>
                        <div data-role="">
                            <label><asp:Literal runat="server" ID="customPhoneNumber"></asp:Literal></label>
	                        
                        </div>
                        <div data-role="">
                            <label><asp:Literal runat="server" ID="customSiteName"></asp:Literal></label>
	                        
                        </div>
                        <div data-role="">
                            <label><asp:Literal runat="server" ID="customLocationDetail"></asp:Literal></label>
	                        
                        </div>
                        <div data-role="">
                            <label><asp:Literal runat="server" ID="customRoomNumberDetail"></asp:Literal></label>
                        </div>
                </fieldset>
            </div>
	    </div>
    </div>

    <!-- SETTINGS -->
    <div id="Overview" data-role="page">
        <div data-role="header" data-theme="c" data-position="fixed" class="ui-state-persist" data-tap-toggle="false">
		    <h1>
			    <a href="#" data-icon="bars" data-direction="slide" data-rel="panel" data-transition="slide" class="ui-btn-left">Menu</a>
                <a id="loaderPanelOverview">
                    <img src="images/ajax-loader.gif">
                </a>
			    <asp:Literal runat="server" ID="customSettingsHeading"></asp:Literal>
		    </h1>
        </div>
	    <div data-role="content" data-theme="a">
                <h2 class="ui-bar ui-bar-d ui-corner-all ui-shadow text-center"><asp:Literal runat="server" ID="customGeneralSettings"></asp:Literal></h2>
                    <div class="ui-body">
                        <div data-role="fieldcontain">
                            <label for="selShowClose"><asp:Literal runat="server" ID="customSettings_ShowClosedTickets"></asp:Literal></label>
                        </div>
                        <div data-role="fieldcontain">
                            <label for="selStartupPage"><asp:Label runat="server" ID="customStartPage"></asp:Label></label>
	                        <select name="selStartupPage" id="selStartupPage"  data-native-menu="false">
		                        <option value="1">Home</option>
		                        <option value="2"><asp:Label runat="server" ID="customCreateTicketHeadingLink"></asp:Label></option>
		                        <option value="3"><asp:Label runat="server" ID="customYourTicketsHeadingLink"></asp:Label></option>
		                        <option value="4"><asp:Label runat="server" ID="customSettingsHeadingLink"></asp:Label></option>
	                        </select>
                        </div> 
                    </div>

                <h2 class="ui-bar ui-bar-d ui-corner-all ui-shadow text-center"><asp:Literal runat="server" ID="customLocationHeadingText"></asp:Literal></h2>
                <div class="ui-body">
                    <div data-role="fieldcontain">
	                    <label for="selSite" class="select"><asp:Literal runat="server" ID="customSiteNameSetting"></asp:Literal></label>
	                    <select name="selSite" id="selSite"  data-native-menu="false" data-ajax="false">
                            <option value="-1"><asp:Literal runat="server" ID="customChooseSite"></asp:Literal></option>
	                    </select>
                    </div>
                    <div data-role="fieldcontain">
	                    <label for="selLocation" class="select"><asp:Literal runat="server" ID="customLocationSetting"></asp:Literal></label>
	                    <select name="selLocation" id="selLocation"  data-native-menu="false">
                            <option value="-1">Select Location</option>
                            <option value="99">Not Listed</option>		
	                    </select>
                        <em id="exc2" class="hide note" style="font-size:.8em;">
                        </em>
                    </div> 
                    <div data-role="fieldcontain">
	                    <label for="selRoomNumber" class="select"><asp:Literal runat="server" ID="customRoomNumberSetting"></asp:Literal></label>
	                    <select name="selRoomNumber" id="selRoomNumber"  data-native-menu="false">
                            <option value="-1">Select Room Number</option>	
	                    </select>
                    </div>
                </div>

                <h2 class="ui-bar ui-bar-d ui-corner-all ui-shadow text-center"><asp:Literal runat="server" ID="customCustomerHeading"></asp:Literal></h2>
                    <div class="ui-body">
                            <div class="divSomeoneElse" data-role="fieldcontain">
                                <label for="slider">
                                    <asp:Literal runat="server" ID="customWho"></asp:Literal></label>
                            </div>
                            <div data-role="fieldcontain">
                                <label for="txtCustomerName"><asp:Literal runat="server" ID="customNameSetting"></asp:Literal></label>
                                <input type="text" id="txtCustomerName" required="true" />
                            </div>
                            <div data-role="fieldcontain">
                                <label><asp:Literal runat="server" ID="customEmailSetting"></asp:Literal></label>
                                <input type="email" id="txtCustomerEmail" />
                            </div>
                            <div data-role="fieldcontain">
                                <label><asp:Literal runat="server" ID="customPhoneSetting"></asp:Literal></label>
                                <input type="tel" id="txtCustomerPhone" />
                            </div>
                            <div id="addescriptionfield" data-role="fieldcontain">
                                <label><asp:Literal runat="server" ID="customADDescription"></asp:Literal></label>
                                <input type="text" id="txtADDescription" />
                            </div>
                            <div id="adofficefield" data-role="fieldcontain">
                                <label><asp:Literal runat="server" ID="customADOffice"></asp:Literal></label>
                                <input type="text" id="txtADOffice" />
                            </div>
                    </div>

                <h2 class="ui-bar ui-bar-d ui-corner-all ui-shadow text-center"><asp:Literal runat="server" ID="customNotificationHeading"></asp:Literal></h2>
                    <div class="ui-body">
                        <div data-role="fieldcontain">
                            <label for="selNotification"><asp:Literal runat="server" ID="customNotifyMe"></asp:Literal>:</label>
                            <input type="checkbox" data-role="flipswitch" id="selNotifyMe" data-wrapper-class="custom-size-flipswitch">
                            <asp:Literal runat="server" ID="customNotifyUsers"></asp:Literal>:
                            <input type="checkbox" data-role="flipswitch" id="selNotifyUsers" data-wrapper-class="custom-size-flipswitch">
                        </div>
                    </div>
                
                <input type="button" data-theme="a" data-role="button" data-icon="bullets" id="btnYourTickets" value="MY Tickets">
	    </div>
    </div>

    <div data-role="dialog" id="confirmSave">
        <div data-role="header" data-theme="c" data-position="fixed" class="ui-header ui-bar-inherit ui-header-fixed slidedown ui-state-persist">
            <h1 class="ui-title" role="heading" aria-level="1"><asp:Literal runat="server" ID="customCloseTicketHeading"></asp:Literal></h1>
        </div>
        <div data-role="content" data-theme="d" class="ui-corner-bottom ui-content">
            <input type="hidden" id="hdnCloseTicketID" />
            <h3 class="ui-title"><asp:Literal runat="server" ID="customCloseTicketConfirm"></asp:Literal></h3>
            <p><asp:Literal runat="server" ID="customCloseTicketWarning"></asp:Literal></p>
        </div>
	    <div data-role="footer" data-theme="d">
            <a data-role="button" data-direction="reverse" href="#newTicket" data-theme="a" data-icon="back"></a>
            <a data-role="button" href="#confirmSaveMesg" data-theme="b" data-icon="check"></a>
	    </div>
    </div>

    <!-- CONFIRM CLOSE TICKET -->
    <div data-role="dialog" id="confirmClose">
        <div data-role="header" data-theme="c" data-position="fixed" class="ui-header ui-bar-inherit ui-header-fixed slidedown ui-state-persist">
            <h1 class="ui-title" role="heading" aria-level="1"><asp:Literal runat="server" ID="customCommentsHeading"></asp:Literal></h1>
        </div>
        <div data-role="content" data-theme="d" class="ui-corner-bottom ui-content">
            <input type="hidden" id="hdnTicketID" />
            <h3 class="ui-title"><asp:Literal runat="server" ID="customCloseTicketAddComment"></asp:Literal></h3>
        </div>
	    <div data-role="footer" data-theme="d">
            <a data-role="button" data-direction="reverse" href="#TicketDetails" data-theme="a" data-icon="back"></a>
            <a data-role="button" href="#confirmCloseMesg" data-theme="b" data-icon="check"><asp:Literal runat="server" ID="customSave_Comments"></asp:Literal></a>
	    </div>
    </div>

    <asp:Literal runat="server" ID="customTicketCreated"></asp:Literal>

    <asp:HiddenField ID="hdncustomEventType" runat="server" />
    <asp:HiddenField ID="hdncustomEventArea" runat="server" />
    <asp:HiddenField ID="hdncustomEventDefinition" runat="server" />
    <asp:HiddenField ID="hdncustomSelectAsset" runat="server" />

    </form>
</body>
</html>
