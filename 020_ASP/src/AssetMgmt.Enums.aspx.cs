/*
 * Adds two private nested enums to the partial AssetMgmt page class, which also implements
 * IRequiresSessionState; neither enum gives its members explicit values.
 */
using System.Web.SessionState;
using AjaxControlToolkit;

public partial class AssetMgmt : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// Values count from zero in declaration order, so MANUFACTURER is 0 and ROOMNUMBER is 17;
    /// inserting or reordering members shifts every later value.
    /// </summary>
    enum AssetDDLFields
    {
        MANUFACTURER,
        MACHINEMODEL,
        CLASSIFICATION,
        DEPRECIATION_METHOD,
        DEPARTMENT,
        FUNCTION,
        LOCATION,
        OWNER,
        STATUS,
        VENDOR,
        VENDOR_WEB_LINK,
        WARRANTY_MONTHS,
        LEASE_TERM,
        LIFE_CYCLE_MONTHS,
        FINANCIAL_GRANT,
        SERVICE_CONTRACT_NUMBER,
        SERVICE_CONTRACT_VENDOR,
        ROOMNUMBER
    }

    enum GetIDField
    {
        Function,
        Location,
        Owner,
        Manufacturer,
        MachineModel,
        Status
    }
}
