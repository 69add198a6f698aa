using System;
using System.ComponentModel.DataAnnotations.Schema;

/// <summary>An asset setting of a customer (table AssetConfigurations): its description is its key, ConfigValue its value.</summary>
public class AssetConfiguration
{
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public Guid Id { get; set; }
    public String ConfigDescription { get; set; }
    public String ConfigValue { get; set; }
    public Guid CreatedBy { get; set; }
    public Guid Customer { get; set; }
}
