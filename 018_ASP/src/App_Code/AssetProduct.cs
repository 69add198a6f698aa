using System;
using System.ComponentModel.DataAnnotations.Schema;

/// <summary>An asset (table AssetProducts); Is_contexualfields is set once custom fields are assigned to it.</summary>
public class AssetProduct
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    public String Description { get; set; }
    public bool Is_contexualfields { get; set; }
}
