using System.Collections.Generic;
using System.Data;

/// <summary>The canned texts page's list: every public text.</summary>
public static partial class CannedTextExtensions
{
    /// <summary>
    /// Appends only public texts, sorted by description, to whatever the list already holds.
    /// </summary>
    public static void Load(this List<CannedText.Response> responses)
    {
        foreach (DataRow row in DbHelper.Fill("SELECT id, response, description, isPublic, eventid, userid FROM CANNEDTEXT WHERE isPublic = 1 ORDER BY description").Rows)
        {
            CannedText.Response response = new CannedText.Response();
            response.From(row);
            responses.Add(response);
        }
    }
}
