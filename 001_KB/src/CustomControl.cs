/*
 * Describes one form control as settable properties: its options, the products it is shown for and
 * its tab. The nested Response type holds the answers given for a control and links to it through
 * controlid, and to a product through producttype and productid.
 */
using System.Collections.Generic;
using System.Web;

/// <summary>
/// CustomControl の概要の説明です
/// </summary>
public partial class CustomControl
{
    public CustomControl()
    {
        // Auto-properties start null, so these checks always create empty lists, and options or
        // products can be added right after new CustomControl().
        if (values == null) values = new List<Option>();
        if (productdisplay == null) productdisplay = new List<PRODUCT>();
    }
    /// <summary>
    /// Unlike the parameterless constructor, this one sets nothing, so values and productdisplay
    /// stay null.
    /// </summary>
    public CustomControl(string json)
    {
    }

    public int id { get; set; }
    public string type { get; set; }
    public string label { get; set; }
    public string name { get; set; }
    public string description { get; set; }
    public string placeholder { get; set; }
    public string classname { get; set; }
    public bool required { get; set; }
    public string helptext { get; set; }
    public List<Option> values { get; set; }
    public bool isactive { get; set; }
    public List<PRODUCT> productdisplay { get; set; }
    public bool multiple { get; set; }
    public string subtype { get; set; }
    public int maxlength { get; set; }
    public string value { get; set; }
    /// <summary>
    /// Nullable, so an unset step, min or max is null rather than 0, while maxlength defaults to 0.
    /// </summary>
    public double? step { get; set; }
    public double? min { get; set; }
    public double? max { get; set; }
    public TAB tab { get; set; }

    public class Option
    {
        public string label { get; set; }
        public string value { get; set; }
        public bool selected { get; set; }
    }

    public class Response
    {
        private int _id;
        public int id { get { return _id; } set { _id = value; } }

        private int _controlid;
        public int controlid { get { return _controlid; } set { _controlid = value; } }

        private List<string> _responses;
        public List<string> responses { get { return _responses; } set { _responses = value; } }

        private PRODUCT _producttype;
        /// <summary>
        /// An unassigned producttype is 0, which matches no PRODUCT member.
        /// </summary>
        public PRODUCT producttype { get { return _producttype; } set { _producttype = value; } }

        private int _productid;
        public int productid { get { return _productid; } set { _productid = value; } }
        public Response()
        {
            // responses starts as an empty list, so answers can be added without a null check.
            _responses = new List<string>();
        }
    }
    public enum PRODUCT
    {
        /// <summary>管理対象</summary>
        ASSETMANAGEMENT = 1,
        /// <summary>チケット管理</summary>
        TICKETING = 2,
        /// <summary>セルフサービス</summary>
        SELFSERVICE = 3,
        /// <summary>ナレッジベース</summary>
        KNOWLEDGEBASE = 4,
        /// <summary>
        /// Aliases share the underlying number, so PRODUCT.TICKETS equals PRODUCT.TICKETING (2),
        /// and Enum.Parse of either name gives 2.
        /// </summary>
        ASSET = ASSETMANAGEMENT,
        Ticket = TICKETING,
        TICKET = TICKETING,
        SERVICEMANAGER = TICKETING,
        SelfService = SELFSERVICE,
        TICKETS = TICKETING,
    }

    public enum TAB
    {
        /// <summary>情報</summary>
        INFO = 1,
        /// <summary>財務</summary>
        FINANCE = 2,
        /// <summary>サービス</summary>
        SERVICE = 3,
        /// <summary>
        /// one, two and three equal 1, 2 and 3, the same values as INFO, FINANCE and SERVICE.
        /// </summary>
        one = INFO,
        two = FINANCE,
        three = SERVICE,
    }
}
