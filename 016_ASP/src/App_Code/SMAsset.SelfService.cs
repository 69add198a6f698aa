using System;

/// <summary>Finding an asset, or an asset classification, by what the self-service pages know of it.</summary>
public static partial class SMAsset
{
    /// <summary>The asset of that name (Assets.MachineName), 0 when none.</summary>
    public static int GetAssetIDFromName(string assetName)
    {
        return Convert.ToInt32(Scalar("SELECT TOP 1 Asset_ID FROM Assets WHERE MachineName = @name ORDER BY Asset_ID", "@name", assetName ?? string.Empty));
    }

    /// <summary>The asset of that asset number, 0 when none.</summary>
    public static int GetAssetIDFromAssetNumber(string assetNumber)
    {
        return Convert.ToInt32(Scalar("SELECT TOP 1 Asset_ID FROM Assets WHERE AssetNumber = @number ORDER BY Asset_ID", "@number", assetNumber ?? string.Empty));
    }

    /// <summary>The asset classification of that name, 0 when none.</summary>
    public static int GetAssetClassificationID(string classification)
    {
        return Convert.ToInt32(Scalar("SELECT TOP 1 Classification_ID FROM AssetClassification WHERE Classification = @name", "@name", classification ?? string.Empty));
    }
}
