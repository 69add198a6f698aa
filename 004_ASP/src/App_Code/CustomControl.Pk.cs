public partial class CustomControl
{
    /// <summary>The field's key (CUSTOMCONTROL.id), as the ticket page compares answers with it.</summary>
    public int pk
    {
        get { return id; }
        set { id = value; }
    }
}
