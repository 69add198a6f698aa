/// <summary>
/// One child ticket of a ticket template, as the administration page's template form gathers it
/// (usp_Insert_Ticket_Template_Details stores it as rows of SMTicket_TemplateDetails2).
/// </summary>
public partial class Ticket
{
    public class TicketTemplate
    {
        public int id;
        public string eventtypeid;
        public string eventareaid;
        public string eventdefinitionid;
        public string summary;
        public int templatenum;
    }
}
