// The parts of the generated class of ~/Administration/_sla.aspx that no piece of the first commit holds: the
// constructor and tree root, the page's head and form, and the builders the other pieces call but none defines
// (whole slot rows among them), written from the controls the code-behind Administration_sla and the other pieces name.
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    public partial class administration__sla_aspx {
        
        // the page's controls that Administration_sla does not declare
        protected global::System.Web.UI.WebControls.Button btnAddEntry;
        /// <summary>
        /// Each field below is set only when its builder runs during FrameworkInitialize. Before
        /// that, and for any control not placed in the tree, the field is null.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btnChangedSavedOK;
        /// <summary>
        /// Add-slot buttons exist only on the first slot row of each day.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btnFriAddTimeSlot;
        protected global::System.Web.UI.WebControls.Button btnMonAddTimeSlot;
        protected global::System.Web.UI.WebControls.Button btnSatAddTimeSlot;
        protected global::System.Web.UI.WebControls.Button btnSunAddTimeSlot;
        protected global::System.Web.UI.WebControls.Button btnThursAddTimeSlot;
        protected global::System.Web.UI.WebControls.Button btnTuesAddTimeSlot;
        protected global::System.Web.UI.WebControls.Button btnWedAddTimeSlot;
        /// <summary>
        /// btnresetsla and btnsavesla are the hidden save and reset buttons that the form's comment
        /// mentions.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btnresetsla;
        protected global::System.Web.UI.WebControls.Button btnsavesla;
        protected global::System.Web.UI.WebControls.Button hdnBtn5;
        protected global::AjaxControlToolkit.CalendarExtender CalendarExtenderEnd;
        protected global::AjaxControlToolkit.CalendarExtender CalendarExtenderStart;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblBlackoutDateAdd;
        /// <summary>
        /// Slot rows are named businesshour plus the day plus the slot number, 35 rows in all. Slot
        /// 1 of each day starts shown, and slots 2 to 5 carry the hide class.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourfriday1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourfriday2;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourfriday3;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourfriday4;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourfriday5;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourmonday1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourmonday2;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourmonday3;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourmonday4;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourmonday5;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshoursaturday1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshoursaturday5;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshoursunday1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshoursunday2;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshoursunday3;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshoursunday4;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshoursunday5;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourthursday1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourthursday2;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourthursday3;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourthursday4;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourthursday5;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourtuesday1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourtuesday2;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourtuesday3;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourtuesday4;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourtuesday5;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourwednesday1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourwednesday2;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourwednesday3;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourwednesday4;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow businesshourwednesday5;
        protected global::System.Web.UI.WebControls.Image DateImgEnd;
        protected global::System.Web.UI.WebControls.Image DateImgStart;
        /// <summary>
        /// Remove buttons are numbered 1 to 4 within a day and sit one slot lower.
        /// ibtnFriRemoveTimeSlot1 is in businesshourfriday2 with data-row 2, and
        /// ibtnMonRemoveTimeSlot4 is in slot 5 with data-row 5.
        /// </summary>
        protected global::System.Web.UI.WebControls.ImageButton ibtnFriRemoveTimeSlot1;
        protected global::System.Web.UI.WebControls.ImageButton ibtnFriRemoveTimeSlot2;
        protected global::System.Web.UI.WebControls.ImageButton ibtnFriRemoveTimeSlot3;
        protected global::System.Web.UI.WebControls.ImageButton ibtnFriRemoveTimeSlot4;
        protected global::System.Web.UI.WebControls.ImageButton ibtnMonRemoveTimeSlot1;
        protected global::System.Web.UI.WebControls.ImageButton ibtnMonRemoveTimeSlot2;
        protected global::System.Web.UI.WebControls.ImageButton ibtnMonRemoveTimeSlot3;
        protected global::System.Web.UI.WebControls.ImageButton ibtnMonRemoveTimeSlot4;
        protected global::System.Web.UI.WebControls.ImageButton ibtnSatRemoveTimeSlot1;
        protected global::System.Web.UI.WebControls.ImageButton ibtnSatRemoveTimeSlot3;
        protected global::System.Web.UI.WebControls.ImageButton ibtnSatRemoveTimeSlot4;
        protected global::System.Web.UI.WebControls.ImageButton ibtnSunRemoveTimeSlot1;
        protected global::System.Web.UI.WebControls.ImageButton ibtnSunRemoveTimeSlot2;
        protected global::System.Web.UI.WebControls.ImageButton ibtnSunRemoveTimeSlot3;
        protected global::System.Web.UI.WebControls.ImageButton ibtnSunRemoveTimeSlot4;
        protected global::System.Web.UI.WebControls.ImageButton ibtnThursRemoveTimeSlot1;
        protected global::System.Web.UI.WebControls.ImageButton ibtnThursRemoveTimeSlot2;
        protected global::System.Web.UI.WebControls.ImageButton ibtnThursRemoveTimeSlot3;
        protected global::System.Web.UI.WebControls.ImageButton ibtnThursRemoveTimeSlot4;
        protected global::System.Web.UI.WebControls.ImageButton ibtnTuesRemoveTimeSlot1;
        protected global::System.Web.UI.WebControls.ImageButton ibtnTuesRemoveTimeSlot2;
        protected global::System.Web.UI.WebControls.ImageButton ibtnTuesRemoveTimeSlot3;
        protected global::System.Web.UI.WebControls.ImageButton ibtnTuesRemoveTimeSlot4;
        protected global::System.Web.UI.WebControls.ImageButton ibtnWedRemoveTimeSlot1;
        protected global::System.Web.UI.WebControls.ImageButton ibtnWedRemoveTimeSlot2;
        protected global::System.Web.UI.WebControls.ImageButton ibtnWedRemoveTimeSlot3;
        protected global::System.Web.UI.WebControls.ImageButton ibtnWedRemoveTimeSlot4;
        /// <summary>
        /// The ":" labels come two per slot row and are numbered day by day from Label2. Slot s of
        /// day d (Monday is 1) uses Label(10*(d-1)+2*(s-1)+2) and the next one. Example: Thursday
        /// slot 3 gives 30+4+2, so Label36 and Label37.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::System.Web.UI.WebControls.Label Label7;
        protected global::System.Web.UI.WebControls.Label Label8;
        protected global::System.Web.UI.WebControls.Label Label9;
        protected global::System.Web.UI.WebControls.Label Label10;
        protected global::System.Web.UI.WebControls.Label Label11;
        protected global::System.Web.UI.WebControls.Label Label12;
        protected global::System.Web.UI.WebControls.Label Label13;
        protected global::System.Web.UI.WebControls.Label Label14;
        protected global::System.Web.UI.WebControls.Label Label15;
        protected global::System.Web.UI.WebControls.Label Label16;
        protected global::System.Web.UI.WebControls.Label Label17;
        protected global::System.Web.UI.WebControls.Label Label18;
        protected global::System.Web.UI.WebControls.Label Label19;
        protected global::System.Web.UI.WebControls.Label Label20;
        protected global::System.Web.UI.WebControls.Label Label21;
        protected global::System.Web.UI.WebControls.Label Label22;
        protected global::System.Web.UI.WebControls.Label Label23;
        protected global::System.Web.UI.WebControls.Label Label24;
        protected global::System.Web.UI.WebControls.Label Label25;
        protected global::System.Web.UI.WebControls.Label Label26;
        protected global::System.Web.UI.WebControls.Label Label27;
        protected global::System.Web.UI.WebControls.Label Label28;
        protected global::System.Web.UI.WebControls.Label Label29;
        protected global::System.Web.UI.WebControls.Label Label30;
        protected global::System.Web.UI.WebControls.Label Label31;
        protected global::System.Web.UI.WebControls.Label Label32;
        protected global::System.Web.UI.WebControls.Label Label33;
        protected global::System.Web.UI.WebControls.Label Label34;
        protected global::System.Web.UI.WebControls.Label Label35;
        protected global::System.Web.UI.WebControls.Label Label36;
        protected global::System.Web.UI.WebControls.Label Label37;
        protected global::System.Web.UI.WebControls.Label Label38;
        protected global::System.Web.UI.WebControls.Label Label39;
        protected global::System.Web.UI.WebControls.Label Label40;
        protected global::System.Web.UI.WebControls.Label Label41;
        protected global::System.Web.UI.WebControls.Label Label42;
        protected global::System.Web.UI.WebControls.Label Label43;
        protected global::System.Web.UI.WebControls.Label Label44;
        protected global::System.Web.UI.WebControls.Label Label45;
        protected global::System.Web.UI.WebControls.Label Label46;
        protected global::System.Web.UI.WebControls.Label Label47;
        protected global::System.Web.UI.WebControls.Label Label48;
        protected global::System.Web.UI.WebControls.Label Label49;
        protected global::System.Web.UI.WebControls.Label Label50;
        protected global::System.Web.UI.WebControls.Label Label51;
        protected global::System.Web.UI.WebControls.Label Label52;
        protected global::System.Web.UI.WebControls.Label Label53;
        protected global::System.Web.UI.WebControls.Label Label54;
        protected global::System.Web.UI.WebControls.Label Label55;
        protected global::System.Web.UI.WebControls.Label Label59;
        protected global::System.Web.UI.WebControls.Label Label60;
        protected global::System.Web.UI.WebControls.Label Label61;
        protected global::System.Web.UI.WebControls.Label Label62;
        protected global::System.Web.UI.WebControls.Label Label63;
        protected global::System.Web.UI.WebControls.Label Label64;
        protected global::System.Web.UI.WebControls.Label Label65;
        protected global::System.Web.UI.WebControls.Label Label66;
        protected global::System.Web.UI.WebControls.Label Label67;
        protected global::System.Web.UI.WebControls.Label Label68;
        protected global::System.Web.UI.WebControls.Label Label69;
        protected global::System.Web.UI.WebControls.Label Label70;
        protected global::System.Web.UI.WebControls.Label Label71;
        protected global::System.Web.UI.WebControls.Label Label72;
        /// <summary>
        /// Label107 titles the blackout dates section.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label107;
        /// <summary>
        /// PanelChangesSaved is the popup shown after a save.
        /// </summary>
        protected global::System.Web.UI.WebControls.Panel PanelChangesSaved;
        /// <summary>
        /// Each slot row has four validators, in the order from-hour, from-minute, to-hour,
        /// to-minute. Slot s of day d (Monday is 1) starts at number 20*(d-1)+4*(s-1)+1. Example:
        /// Saturday slot 5 gives 100+16+1, so RegularExpressionValidator117 to 120.
        /// </summary>
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator3;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator4;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator5;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator6;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator7;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator8;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator9;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator10;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator11;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator12;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator13;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator14;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator15;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator16;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator17;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator18;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator19;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator20;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator21;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator22;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator23;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator24;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator25;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator26;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator27;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator28;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator29;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator30;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator31;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator32;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator33;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator34;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator35;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator36;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator37;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator38;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator39;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator40;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator41;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator42;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator43;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator44;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator45;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator46;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator47;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator48;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator49;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator50;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator51;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator52;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator53;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator54;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator55;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator56;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator57;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator58;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator59;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator60;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator61;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator62;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator63;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator64;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator65;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator66;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator67;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator68;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator69;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator70;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator71;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator72;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator73;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator74;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator75;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator76;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator77;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator78;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator79;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator80;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator81;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator82;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator83;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator84;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator85;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator86;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator87;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator88;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator89;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator90;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator91;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator92;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator93;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator94;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator95;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator96;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator97;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator98;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator99;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator100;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator101;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator102;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator103;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator104;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator113;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator114;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator115;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator116;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator117;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator118;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator119;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator120;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator121;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator122;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator123;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator124;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator125;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator126;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator127;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator128;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator129;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator130;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator131;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator132;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator133;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator134;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator135;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator136;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator137;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator138;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator139;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator140;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        /// <summary>
        /// ScriptManager1 is built inside form1, ahead of every UpdatePanel that needs it.
        /// </summary>
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel UpdatePanel4;
        protected global::System.Web.UI.UpdatePanel upsave;
        
        /// <summary>
        /// The app-relative path anchors every "~/" URL on the page, such as the trashcan image, so
        /// it must match where the page actually lives.
        /// </summary>
        public administration__sla_aspx() {
            this.AppRelativeVirtualPath = "~/Administration/_sla.aspx";
        }
        
        /// <summary>
        /// Builds the page tree: a doctype and html literal, the head, then the body wrapping
        /// form1, then the closing literal. Children render in the order they are added.
        /// </summary>
        private void __BuildControlTree(administration__sla_aspx @__ctrl) {
            // Posted values and postback events are not checked against the controls and values
            // this page rendered.
            @__ctrl.EnableEventValidation = false;
            // This runs before any builder, so every resource lookup below reads the culture set
            // here.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            // The head goes in ahead of the body literal, matching its place in the markup.
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            // form1 holds every input and button on the page; a control outside it could not post
            // back.
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            // Base setup runs first. The tree is then built once per request, before any Init
            // handler sees the controls.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// The value is fixed for this page type. View state written by one request is tied to it,
        /// so it must not change between a render and that render's postback.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1460387513;
        }
        
        /// <summary>
        /// Adds nothing to the request; Page handles it all.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// An empty title element. Its text has to come from page code, for example through
        /// Page.Title.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head with the title between two whitespace literals. A server-side head is
        /// what lets page code set Page.Title and lets a theme add its style sheets.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control1() {
            // "head" is the tag name that is rendered.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The page's only ScriptManager. The UpdatePanels and the calendar extenders depend on it.
        /// </summary>
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            // Lets client script call the page's static [WebMethod] methods through PageMethods.
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }
        
        // the page's form: the business-hours table (rows only; the table tag itself is markup), the blackout dates,
        // the hidden save/reset buttons and the "changes saved" popup
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            // Children are added in this order: ScriptManager1, the business-hours rows,
            // upBlackoutDates, upsave, UpdatePanel4 and the saved popup.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // ScriptManager1 must be added before any UpdatePanel. An UpdatePanel that comes first
            // fails at load because it cannot find one.
            System.Web.UI.ScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            // The table tags are plain markup inside literals, so tblBusinessHours is not a server
            // control. The rows below are children of form1 that happen to render between those
            // tags.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <div class=\"col-lg-5 col-md-6\">\r\n          <table id=\"tblBusinessHours\" class=\"tblHours\">\r\n            "));
            // Rows go in day order, Monday to Sunday, and slot 1 to 5 within each day. Moving one
            // of these adds moves that row on screen, and moving it past the closing literal takes
            // it out of the table.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControlbusinesshourmonday1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3 = this.__BuildControlbusinesshourmonday2();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4 = this.__BuildControlbusinesshourmonday3();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5 = this.__BuildControlbusinesshourmonday4();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6 = this.__BuildControlbusinesshourmonday5();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7 = this.__BuildControlbusinesshourtuesday1();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8 = this.__BuildControlbusinesshourtuesday2();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl9 = this.__BuildControlbusinesshourtuesday3();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl10 = this.__BuildControlbusinesshourtuesday4();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl11 = this.__BuildControlbusinesshourtuesday5();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl12 = this.__BuildControlbusinesshourwednesday1();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl13 = this.__BuildControlbusinesshourwednesday2();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl14 = this.__BuildControlbusinesshourwednesday3();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl15 = this.__BuildControlbusinesshourwednesday4();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl16 = this.__BuildControlbusinesshourwednesday5();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl17 = this.__BuildControlbusinesshourthursday1();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl18 = this.__BuildControlbusinesshourthursday2();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl19 = this.__BuildControlbusinesshourthursday3();
            @__parser.AddParsedSubObject(__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl20 = this.__BuildControlbusinesshourthursday4();
            @__parser.AddParsedSubObject(__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl21 = this.__BuildControlbusinesshourthursday5();
            @__parser.AddParsedSubObject(__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl22 = this.__BuildControlbusinesshourfriday1();
            @__parser.AddParsedSubObject(__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl23 = this.__BuildControlbusinesshourfriday2();
            @__parser.AddParsedSubObject(__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl24 = this.__BuildControlbusinesshourfriday3();
            @__parser.AddParsedSubObject(__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl25 = this.__BuildControlbusinesshourfriday4();
            @__parser.AddParsedSubObject(__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl26 = this.__BuildControlbusinesshourfriday5();
            @__parser.AddParsedSubObject(__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl27 = this.__BuildControlbusinesshoursaturday1();
            @__parser.AddParsedSubObject(__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl28 = this.__BuildControlbusinesshoursaturday2();
            @__parser.AddParsedSubObject(__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl29 = this.__BuildControlbusinesshoursaturday3();
            @__parser.AddParsedSubObject(__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            // Saturday slots 4 and 5 come from BuildBusinesshoursaturday4 and
            // BuildBusinesshoursaturday5. Those rows have the same eleven columns as every other
            // slot row.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl30 = this.BuildBusinesshoursaturday4();
            @__parser.AddParsedSubObject(__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl31 = this.BuildBusinesshoursaturday5();
            @__parser.AddParsedSubObject(__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl32 = this.__BuildControlbusinesshoursunday1();
            @__parser.AddParsedSubObject(__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl33 = this.__BuildControlbusinesshoursunday2();
            @__parser.AddParsedSubObject(__ctrl33);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl34 = this.__BuildControlbusinesshoursunday3();
            @__parser.AddParsedSubObject(__ctrl34);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl35 = this.__BuildControlbusinesshoursunday4();
            @__parser.AddParsedSubObject(__ctrl35);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl36 = this.__BuildControlbusinesshoursunday5();
            @__parser.AddParsedSubObject(__ctrl36);
            // Closes the table and its column, then opens the right-hand column for the blackout
            // dates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </table>\r\n        </div>\r\n\r\n        <div class=\"col-lg-7 col-md-6\">\r\n          "));
            System.Web.UI.UpdatePanel __ctrl37 = this.__BuildControlupBlackoutDates();
            @__parser.AddParsedSubObject(__ctrl37);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\r\n        "));
            // upsave sits outside both columns, after the blackout dates.
            System.Web.UI.UpdatePanel __ctrl38 = this.__BuildControlupsave();
            @__parser.AddParsedSubObject(__ctrl38);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            System.Web.UI.UpdatePanel __ctrl39 = this.__BuildControlUpdatePanel4();
            @__parser.AddParsedSubObject(__ctrl39);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            // The popup goes last, after both columns and both update panels.
            System.Web.UI.WebControls.Panel __ctrl40 = this.__BuildControlPanelChangesSaved();
            @__parser.AddParsedSubObject(__ctrl40);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The OK button of the saved popup.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtnChangedSavedOK() {
            System.Web.UI.WebControls.Button @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnChangedSavedOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnChangedSavedOK";
            // Clicking OK runs no validators, so an invalid time elsewhere on the page never stops
            // the popup from closing.
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "btn btn-default";
            // The text is the BtnLabelOk resource in the current culture. A missing resource
            // yields null, which Convert.ToString turns into an empty label.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelOk"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        // the popup that mpeChangesSaved (PopupControlID) shows after a save
        private System.Web.UI.WebControls.Panel __BuildControlPanelChangesSaved() {
            // The saved popup holds the Label72 message, two line breaks, and the OK button.
            System.Web.UI.WebControls.Panel @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelChangesSaved = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelChangesSaved";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // modalPopup styles the box. The style attribute set next renders it with
            // display:none, so it stays hidden until something changes that style.
            @__ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none; padding:5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel72();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            <br />\r\n            "));
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtnChangedSavedOK();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        // title of the blackout dates (upBlackoutDates)
        private System.Web.UI.WebControls.Label __BuildControlLabel107() {
            // Title label of the blackout dates. Its text is the BlackoutDatesText resource.
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label107 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label107";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BlackoutDatesText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        // header cell of the add-entry table (__BuildControl__control642)
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control643() {
            // Header cell "From". This text and the next two headers are plain strings, not
            // resource lookups, so they stay the same in every culture.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("From"));
            return @__ctrl;
        }
        
        // header cell of the add-entry table (__BuildControl__control642)
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control644() {
            // Header cell "To", also a fixed string.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("To"));
            return @__ctrl;
        }
        
        // header cell of the add-entry table (__BuildControl__control642)
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control645() {
            // Header cell "Note", also a fixed string.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Note"));
            return @__ctrl;
        }
        
        // the slot rows of the business-hours table, one row per time slot of a day (rows 2-5 start hidden)
        
        private System.Web.UI.WebControls.CheckBox __BuildControlcbxMondayEnabled() {
            // Monday's on/off checkbox. Unlike every slaControl in its row, it starts enabled. Its
            // label is the MondayText resource.
            System.Web.UI.WebControls.CheckBox @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbxMondayEnabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxMondayEnabled";
            @__ctrl.CssClass = "cbEnableDisable";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MondayText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Monday slot 1, holding the checkbox. In slots 2 to 5 this column holds a
        /// hidden field instead.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-right:30px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControlcbxMondayEnabled();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start hour of Monday slot 1. It renders disabled, and a disabled input is not sent with
        /// the form. The default "8" passes the hour validator.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtMonFromHour1() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMonFromHour1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMonFromHour1";
            @__ctrl.Enabled = false;
            // startHour is the only marker of the box's role in the rendered class list; the ID
            // carries the day and slot.
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            // MaxLength 2 limits typing only in the browser. The validator is what rejects a value
            // like "13".
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the start-hour box in whitespace literals.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtMonFromHour1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The ":" between start hour and start minute.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// This cell holds only Label2, with no whitespace literals around it.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start minute of Monday slot 1, default "00". Two digits are required, so "0" on its own
        /// fails validation.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtMonFromMin1() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMonFromMin1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMonFromMin1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the start-minute box.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtMonFromMin1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is selected, so a new slot starts at 8:00 AM. The item has no Value set, so its value
        /// is its text, "AM".
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is not selected in the start list.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM, then PM; the list shows items left to right in this order.
        /// </summary>
        private void __BuildControl__control15(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control16();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Start AM/PM choice for Monday slot 1. The "a" lists are start times and the "b" lists
        /// are end times. The horizontal layout puts AM and PM side by side, 3px apart.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblMonAmPm1a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblMonAmPm1a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblMonAmPm1a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control15(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// The start AM/PM cell is 85px wide with 10px right padding, 5px more than the end-list
        /// cell.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblMonAmPm1a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End hour of Monday slot 1, default "4". With PM selected in the end list, the default
        /// slot runs from 8:00 AM to 4:00 PM, eight hours.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtMonToHour1() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMonToHour1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMonToHour1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the end-hour box.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtMonToHour1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The ":" between end hour and end minute.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label3.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End minute of Monday slot 1, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtMonToMin1() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMonToMin1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMonToMin1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the end-minute box.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtMonToMin1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is not selected in the end list.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is selected in the end list, which makes the default end time 4:00 PM.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same AM-then-PM order as the start list, but with PM preselected.
        /// </summary>
        private void __BuildControl__control22(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control23();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control24();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// End AM/PM choice for Monday slot 1.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblMonAmPm1b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblMonAmPm1b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblMonAmPm1b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control22(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// The end AM/PM cell has 5px right padding, against 10px for the start list.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblMonAmPm1b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Add-slot button, present only on slot 1 of a day, and disabled at first. It has no
        /// ValidationGroup, so clicking it runs only ungrouped validators, never the validateSLA
        /// ones.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtnMonAddTimeSlot() {
            System.Web.UI.WebControls.Button @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnMonAddTimeSlot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnMonAddTimeSlot";
            // Here the day is lower case in the class; the remove buttons' data-day uses "Monday".
            @__ctrl.CssClass = "slaControl addTimeSlot monday";
            @__ctrl.Enabled = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TimeSlotText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the add-slot button.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnMonAddTimeSlot();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start hour of Monday slot 1 must be 1 to 12 with no leading zero: "8" and "12" pass,
        /// while "0", "08" and "13" fail. An empty box passes, because this validator type ignores
        /// empty input.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator1() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator1";
            @__ctrl.ControlToValidate = "txtMonFromHour1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            // Only a button or Validate call that names validateSLA runs this validator.
            @__ctrl.ValidationGroup = "validateSLA";
            // Dynamic display takes up no space until the message is shown.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start minute must be exactly two digits, 00 to 59: "05" and "59" pass, while "5" and
        /// "60" fail.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator2() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator2";
            @__ctrl.ControlToValidate = "txtMonFromMin1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// End hour of Monday slot 1, under the same 1-to-12 rule.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator3() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator3";
            @__ctrl.ControlToValidate = "txtMonToHour1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// End minute of Monday slot 1, under the same two-digit 00-to-59 rule.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator4() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator4";
            @__ctrl.ControlToValidate = "txtMonToMin1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The last cell of Monday slot 1 holds validators 1 to 4: from-hour, from-minute, to-hour,
        /// to-minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator2();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator3();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator4();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The eleven cells of Monday slot 1 are: checkbox, from-hour, ":", from-minute, start
        /// AM/PM, to-hour, ":", to-minute, end AM/PM, add button, validators. Every slot row keeps
        /// this column order so the table lines up.
        /// </summary>
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control10();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control13();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control14();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control18();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control19();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control20();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control21();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control25();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control26();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Monday slot 1 has no hide class, so it shows from the start.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourmonday1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourmonday1 = @__ctrl;
            @__ctrl.ID = "businesshourmonday1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "slaMondayRow");
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field of Monday slot 2; nothing sets its value when it is built.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValMon2() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValMon2 = @__ctrl;
            @__ctrl.ID = "hdnRowValMon2";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Monday slot 2, where the hidden field takes the checkbox column.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValMon2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells of Monday slot 4, in the same eleven-column order, with a remove button where slot
        /// 1 has the add button.
        /// </summary>
        private void __BuildControl__control63(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control64();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control65();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control66();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control67();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control68();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control72();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control73();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control74();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control75();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control79();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control80();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Monday slot 4 is hidden at first by the hide class.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourmonday4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourmonday4 = @__ctrl;
            @__ctrl.ID = "businesshourmonday4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaMondayRow");
            this.__BuildControl__control63(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field of Monday slot 5.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValMon5() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValMon5 = @__ctrl;
            @__ctrl.ID = "hdnRowValMon5";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Monday slot 5.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control82() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValMon5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start hour of Monday slot 5, with the same disabled state and "8" default as slot 1.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtMonFromHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMonFromHour5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMonFromHour5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the slot 5 start hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control83() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtMonFromHour5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First ":" of Monday slot 5: 0+2*4+2 gives Label10.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label10.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control84() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel10();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start minute of Monday slot 5, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtMonFromMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMonFromMin5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMonFromMin5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the slot 5 start minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control85() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtMonFromMin5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is preselected for the slot 5 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control88() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is not selected for the slot 5 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control89() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblMonAmPm5a, AM first.
        /// </summary>
        private void __BuildControl__control87(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control88();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control89();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Start AM/PM choice for Monday slot 5.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblMonAmPm5a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblMonAmPm5a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblMonAmPm5a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control87(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start AM/PM cell of slot 5, with the same 85px width and 10px padding as slot 1.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control86() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblMonAmPm5a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End hour of Monday slot 5, default "4".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtMonToHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMonToHour5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMonToHour5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the slot 5 end hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control90() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtMonToHour5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second ":" of Monday slot 5, Label11.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label11.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control91() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel11();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End minute of Monday slot 5, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtMonToMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMonToMin5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMonToMin5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the slot 5 end minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control92() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtMonToMin5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is not selected for the slot 5 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control95() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is preselected for the slot 5 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control96() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblMonAmPm5b, AM first.
        /// </summary>
        private void __BuildControl__control94(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control95();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control96();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// End AM/PM choice for Monday slot 5.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblMonAmPm5b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblMonAmPm5b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblMonAmPm5b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control94(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// End AM/PM cell of slot 5, with 5px padding.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control93() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblMonAmPm5b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button of Monday slot 5. Its number is 4, but data-row says "5" and data-day says
        /// "Monday". It is disabled at first.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnMonRemoveTimeSlot4() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnMonRemoveTimeSlot4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnMonRemoveTimeSlot4";
            // The removeSlaRow class plus the two data attributes are all that tie the rendered
            // button to its row.
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "5");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Monday");
            @__ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            // The "~/" resolves against the page's app-relative path.
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the remove button, in the column where slot 1 has the add button.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control97() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControlibtnMonRemoveTimeSlot4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Validators 17 to 20 check Monday slot 5 (0+16+1 = 17). This one checks the start hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator17() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator17";
            @__ctrl.ControlToValidate = "txtMonFromHour5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 18 checks the slot 5 start minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator18() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator18 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator18";
            @__ctrl.ControlToValidate = "txtMonFromMin5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 19 checks the slot 5 end hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator19() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator19 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator19";
            @__ctrl.ControlToValidate = "txtMonToHour5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 20 checks the slot 5 end minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator20() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator20";
            @__ctrl.ControlToValidate = "txtMonToMin5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validators cell of Monday slot 5, in order 17 to 20.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control98() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator17();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator18();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator19();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator20();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells of Monday slot 5, starting with the hidden field and ending with validators 17 to
        /// 20.
        /// </summary>
        private void __BuildControl__control81(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control82();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control83();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control84();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control85();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control86();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control90();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control91();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control92();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control93();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control97();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control98();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Monday slot 5, the last Monday row, is hidden at first.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourmonday5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourmonday5 = @__ctrl;
            @__ctrl.ID = "businesshourmonday5";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaMondayRow");
            this.__BuildControl__control81(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Tuesday's on/off checkbox, enabled from the start, labelled with the TuesdayText
        /// resource.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlcbxTuesdayEnabled() {
            System.Web.UI.WebControls.CheckBox @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbxTuesdayEnabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxTuesdayEnabled";
            @__ctrl.CssClass = "cbEnableDisable";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TuesdayText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Tuesday slot 1, with the same 30px right padding as Monday's.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control100() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-right:30px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControlcbxTuesdayEnabled();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start hour of Tuesday slot 1, default "8", disabled.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesFromHour1() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesFromHour1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesFromHour1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Tuesday start hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control101() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtTuesFromHour1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First ":" of Tuesday slot 1: 10+0+2 gives Label12.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label12.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control102() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel12();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start minute of Tuesday slot 1, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtTuesFromMin1() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTuesFromMin1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTuesFromMin1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Tuesday start minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control103() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtTuesFromMin1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is preselected for the Tuesday start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control106() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is not selected for the Tuesday start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control107() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblTuesAmPm1a, AM first.
        /// </summary>
        private void __BuildControl__control105(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control106();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control107();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Start AM/PM choice for Tuesday slot 1.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblTuesAmPm1a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblTuesAmPm1a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblTuesAmPm1a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control105(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start AM/PM cell of Tuesday slot 1.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control104() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblTuesAmPm1a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Thursday slot 2's validators start at 60+4+1 = 65, so this second one checks its start
        /// minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator66() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator66 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator66";
            @__ctrl.ControlToValidate = "txtThursFromMin2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 67 checks the Thursday slot 2 end hour, from 1 to 12.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator67() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator67 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator67";
            @__ctrl.ControlToValidate = "txtThursToHour2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 68 checks the Thursday slot 2 end minute, from 00 to 59.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator68() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator68 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator68";
            @__ctrl.ControlToValidate = "txtThursToMin2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validators cell of Thursday slot 2, in order 65 to 68.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control314() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator65();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator66();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator67();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator68();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells of Thursday slot 2, in the same eleven-column order.
        /// </summary>
        private void __BuildControl__control297(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control298();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control299();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control300();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control301();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control302();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control306();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control307();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control308();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control309();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control313();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control314();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Thursday slot 2 is hidden at first.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourthursday2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourthursday2 = @__ctrl;
            @__ctrl.ID = "businesshourthursday2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaThursdayRow");
            this.__BuildControl__control297(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field of Thursday slot 3, with no value set.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValThurs3() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValThurs3 = @__ctrl;
            @__ctrl.ID = "hdnRowValThurs3";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Thursday slot 3.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control316() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValThurs3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start hour of Thursday slot 3, default "8".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursFromHour3() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursFromHour3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtThursFromHour3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 3 start hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control317() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursFromHour3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First ":" of Thursday slot 3: 30+4+2 gives Label36.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel36() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label36 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label36";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label36.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control318() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel36();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start minute of Thursday slot 3, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursFromMin3() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursFromMin3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtThursFromMin3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 3 start minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control319() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursFromMin3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is preselected for the Thursday slot 3 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control322() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is not selected for the Thursday slot 3 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control323() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblThursAmPm3a.
        /// </summary>
        private void __BuildControl__control321(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control322();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control323();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Start AM/PM choice for Thursday slot 3.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm3a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblThursAmPm3a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblThursAmPm3a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control321(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start AM/PM cell of Thursday slot 3.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control320() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblThursAmPm3a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End hour of Thursday slot 3, default "4".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursToHour3() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursToHour3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtThursToHour3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 3 end hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control324() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursToHour3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second ":" of Thursday slot 3, Label37.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel37() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label37 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label37";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label37.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control325() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel37();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End minute of Thursday slot 3, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursToMin3() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursToMin3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtThursToMin3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 3 end minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control326() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursToMin3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is not selected for the Thursday slot 3 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control329() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is preselected for the Thursday slot 3 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control330() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblThursAmPm3b.
        /// </summary>
        private void __BuildControl__control328(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control329();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control330();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// End AM/PM choice for Thursday slot 3.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm3b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblThursAmPm3b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblThursAmPm3b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control328(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// End AM/PM cell of Thursday slot 3.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control327() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblThursAmPm3b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button number 2 of Thursday. It sits in slot 3 and carries data-row "3".
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnThursRemoveTimeSlot2() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnThursRemoveTimeSlot2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnThursRemoveTimeSlot2";
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "3");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Thursday");
            @__ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 3 remove button.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control331() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControlibtnThursRemoveTimeSlot2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Thursday slot 3's validators start at 60+8+1 = 69. This one checks the start hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator69() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator69 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator69";
            @__ctrl.ControlToValidate = "txtThursFromHour3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 70 checks the Thursday slot 3 start minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator70() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator70 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator70";
            @__ctrl.ControlToValidate = "txtThursFromMin3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 71 checks the Thursday slot 3 end hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator71() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator71 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator71";
            @__ctrl.ControlToValidate = "txtThursToHour3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 72 checks the Thursday slot 3 end minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator72() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator72 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator72";
            @__ctrl.ControlToValidate = "txtThursToMin3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validators cell of Thursday slot 3, in order 69 to 72.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control332() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator69();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator70();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator71();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator72();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells of Thursday slot 3.
        /// </summary>
        private void __BuildControl__control315(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control316();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control317();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control318();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control319();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control320();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control324();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control325();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control326();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control327();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control331();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control332();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Thursday slot 3 is hidden at first.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourthursday3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourthursday3 = @__ctrl;
            @__ctrl.ID = "businesshourthursday3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaThursdayRow");
            this.__BuildControl__control315(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field of Thursday slot 4.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValThurs4() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValThurs4 = @__ctrl;
            @__ctrl.ID = "hdnRowValThurs4";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Thursday slot 4.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control334() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValThurs4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start hour of Thursday slot 4, default "8".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursFromHour4() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursFromHour4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtThursFromHour4";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 4 start hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control335() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursFromHour4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First ":" of Thursday slot 4: 30+6+2 gives Label38.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel38() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label38 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label38";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label38.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control336() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel38();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start minute of Thursday slot 4, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursFromMin4() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursFromMin4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtThursFromMin4";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 4 start minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control337() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursFromMin4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is preselected for the Thursday slot 4 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control340() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is not selected for the Thursday slot 4 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control341() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblThursAmPm4a.
        /// </summary>
        private void __BuildControl__control339(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control340();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control341();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Start AM/PM choice for Thursday slot 4.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm4a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblThursAmPm4a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblThursAmPm4a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control339(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start AM/PM cell of Thursday slot 4.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control338() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblThursAmPm4a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End hour of Thursday slot 4, default "4".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursToHour4() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursToHour4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtThursToHour4";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 4 end hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control342() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursToHour4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second ":" of Thursday slot 4, Label39.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel39() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label39 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label39";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label39.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control343() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel39();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End minute of Thursday slot 4, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursToMin4() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursToMin4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtThursToMin4";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 4 end minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control344() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursToMin4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is not selected for the Thursday slot 4 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control347() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is preselected for the Thursday slot 4 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control348() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblThursAmPm4b.
        /// </summary>
        private void __BuildControl__control346(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control347();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control348();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// End AM/PM choice for Thursday slot 4.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm4b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblThursAmPm4b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblThursAmPm4b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control346(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// End AM/PM cell of Thursday slot 4.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control345() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblThursAmPm4b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button number 3 of Thursday. It sits in slot 4 and carries data-row "4".
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnThursRemoveTimeSlot3() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnThursRemoveTimeSlot3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnThursRemoveTimeSlot3";
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "4");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Thursday");
            @__ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 4 remove button.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control349() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControlibtnThursRemoveTimeSlot3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Thursday slot 4's validators start at 60+12+1 = 73. This one checks the start hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator73() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator73 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator73";
            @__ctrl.ControlToValidate = "txtThursFromHour4";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 74 checks the Thursday slot 4 start minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator74() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator74 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator74";
            @__ctrl.ControlToValidate = "txtThursFromMin4";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 75 checks the Thursday slot 4 end hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator75() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator75 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator75";
            @__ctrl.ControlToValidate = "txtThursToHour4";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 76 checks the Thursday slot 4 end minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator76() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator76 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator76";
            @__ctrl.ControlToValidate = "txtThursToMin4";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validators cell of Thursday slot 4, in order 73 to 76.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control350() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator73();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator74();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator75();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator76();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells of Thursday slot 4.
        /// </summary>
        private void __BuildControl__control333(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control334();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control335();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control336();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control337();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control338();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control342();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control343();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control344();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control345();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control349();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control350();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Thursday slot 4 is hidden at first.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourthursday4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourthursday4 = @__ctrl;
            @__ctrl.ID = "businesshourthursday4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaThursdayRow");
            this.__BuildControl__control333(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field of Thursday slot 5.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValThurs5() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValThurs5 = @__ctrl;
            @__ctrl.ID = "hdnRowValThurs5";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Thursday slot 5.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control352() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValThurs5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start hour of Thursday slot 5, default "8".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursFromHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursFromHour5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtThursFromHour5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 5 start hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control353() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursFromHour5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First ":" of Thursday slot 5: 30+8+2 gives Label40.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel40() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label40 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label40";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label40.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control354() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel40();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start minute of Thursday slot 5, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursFromMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursFromMin5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtThursFromMin5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 5 start minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control355() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursFromMin5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is preselected for the Thursday slot 5 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control358() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is not selected for the Thursday slot 5 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control359() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblThursAmPm5a.
        /// </summary>
        private void __BuildControl__control357(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control358();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control359();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Start AM/PM choice for Thursday slot 5.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm5a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblThursAmPm5a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblThursAmPm5a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control357(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start AM/PM cell of Thursday slot 5.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control356() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblThursAmPm5a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End hour of Thursday slot 5, default "4".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursToHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursToHour5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtThursToHour5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 5 end hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control360() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursToHour5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second ":" of Thursday slot 5, Label41.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel41() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label41 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label41";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label41.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control361() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel41();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End minute of Thursday slot 5, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtThursToMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtThursToMin5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtThursToMin5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Thursday slot 5 end minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control362() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtThursToMin5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is not selected for the Thursday slot 5 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control365() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is preselected for the Thursday slot 5 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control366() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblThursAmPm5b.
        /// </summary>
        private void __BuildControl__control364(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control365();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control366();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// End AM/PM choice for Thursday slot 5.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblThursAmPm5b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblThursAmPm5b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblThursAmPm5b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control364(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Friday slot 1 has no hide class, so it shows from the start.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourfriday1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourfriday1 = @__ctrl;
            @__ctrl.ID = "businesshourfriday1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "slaFridayRow");
            this.__BuildControl__control369(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field of Friday slot 2.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValFri2() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValFri2 = @__ctrl;
            @__ctrl.ID = "hdnRowValFri2";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Friday slot 2.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control388() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValFri2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start hour of Friday slot 2, default "8".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriFromHour2() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFriFromHour2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFriFromHour2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Friday slot 2 start hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control389() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtFriFromHour2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First ":" of Friday slot 2: 40+2+2 gives Label44.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel44() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label44 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label44";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label44.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control390() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel44();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start minute of Friday slot 2, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriFromMin2() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFriFromMin2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFriFromMin2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Friday slot 2 start minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control391() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtFriFromMin2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is preselected for the Friday slot 2 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control394() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is not selected for the Friday slot 2 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control395() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblFriAmPm2a.
        /// </summary>
        private void __BuildControl__control393(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control394();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control395();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Start AM/PM choice for Friday slot 2.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblFriAmPm2a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblFriAmPm2a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblFriAmPm2a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control393(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start AM/PM cell of Friday slot 2.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control392() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblFriAmPm2a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End hour of Friday slot 2, default "4".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriToHour2() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFriToHour2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFriToHour2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Friday slot 2 end hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control396() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtFriToHour2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second ":" of Friday slot 2, Label45.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel45() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label45 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label45";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label45.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control397() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel45();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End minute of Friday slot 2, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriToMin2() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFriToMin2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFriToMin2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Friday slot 2 end minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control398() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtFriToMin2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is not selected for the Friday slot 2 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control401() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is preselected for the Friday slot 2 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control402() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblFriAmPm2b.
        /// </summary>
        private void __BuildControl__control400(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control401();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control402();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// End AM/PM choice for Friday slot 2.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblFriAmPm2b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblFriAmPm2b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblFriAmPm2b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control400(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// End AM/PM cell of Friday slot 2.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control399() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblFriAmPm2b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button number 1 of Friday. It sits in slot 2 and carries data-row "2".
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnFriRemoveTimeSlot1() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnFriRemoveTimeSlot1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnFriRemoveTimeSlot1";
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "2");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Friday");
            @__ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Friday slot 2 remove button.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control403() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControlibtnFriRemoveTimeSlot1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Friday slot 2's validators start at 80+4+1 = 85. This one checks the start hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator85() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator85 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator85";
            @__ctrl.ControlToValidate = "txtFriFromHour2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 86 checks the Friday slot 2 start minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator86() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator86 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator86";
            @__ctrl.ControlToValidate = "txtFriFromMin2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 87 checks the Friday slot 2 end hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator87() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator87 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator87";
            @__ctrl.ControlToValidate = "txtFriToHour2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 88 checks the Friday slot 2 end minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator88() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator88 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator88";
            @__ctrl.ControlToValidate = "txtFriToMin2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validators cell of Friday slot 2, in order 85 to 88.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control404() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator85();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator86();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator87();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator88();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells of Friday slot 2.
        /// </summary>
        private void __BuildControl__control387(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control388();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control389();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control390();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control391();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control392();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control396();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control397();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control398();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control399();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control403();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control404();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Friday slot 2 is hidden at first.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourfriday2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourfriday2 = @__ctrl;
            @__ctrl.ID = "businesshourfriday2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaFridayRow");
            this.__BuildControl__control387(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field of Friday slot 3.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValFri3() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValFri3 = @__ctrl;
            @__ctrl.ID = "hdnRowValFri3";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Friday slot 3.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control406() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValFri3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start hour of Friday slot 3, default "8".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriFromHour3() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFriFromHour3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFriFromHour3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Friday slot 3 start hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control407() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtFriFromHour3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First ":" of Friday slot 3: 40+4+2 gives Label46.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel46() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label46 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label46";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label46.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control408() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel46();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start minute of Friday slot 3, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriFromMin3() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFriFromMin3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFriFromMin3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Friday slot 3 start minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control409() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtFriFromMin3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is preselected for the Friday slot 3 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control412() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is not selected for the Friday slot 3 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control413() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblFriAmPm3a.
        /// </summary>
        private void __BuildControl__control411(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control412();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control413();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Start AM/PM choice for Friday slot 3.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblFriAmPm3a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblFriAmPm3a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblFriAmPm3a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control411(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start AM/PM cell of Friday slot 3.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control410() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblFriAmPm3a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End hour of Friday slot 3, default "4".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtFriToHour3() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFriToHour3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFriToHour3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Friday slot 3 end hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control414() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtFriToHour3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second ":" of Friday slot 3, Label47.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel47() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label47 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label47";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label47.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control415() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel47();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start AM/PM choice for Saturday slot 1. Its items come from __BuildControl__control465.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSatAmPm1a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblSatAmPm1a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSatAmPm1a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control465(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start AM/PM cell of Saturday slot 1.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control464() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblSatAmPm1a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End hour of Saturday slot 1, default "4".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatToHour1() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatToHour1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatToHour1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Saturday slot 1 end hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control468() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSatToHour1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second ":" of Saturday slot 1: the pair starts at 50+0+2 = 52, so this is Label53.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel53() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label53 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label53";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label53.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control469() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel53();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End minute of Saturday slot 1, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatToMin1() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatToMin1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatToMin1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Saturday slot 1 end minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control470() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSatToMin1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is not selected for the Saturday slot 1 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control473() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is preselected for the Saturday slot 1 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control474() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblSatAmPm1b.
        /// </summary>
        private void __BuildControl__control472(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control473();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control474();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// End AM/PM choice for Saturday slot 1.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSatAmPm1b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblSatAmPm1b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSatAmPm1b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control472(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// End AM/PM cell of Saturday slot 1.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control471() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblSatAmPm1b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Saturday's add-slot button, disabled at first. It has no ValidationGroup, so it skips
        /// the validateSLA validators.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtnSatAddTimeSlot() {
            System.Web.UI.WebControls.Button @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSatAddTimeSlot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSatAddTimeSlot";
            @__ctrl.CssClass = "slaControl addTimeSlot saturday";
            @__ctrl.Enabled = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TimeSlotText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Saturday add-slot button.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control475() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnSatAddTimeSlot();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Saturday slot 1's validators start at 100+0+1 = 101. This one checks the start hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator101() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator101 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator101";
            @__ctrl.ControlToValidate = "txtSatFromHour1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 102 checks the Saturday slot 1 start minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator102() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator102 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator102";
            @__ctrl.ControlToValidate = "txtSatFromMin1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 103 checks the Saturday slot 1 end hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator103() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator103 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator103";
            @__ctrl.ControlToValidate = "txtSatToHour1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 104 checks the Saturday slot 1 end minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator104() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator104 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator104";
            @__ctrl.ControlToValidate = "txtSatToMin1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validators cell of Saturday slot 1, in order 101 to 104.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control476() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator101();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator102();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator103();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator104();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells of Saturday slot 1, with the checkbox column first and the add button in column
        /// ten.
        /// </summary>
        private void __BuildControl__control459(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control460();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control461();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control462();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control463();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control464();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control468();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control469();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control470();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control471();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control475();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control476();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Saturday slot 1 has no hide class, so it shows from the start.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshoursaturday1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshoursaturday1 = @__ctrl;
            @__ctrl.ID = "businesshoursaturday1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "slaSaturdayRow");
            this.__BuildControl__control459(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field of Saturday slot 2.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValSat2() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValSat2 = @__ctrl;
            @__ctrl.ID = "hdnRowValSat2";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Saturday slot 2.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control478() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValSat2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start hour of Saturday slot 2, default "8".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatFromHour2() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatFromHour2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatFromHour2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Saturday slot 2 start hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control479() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSatFromHour2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First ":" of Saturday slot 2: 50+2+2 gives Label54.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel54() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label54 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label54";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label54.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control480() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel54();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start minute of Saturday slot 2, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatFromMin2() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatFromMin2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatFromMin2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Saturday slot 2 start minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control481() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSatFromMin2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is preselected for the Saturday slot 2 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control484() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is not selected for the Saturday slot 2 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control485() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblSatAmPm2a.
        /// </summary>
        private void __BuildControl__control483(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control484();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control485();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Start AM/PM choice for Saturday slot 2.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSatAmPm2a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblSatAmPm2a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSatAmPm2a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control483(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start AM/PM cell of Saturday slot 2.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control482() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblSatAmPm2a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End hour of Saturday slot 2, default "4".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatToHour2() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatToHour2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatToHour2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Saturday slot 2 end hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control486() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSatToHour2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second ":" of Saturday slot 2, Label55.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel55() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label55 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label55";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label55.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control487() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel55();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End minute of Saturday slot 2, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatToMin2() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatToMin2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatToMin2";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Saturday slot 2 end minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control488() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSatToMin2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is not selected for the Saturday slot 2 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control491() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is preselected for the Saturday slot 2 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control492() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblSatAmPm2b.
        /// </summary>
        private void __BuildControl__control490(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control491();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control492();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// End AM/PM choice for Saturday slot 2.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSatAmPm2b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblSatAmPm2b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSatAmPm2b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control490(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// End AM/PM cell of Saturday slot 2.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control489() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblSatAmPm2b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button number 1 of Saturday. It sits in slot 2 and carries data-row "2".
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnSatRemoveTimeSlot1() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnSatRemoveTimeSlot1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnSatRemoveTimeSlot1";
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "2");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Saturday");
            @__ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Saturday slot 2 remove button.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control493() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControlibtnSatRemoveTimeSlot1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Saturday slot 2's validators start at 100+4+1 = 105. This one checks the start hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator105() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator105 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator105";
            @__ctrl.ControlToValidate = "txtSatFromHour2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 106 checks the Saturday slot 2 start minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator106() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator106 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator106";
            @__ctrl.ControlToValidate = "txtSatFromMin2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 107 checks the Saturday slot 2 end hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator107() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator107 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator107";
            @__ctrl.ControlToValidate = "txtSatToHour2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 108 checks the Saturday slot 2 end minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator108() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator108 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator108";
            @__ctrl.ControlToValidate = "txtSatToMin2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validators cell of Saturday slot 2, in order 105 to 108.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control494() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator105();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator106();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator107();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator108();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells of Saturday slot 2.
        /// </summary>
        private void __BuildControl__control477(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control478();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control479();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control480();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control481();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control482();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control486();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control487();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control488();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control489();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control493();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control494();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Saturday slot 2 is hidden at first.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshoursaturday2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshoursaturday2 = @__ctrl;
            @__ctrl.ID = "businesshoursaturday2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaSaturdayRow");
            this.__BuildControl__control477(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field of Saturday slot 3.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValSat3() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValSat3 = @__ctrl;
            @__ctrl.ID = "hdnRowValSat3";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Saturday slot 3.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control496() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValSat3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start hour of Saturday slot 3, default "8".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatFromHour3() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatFromHour3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatFromHour3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Saturday slot 3 start hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control497() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSatFromHour3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First ":" of Saturday slot 3: 50+4+2 gives Label56.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel56() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label56 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label56";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label56.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control498() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel56();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start minute of Saturday slot 3, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatFromMin3() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatFromMin3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatFromMin3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Saturday slot 3 start minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control499() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSatFromMin3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is preselected for the Saturday slot 3 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control502() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is not selected for the Saturday slot 3 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control503() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblSatAmPm3a.
        /// </summary>
        private void __BuildControl__control501(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control502();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control503();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Start AM/PM choice for Saturday slot 3.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSatAmPm3a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblSatAmPm3a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSatAmPm3a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control501(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start AM/PM cell of Saturday slot 3.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control500() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblSatAmPm3a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End hour of Saturday slot 3, default "4".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatToHour3() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatToHour3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatToHour3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Saturday slot 3 end hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control504() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSatToHour3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second ":" of Saturday slot 3, Label57.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel57() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label57 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label57";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label57.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control505() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel57();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End minute of Saturday slot 3, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSatToMin3() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSatToMin3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSatToMin3";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Saturday slot 3 end minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control506() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSatToMin3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is not selected for the Saturday slot 3 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control509() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is preselected for the Saturday slot 3 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control510() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblSatAmPm3b.
        /// </summary>
        private void __BuildControl__control508(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control509();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control510();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// End AM/PM choice for Saturday slot 3.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSatAmPm3b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblSatAmPm3b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSatAmPm3b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control508(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// End AM/PM cell of Saturday slot 3.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control507() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblSatAmPm3b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button number 2 of Saturday. It sits in slot 3 and carries data-row "3".
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnSatRemoveTimeSlot2() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnSatRemoveTimeSlot2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnSatRemoveTimeSlot2";
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "3");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Saturday");
            @__ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Saturday slot 3 remove button.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control511() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControlibtnSatRemoveTimeSlot2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Saturday slot 3's validators start at 100+8+1 = 109. This one checks the start hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator109() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator109 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator109";
            @__ctrl.ControlToValidate = "txtSatFromHour3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 110 checks the Saturday slot 3 start minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator110() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator110 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator110";
            @__ctrl.ControlToValidate = "txtSatFromMin3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 111 checks the Saturday slot 3 end hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator111() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator111 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator111";
            @__ctrl.ControlToValidate = "txtSatToHour3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 112 checks the Saturday slot 3 end minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator112() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator112 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator112";
            @__ctrl.ControlToValidate = "txtSatToMin3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validators cell of Saturday slot 3, in order 109 to 112.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control512() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator109();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator110();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator111();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator112();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells of Saturday slot 3.
        /// </summary>
        private void __BuildControl__control495(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control496();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control497();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control498();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control499();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control500();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control504();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control505();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control506();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control507();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control511();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control512();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Saturday slot 3 is hidden at first.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshoursaturday3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshoursaturday3 = @__ctrl;
            @__ctrl.ID = "businesshoursaturday3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaSaturdayRow");
            this.__BuildControl__control495(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sunday's on/off checkbox, enabled from the start, labelled with the SundayText resource.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlcbxSundayEnabled() {
            System.Web.UI.WebControls.CheckBox @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbxSundayEnabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxSundayEnabled";
            @__ctrl.CssClass = "cbEnableDisable";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SundayText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Sunday slot 1, holding the checkbox.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control550() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-right:30px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControlcbxSundayEnabled();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start hour of Sunday slot 1, default "8", disabled.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSunFromHour1() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSunFromHour1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunFromHour1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Sunday slot 1 start hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control551() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSunFromHour1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First ":" of Sunday slot 1: 60+0+2 gives Label62.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel62() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label62 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label62";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label62.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control552() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel62();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start minute of Sunday slot 1, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSunFromMin1() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSunFromMin1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunFromMin1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Sunday slot 1 start minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control553() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSunFromMin1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is preselected for the Sunday slot 1 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control556() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is not selected for the Sunday slot 1 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control557() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblSunAmPm1a.
        /// </summary>
        private void __BuildControl__control555(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control556();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control557();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Start AM/PM choice for Sunday slot 1.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSunAmPm1a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblSunAmPm1a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSunAmPm1a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control555(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start AM/PM cell of Sunday slot 1.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control554() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblSunAmPm1a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End hour of Sunday slot 1, default "4".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSunToHour1() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSunToHour1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunToHour1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Sunday slot 1 end hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control558() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSunToHour1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second ":" of Sunday slot 1, Label63.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel63() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label63 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label63";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label63.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control559() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel63();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End minute of Sunday slot 1, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSunToMin1() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSunToMin1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunToMin1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Sunday slot 1 end minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control560() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSunToMin1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is not selected for the Sunday slot 1 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control563() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is preselected for the Sunday slot 1 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control564() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblSunAmPm1b.
        /// </summary>
        private void __BuildControl__control562(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control563();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control564();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// End AM/PM choice for Sunday slot 1.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSunAmPm1b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblSunAmPm1b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSunAmPm1b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control562(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// End AM/PM cell of Sunday slot 1.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control561() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblSunAmPm1b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Sunday's add-slot button, disabled at first, with the class "sunday".
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbtnSunAddTimeSlot() {
            System.Web.UI.WebControls.Button @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSunAddTimeSlot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSunAddTimeSlot";
            @__ctrl.CssClass = "slaControl addTimeSlot sunday";
            @__ctrl.Enabled = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TimeSlotText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Sunday add-slot button.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control565() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnSunAddTimeSlot();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Sunday slot 1's validators start at 120+0+1 = 121. This one checks the start hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator121() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator121 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator121";
            @__ctrl.ControlToValidate = "txtSunFromHour1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 122 checks the Sunday slot 1 start minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator122() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator122 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator122";
            @__ctrl.ControlToValidate = "txtSunFromMin1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 123 checks the Sunday slot 1 end hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator123() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator123 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator123";
            @__ctrl.ControlToValidate = "txtSunToHour1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 124 checks the Sunday slot 1 end minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator124() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator124 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator124";
            @__ctrl.ControlToValidate = "txtSunToMin1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validators cell of Sunday slot 1, in order 121 to 124.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control566() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator121();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator122();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator123();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator124();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells of Sunday slot 1, with the checkbox first and the add button in column ten.
        /// </summary>
        private void __BuildControl__control549(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control550();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control551();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control552();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control553();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control554();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control558();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control559();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control560();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control561();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control565();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control566();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Sunday slot 4's validators run from 120+12+1 = 133 to 136.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control620() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator133();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator134();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator135();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator136();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells of Sunday slot 4.
        /// </summary>
        private void __BuildControl__control603(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control604();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control605();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control606();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control607();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control608();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control612();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control613();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control614();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control615();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control619();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control620();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Sunday slot 4 is hidden at first.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshoursunday4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshoursunday4 = @__ctrl;
            @__ctrl.ID = "businesshoursunday4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaSundayRow");
            this.__BuildControl__control603(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field of Sunday slot 5.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRowValSun5() {
            System.Web.UI.WebControls.HiddenField @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRowValSun5 = @__ctrl;
            @__ctrl.ID = "hdnRowValSun5";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of Sunday slot 5.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control622() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnRowValSun5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start hour of Sunday slot 5, default "8".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSunFromHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSunFromHour5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunFromHour5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Sunday slot 5 start hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control623() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSunFromHour5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First ":" of Sunday slot 5: 60+8+2 gives Label70.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel70() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label70 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label70";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label70.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control624() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel70();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start minute of Sunday slot 5, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSunFromMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSunFromMin5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunFromMin5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Sunday slot 5 start minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control625() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSunFromMin5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is preselected for the Sunday slot 5 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control628() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is not selected for the Sunday slot 5 start.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control629() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblSunAmPm5a.
        /// </summary>
        private void __BuildControl__control627(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control628();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control629();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Start AM/PM choice for Sunday slot 5.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSunAmPm5a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblSunAmPm5a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSunAmPm5a";
            @__ctrl.CssClass = "slaControl startAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control627(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start AM/PM cell of Sunday slot 5.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control626() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblSunAmPm5a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// End hour of Sunday slot 5, default "4".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSunToHour5() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSunToHour5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunToHour5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Sunday slot 5 end hour.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control630() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSunToHour5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second ":" of Sunday slot 5, Label71.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControlLabel71() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label71 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label71";
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only Label71.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control631() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel71();
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// End minute of Sunday slot 5, default "00".
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtSunToMin5() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSunToMin5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSunToMin5";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Sunday slot 5 end minute.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control632() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSunToMin5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// AM is not selected for the Sunday slot 5 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control635() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// PM is preselected for the Sunday slot 5 end.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control636() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Items of rblSunAmPm5b.
        /// </summary>
        private void __BuildControl__control634(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control635();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control636();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// End AM/PM choice for Sunday slot 5.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblSunAmPm5b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblSunAmPm5b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblSunAmPm5b";
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.Enabled = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control634(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// End AM/PM cell of Sunday slot 5.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control633() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 85px; padding-right: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblSunAmPm5b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button number 4 of Sunday. It sits in slot 5 and carries data-row "5".
        /// </summary>
        private System.Web.UI.WebControls.ImageButton __BuildControlibtnSunRemoveTimeSlot4() {
            System.Web.UI.WebControls.ImageButton @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibtnSunRemoveTimeSlot4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtnSunRemoveTimeSlot4";
            @__ctrl.CssClass = "removeSlaRow slaControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-row", "5");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-day", "Sunday");
            @__ctrl.Enabled = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 35%;");
            @__ctrl.ImageUrl = "~/images/trashcan.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell wrapping the Sunday slot 5 remove button.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control637() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControlibtnSunRemoveTimeSlot4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Sunday slot 5's validators start at 120+16+1 = 137. This one checks the start hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator137() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator137 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator137";
            @__ctrl.ControlToValidate = "txtSunFromHour5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 138 checks the Sunday slot 5 start minute.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator138() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator138 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator138";
            @__ctrl.ControlToValidate = "txtSunFromMin5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 139 checks the Sunday slot 5 end hour.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator139() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator139 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator139";
            @__ctrl.ControlToValidate = "txtSunToHour5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator 140 checks the Sunday slot 5 end minute, the last of the table's validators.
        /// </summary>
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator140() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator140 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator140";
            @__ctrl.ControlToValidate = "txtSunToMin5";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validators cell of Sunday slot 5, in order 137 to 140.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control638() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1 = this.__BuildControlRegularExpressionValidator137();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2 = this.__BuildControlRegularExpressionValidator138();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3 = this.__BuildControlRegularExpressionValidator139();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4 = this.__BuildControlRegularExpressionValidator140();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cells of Sunday slot 5.
        /// </summary>
        private void __BuildControl__control621(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control622();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control623();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control624();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control625();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control626();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control630();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control631();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControl__control632();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9 = this.__BuildControl__control633();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10 = this.__BuildControl__control637();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControl__control638();
            @__ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Sunday slot 5, the last row of the table, is hidden at first.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshoursunday5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshoursunday5 = @__ctrl;
            @__ctrl.ID = "businesshoursunday5";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hide slaSundayRow");
            this.__BuildControl__control621(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field of Saturday slot 4, with no value set, like the other slot hidden fields.
        /// </summary>
        private HiddenField BuildHdnRowValSat4()
        {
            HiddenField field = new HiddenField();
            hdnRowValSat4 = field;
            field.ID = "hdnRowValSat4";
            return field;
        }

        /// <summary>
        /// First cell of Saturday slot 4. The whitespace literals match the other cells, so the
        /// rendered markup is the same.
        /// </summary>
        private HtmlTableCell BuildHdnRowValSat4Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildHdnRowValSat4());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Start hour of Saturday slot 4, with the same disabled state, classes, width and "8"
        /// default as every start hour.
        /// </summary>
        private TextBox BuildTxtSatFromHour4()
        {
            TextBox textBox = new TextBox();
            txtSatFromHour4 = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtSatFromHour4";
            textBox.Enabled = false;
            textBox.CssClass = "slaControl startHour";
            textBox.Width = Unit.Pixel(20);
            textBox.MaxLength = 2;
            textBox.Text = "8";
            return textBox;
        }

        /// <summary>
        /// Cell wrapping the Saturday slot 4 start hour.
        /// </summary>
        private HtmlTableCell BuildTxtSatFromHour4Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildTxtSatFromHour4());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// First ":" of Saturday slot 4: 50+6+2 gives Label58.
        /// </summary>
        private Label BuildLabel58()
        {
            Label label = new Label();
            Label58 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label58";
            label.Text = ":";
            return label;
        }

        /// <summary>
        /// End AM/PM cell of Saturday slot 5, with the same 85px width and 5px padding as the other
        /// end cells.
        /// </summary>
        private HtmlTableCell BuildRblSatAmPm5bCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // Setting the Attributes entry has the same effect as SetAttribute in the other
            // builders.
            cell.Attributes["style"] = "width: 85px; padding-right: 5px;";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildRblSatAmPm5b());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Remove button number 4 of Saturday. It sits in slot 5 and carries data-row "5" and
        /// data-day "Saturday".
        /// </summary>
        private ImageButton BuildIbtnSatRemoveTimeSlot4()
        {
            ImageButton button = new ImageButton();
            ibtnSatRemoveTimeSlot4 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ibtnSatRemoveTimeSlot4";
            button.CssClass = "removeSlaRow slaControl";
            button.Attributes["data-row"] = "5";
            button.Attributes["data-day"] = "Saturday";
            button.Enabled = false;
            button.Attributes["style"] = "padding-left: 35%;";
            button.ImageUrl = "~/images/trashcan.png";
            return button;
        }

        /// <summary>
        /// Cell wrapping the Saturday slot 5 remove button.
        /// </summary>
        private HtmlTableCell BuildIbtnSatRemoveTimeSlot4Cell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildIbtnSatRemoveTimeSlot4());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// Saturday slot 5's validators start at 100+16+1 = 117. This one requires a start hour
        /// from 1 to 12.
        /// </summary>
        private RegularExpressionValidator BuildRegularExpressionValidator117()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator117 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator117";
            validator.ControlToValidate = "txtSatFromHour5";
            validator.ForeColor = System.Drawing.Color.Red;
            validator.ValidationExpression = "^(1[0-2]|[1-9])$";
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Validator 118 requires a two-digit start minute from 00 to 59.
        /// </summary>
        private RegularExpressionValidator BuildRegularExpressionValidator118()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator118 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator118";
            validator.ControlToValidate = "txtSatFromMin5";
            validator.ForeColor = System.Drawing.Color.Red;
            validator.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Validator 119 requires an end hour from 1 to 12.
        /// </summary>
        private RegularExpressionValidator BuildRegularExpressionValidator119()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator119 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator119";
            validator.ControlToValidate = "txtSatToHour5";
            validator.ForeColor = System.Drawing.Color.Red;
            validator.ValidationExpression = "^(1[0-2]|[1-9])$";
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Validator 120 requires a two-digit end minute; like the others, it lets an empty box
        /// pass.
        /// </summary>
        private RegularExpressionValidator BuildRegularExpressionValidator120()
        {
            RegularExpressionValidator validator = new RegularExpressionValidator();
            RegularExpressionValidator120 = validator;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "RegularExpressionValidator120";
            validator.ControlToValidate = "txtSatToMin5";
            validator.ForeColor = System.Drawing.Color.Red;
            validator.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            validator.ValidationGroup = "validateSLA";
            validator.Display = ValidatorDisplay.Dynamic;
            validator.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"), System.Globalization.CultureInfo.CurrentCulture);
            return validator;
        }

        /// <summary>
        /// Validators cell of Saturday slot 5, in order 117 to 120.
        /// </summary>
        private HtmlTableCell BuildSaturday5ValidatorsCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildRegularExpressionValidator117());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildRegularExpressionValidator118());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildRegularExpressionValidator119());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildRegularExpressionValidator120());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return cell;
        }

        /// <summary>
        /// The eleven cells of Saturday slot 5, in the column order every slot row uses; the
        /// Label60 and Label61 cells hold its two ":".
        /// </summary>
        private void BuildBusinesshoursaturday5Cells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildHdnRowValSat5Cell());
            cells.Add(BuildTxtSatFromHour5Cell());
            cells.Add(BuildLabel60Cell());
            cells.Add(BuildTxtSatFromMin5Cell());
            cells.Add(BuildRblSatAmPm5aCell());
            cells.Add(BuildTxtSatToHour5Cell());
            cells.Add(BuildLabel61Cell());
            cells.Add(BuildTxtSatToMin5Cell());
            cells.Add(BuildRblSatAmPm5bCell());
            cells.Add(BuildIbtnSatRemoveTimeSlot4Cell());
            cells.Add(BuildSaturday5ValidatorsCell());
        }

        /// <summary>
        /// Saturday slot 5 is hidden at first, like every slot after the first.
        /// </summary>
        private HtmlTableRow BuildBusinesshoursaturday5()
        {
            HtmlTableRow row = new HtmlTableRow();
            businesshoursaturday5 = row;
            row.ID = "businesshoursaturday5";
            row.Attributes["class"] = "hide slaSaturdayRow";
            BuildBusinesshoursaturday5Cells(row.Cells);
            return row;
        }
    }
}
