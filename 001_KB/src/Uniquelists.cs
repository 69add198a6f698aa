/*
 * Loads lookup data for sites into typed datasets through table adapters. The constructor that is
 * called decides which datasets get filled. The parameterless one fills only site names, and the
 * string one fills functions, locations and operating systems for one site. The getters return the
 * datasets, and any dataset the chosen constructor did not fill stays null.
 */
using System;
using System.Web;
using SiteNamesTableAdapters;
using SiteFunctionsTableAdapters;
using SiteLocationsTableAdapters;
using SiteOperatingSystemsTableAdapters;

public class UniqueLists
{
    #region AttributeDeclarations
    SiteFunctions sf = null;
    SiteLocations sl = null;
    SiteOperatingSystems so = null;
    SiteNames sn = null;
    #endregion AttributeDeclarations

    public UniqueLists()
    {
        sn = new SiteNames();
        sp_site_distinct_sitenamesTableAdapter sadsn = new sp_site_distinct_sitenamesTableAdapter();
        sadsn.Fill(sn.sp_site_distinct_sitenames);          
    }

    public UniqueLists(string UniqueSiteID)
    {
        sf = new SiteFunctions();
        sp_site_distinct_functionsTableAdapter sadsf = new sp_site_distinct_functionsTableAdapter();

        sl = new SiteLocations();
        // The locations dataset is filled from the ManagedSystems adapter, not from a
        // distinct-values procedure like the other two.
        ManagedSystemsTableAdapter sadsl = new ManagedSystemsTableAdapter();

        so = new SiteOperatingSystems();
        sp_site_distinct_operating_systemsTableAdapter sadso = new sp_site_distinct_operating_systemsTableAdapter();

        // The string "-1" makes all three adapters receive null instead of a site id, and a null
        // UniqueSiteID throws here before anything is filled.
        if (UniqueSiteID.Equals("-1"))
        {
            sadsf.Fill(sf.sp_site_distinct_functions, null);
            sadsl.Fill(sl.ManagedSystems, null);
            sadso.Fill(so.sp_site_distinct_operating_systems, null);
        }
        else
        {
            // Any other value must parse as a GUID or this constructor throws a FormatException,
            // and no adapter gets filled.
            Guid siteid = new Guid(UniqueSiteID);
            sadsf.Fill(sf.sp_site_distinct_functions, siteid);
            sadsl.Fill(sl.ManagedSystems, siteid);
            sadso.Fill(so.sp_site_distinct_operating_systems, siteid);
        }
    
    }
    /// <summary>
    /// This getter returns null on an instance made with the parameterless constructor, as do
    /// getSiteLocations and getSiteOperatingSystems.
    /// </summary>
    public SiteFunctions getSiteFunctions()
    {
        return sf;
    }

    public SiteLocations getSiteLocations()
    {
        return sl;
    }

    public SiteOperatingSystems getSiteOperatingSystems()
    {
        return so;
    }

    /// <summary>
    /// This getter returns null on an instance made with the site-id constructor.
    /// </summary>
    public SiteNames getSiteNames()
    {
        return sn;
    }
}
