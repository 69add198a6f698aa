<%@ Page Language="C#" AutoEventWireup="true" Inherits="Administration_checklists" %>



<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
        <meta http-equiv="X-UA-Compatible" content="IE=11;">
        <title></title>
    <meta http-equiv="cache-control" content="max-age=0" />
	<meta http-equiv="cache-control" content="no-cache" />
	<meta http-equiv="expires" content="0" />
	<meta http-equiv="expires" content="Tue, 01 Jan 1980 1:00:00 GMT" />
	<meta http-equiv="pragma" content="no-cache" />

    <link rel="stylesheet" type="text/css" href="css/bootstrap.css" />
    <link href="css/font-awesome.css" rel="stylesheet" type="text/css" />

    <script type="text/javascript" src="//ajax.googleapis.com/ajax/libs/jquery/3.2.1/jquery.min.js"></script>
    <script type="text/javascript" src="https://netdna.bootstrapcdn.com/bootstrap/3.0.0/js/bootstrap.min.js"></script>
    <script type="text/javascript" src="js/gs_sortable.js"></script>
    <script type="text/javascript" src="js/jquery.mjs.nestedSortable.js"></script>
    <script type="text/javascript" src="js/jquery-smart_autocomplete.js"></script>
    <script type="text/javascript" src="js/urldecode.min.js"></script>
    <script type="text/javascript" src="js/proj4-src.js"></script>
    <script type="text/javascript" src="js/form-builder.min.js"></script>
    <script type="text/javascript" src="js/form-render.min.js"></script>
    <script type="text/javascript">
            function getDigest() {
                return $('#__REQUESTDIGEST').val();
            }
    </script>
    <script type="text/javascript" src="js/_checklists.js"></script>
</head>
<body>
    <form id="form1" runat="server">
         <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>

    <h3 class="pagetitlefix">Checklists</h3>

        <asp:UpdatePanel ID="upChecklist" runat="server" UpdateMode="Conditional">
                <ContentTemplate>
                    <asp:HiddenField ID="hdnChecklistID" runat="server" />
                    <div class="form-horizontal" style="margin-bottom:10px">
                      <div class="form-group">
                        <div class="col-md-12">
                          <div class="input-group col-md-4">
                              <asp:Label runat="server">Name</asp:Label>
                              <asp:TextBox runat="server" ID="txtChecklistName" CssClass="form-control"></asp:TextBox>

                              </div>

                              <div class="form-group">
                                <asp:Label runat="server">When this Event occurs</asp:Label>
                                <asp:DropDownList runat="server" ID="ddlEventChecklist" CssClass="form-control">
                                    <asp:ListItem Text="Choose Event"></asp:ListItem>
                                </asp:DropDownList>
                                <asp:Label runat="server">Show this Checklist</asp:Label>
                              </div>
                  
                              <hr />

                              <div id="myFormBuilder" runat="server" width="100%"></div>
                              <div class="form-builder"></div>
                                  
                              <asp:HiddenField ID="hdnFormData" runat="server" />
                                  
                              <asp:Button ID="btnSaveEventChecklist" runat="server" CssClass="hide" OnClick="btnSaveEventChecklist_Click" />

                              <asp:Button ID="btnDeleteChecklist" runat="server" Text="Delete" OnClick="btnDeleteChecklist_Click" CssClass="btn btn-danger" />
                          </div>
              
                        </div>
                      </div>
                    </div>    

                    <div class="list-group">
                        <div runat="server" id="lstChecklistEvents"></div>
                    </div>

            </ContentTemplate>
        </asp:UpdatePanel>
<script type="text/javascript">
    function initChecklists() {

            $('#document-attachments').fineUploader({
                debug: false,
                request: {
                    endpoint: GetHandler("UploadHandler.ashx?type=form"),
                    forceMultipart: true
                },
                session: {
                    endpoint: GetHandler("ListHandler.ashx"),
                    refreshOnReset: true
                },
                validation: {
                    allowedExtensions: ["jpg", "jpeg", "png", "gif", "pdf", "doc", "docx", "xls", "xlsx", "csv"],
                    sizeLimit: 26214400,
                    itemLimit: 5,
                    image: {
                        minHeight: 1000,
                        minWidth: 1000,
                        maxHeight: 10000,
                        maxWidth: 10000
                    }
                },
                camera: {
                    ios: true,
                    sizeLimit: 26214400
                },
                messages: {
                    tooManyItemsError: "Please submit no more than 15 documents and photos at the same time"
                },
                retry: {
                    enableAuto: true
                }
            });

            ///FORM BUILDER

            var formData = [
                {
                    label: 'Exterior/Carport/Garage',
                    type: 'header'
                },
                {
                    label: 'Ceiling fans, lights, light switches working properly?',
                    type: 'checkbox-group',
                    name: 'ceiling-fans',
                    values: [
                        {
                            label: 'Fix Within 7 Days',
                            value: 'fw7',
                            selected: false
                        },
                        {
                            label: 'Fix Within 14 Days',
                            value: 'fw14',
                            selected: false
                        },
                        {
                            label: 'Fix Within 30 days',
                            value: 'fw30',
                            selected: false
                        }
                    ]
                }
            ];

            var formBuilding = $('.form-builder').formBuilder({
                dataType: 'json',
                formData: formData,
                disableFields: ['autocomplete', 'button', 'date']
            });

            $('#<%=btnDeleteChecklist.ClientID%>').on('click', function (e) {
                $('#modalChecklist').modal('hide');
            });

            $('#<%=btnSaveEventChecklist.ClientID%>').click(function (e) {

                $('#<%=ddlEventChecklist.ClientID%>').val('-1');
                $('#<%=txtChecklistName.ClientID%>').val('');
                $('#myFrame').remove();
                $('.checklist').removeClass('active');

                $('#<%=hdnChecklistID.ClientID%>').val('');
                $('#<%=btnDeleteChecklist.ClientID%>').hide();
            });

            $('#lstChecklistEvents').on('click', '.checklist', function () {

                var id = $(this).data('id');
                var checklistid = $(this).data('checklistid');

                $('#<%=hdnChecklistID.ClientID%>').val(checklistid);

                var eventid = $(this).data('eventtypeid');
                $('#<%=ddlEventChecklist.ClientID%>').val(eventid);

                var name = $(this).html();
                $('#<%=txtChecklistName.ClientID%>').val(name);

                $('.checklist').removeClass('active');
                $(this).addClass('active');

                $('#myFrame').remove();

                $.ajax({
                    url: GetHandler("FormHandler.ashx"),
                    dataType: 'html',
                    data: {
                        Function: "formget",
                        checklistid: checklistid,
                        _: Math.random()
                    },
                    success: function (data) {
                        $('.form-builder').html('');
                        if (data != '') {
                            var formData = jQuery.parseJSON(data);
                            var formBuilding = $('.form-builder').formBuilder({
                                dataType: 'json',
                                formData: formData,
                                disableFields: ['autocomplete', 'button', 'date']
                            });
                        }
                    },
                    error: function (xhr, textStatus, thrownError) {
                    }
                });

            });

        }

        function btnSaveChecklist() {

            var id = $('.checklist.active').data('checklistid');

            $('#myFrame').remove();
            $('.checklist').removeClass('active');

            var formData = $('.form-builder').formBuilder().actions.getData('json');

            $('#<%=hdnChecklistID.ClientID%>').val(id);
            $('#<%=hdnFormData.ClientID%>').val(JSON.stringify(formData));
            $('#<%=btnSaveEventChecklist.ClientID%>').click();
        }
    </script>
    </form>

    

</body>
</html>
