/// <summary>The asset's classification as the knowledge base's ticket view shows it.</summary>
public static partial class SMAsset
{
    /// <summary>The name of the asset's classification (AssetClassification); empty when the asset has none.</summary>
    public static string GetAssetClassificationName(int assetID)
    {
        object name = Scalar("SELECT c.Classification FROM Assets a INNER JOIN AssetClassification c ON c.Classification_ID = a.Classification_ID WHERE a.Asset_ID = @id", "@id", assetID);
        return name == null ? string.Empty : name.ToString();
    }
}
