using System;
using System.Data.Entity;
using System.Data.SqlClient;

/// <summary>
/// The asset configuration page's data model (Entity Framework 6, code first) over the database of
/// Globals.ConnString: the assets that carry custom fields (AssetProducts), the custom fields themselves
/// (CUSTOMCONTROL, key and label), the links between them (AssetContextControls) and the asset settings each
/// customer keeps (AssetConfigurations). The tables are made by database/018_ASP.sql, never by the model.
/// </summary>
public class AssetTrakEntities : DbContext
{
    static AssetTrakEntities()
    {
        Database.SetInitializer<AssetTrakEntities>(null);
    }

    public AssetTrakEntities()
        : base(new SqlConnection(Globals.ConnString), true)
    {
    }

    public DbSet<AssetProduct> AssetProducts { get; set; }
    public DbSet<CustomControl> CustomControls { get; set; }
    public DbSet<AssetContextControl> AssetContextControls { get; set; }
    public DbSet<AssetConfiguration> AssetConfigurations { get; set; }

    protected override void OnModelCreating(DbModelBuilder modelBuilder)
    {
        // CustomControl is the custom field class the other pages fill from CUSTOMCONTROL; the model maps its key and label only.
        modelBuilder.Types().Where(t => t == typeof(CustomControl)).Configure(c =>
        {
            foreach (System.Reflection.PropertyInfo p in typeof(CustomControl).GetProperties())
                if (p.Name != "Id" && p.Name != "label") c.Ignore(p);
        });
        modelBuilder.Entity<CustomControl>().ToTable("CUSTOMCONTROL").HasKey(c => c.Id);
        modelBuilder.Entity<CustomControl>().Property(c => c.Id).HasColumnName("id");
    }
}
