using System.Web.Script.Serialization;

public partial class CustomControl
{
    /// <summary>The field's key (CUSTOMCONTROL.id), as the asset configuration page and its model name it; left out of the JSON the custom field pages exchange.</summary>
    [ScriptIgnore]
    public int Id
    {
        get { return id; }
        set { id = value; }
    }
}
