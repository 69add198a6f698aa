using System.IO;
using System.Web;
using System.Web.UI;

/// <summary>
/// Keeps the state of a RadFilter's expressions in the session (Session["ExpressionState"]) as a
/// LosFormatter string; the report pages store that string with a saved report, and opening the
/// report puts it in Session["fexp"], from which Load reads it back.
/// Written from its callers (the NewReports pages and part 019's reports).
/// </summary>
public partial class ExpressionPersister
{
    private const string Key = "ExpressionState";

    public void Save(object state)
    {
        StringWriter writer = new StringWriter();
        new LosFormatter().Serialize(writer, state);
        HttpContext.Current.Session[Key] = writer.ToString();
    }

    public object Load()
    {
        object saved = HttpContext.Current.Session["fexp"];
        if (saved == null || saved.ToString() == "")
            return null;
        return new LosFormatter().Deserialize(saved.ToString());
    }
}
