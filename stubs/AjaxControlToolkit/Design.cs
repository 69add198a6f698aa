// Stand-in written for this project: AjaxControlToolkit.Design, the namespace of the toolkit's
// design-time helpers, which a file of this program imports. No designer runs here.
namespace AjaxControlToolkit.Design
{
    /// <summary>Base of the toolkit's control designers (none runs outside the designer).</summary>
    public abstract class ExtenderControlBaseDesigner
    {
    }
}
