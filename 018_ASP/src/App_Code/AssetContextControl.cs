using System;
using System.ComponentModel.DataAnnotations.Schema;

/// <summary>
/// A custom field assigned to an asset (table AssetContextControls), with the value captured for it
/// (ValueString or ValueBit), the user who assigned it and the customer, as UDF gives them.
/// </summary>
public class AssetContextControl
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    public String CreatedBy { get; set; }
    public Guid AssetProductId { get; set; }
    public AssetProduct AssetProduct { get; set; }
    public int CustomControlId { get; set; }
    public CustomControl CustomControl { get; set; }
    public String ValueString { get; set; }
    public bool? ValueBit { get; set; }
    public String Customer { get; set; }
}
