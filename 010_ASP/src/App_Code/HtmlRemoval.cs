using System.Text.RegularExpressions;

/// <summary>
/// Removes HTML tags from text.
/// </summary>
public static class HtmlRemoval
{
    /// <summary>The text without its tags (anything between '&lt;' and '&gt;').</summary>
    public static string StripTagsRegex(string source)
    {
        return Regex.Replace(source, "<.*?>", string.Empty);
    }
}
