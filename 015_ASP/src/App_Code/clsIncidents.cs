// The incidents helper the view-asset page (KnowledgeBase_viewAsset) keeps as a field; the page calls
// none of its members, so the class has none.
public class clsIncidents
{
}
