/// <summary>
/// The text of a transaction-log entry as the transaction report shows it. Plain entries are shown as
/// stored; an entry written as "ResourceKey@@@arg1@@@arg2…" is the resource text of its key filled with
/// its arguments.
/// </summary>
public partial class Transaction
{
    public static string GetTextTransactionLogEntry(string entry)
    {
        if (entry == null || !entry.Contains("@@@"))
            return entry;
        string[] parts = entry.Split(new string[] { "@@@" }, System.StringSplitOptions.None);
        string text = Resources.SMResources.ResourceManager.GetString(parts[0]);
        object[] args = new object[parts.Length - 1];
        System.Array.Copy(parts, 1, args, 0, args.Length);
        if (string.IsNullOrEmpty(text))
            return string.Join(" ", parts);
        return string.Format(text, args);
    }
}
