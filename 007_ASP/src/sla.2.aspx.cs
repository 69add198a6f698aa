/*
 * Exposes two static page methods that client script can call. One returns the DataSet that SLA
 * gives for a year. The other passes a '*'-delimited string to SLA, updating when SLA's count for
 * that year is above zero and inserting otherwise, then returns a status string.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Activities.Statements;
using System.Data.SqlClient;
using TORRAVIO.ExceptionLogging;



public partial class Administration_sla : System.Web.UI.Page
{

    SLA sla = new SLA();

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    [System.Web.Services.WebMethod, System.Web.Script.Services.ScriptMethod]
    public static DataSet PopulateSLA(Int32 Year)
    {

        DataSet dsValues;

        dsValues = SLA.SelectValues(Year);
        return dsValues;
    }

    [System.Web.Services.WebMethod, System.Web.Script.Services.ScriptMethod]
    public static String AddNewValues(Int32 Year, String DataVar)
    {
        String valTest = String.Empty;
        String[] values = DataVar.Split('*');

        try
        {
            // A Year of 0 is answered with "ERROR" without any SLA call.
            if (Year != 0)
            {
                if (SLA.GetCountOfYear(Year) > 0)
                {
                    SLA.UpdateValues(Year, DataVar);
                }
                else
                {
                    SLA.InsertValues(Year, DataVar);
                }
                // This needs at least three '*'-separated parts, so "A*B*C*D" gives "A B C—
                // Updated". Fewer parts throw here, after the write, and the catch returns
                // "ERROR".
                valTest = values[0] + ' ' + values[1] + ' ' + values[2] + "— Updated";
            }
            else
            {
                valTest = "ERROR";
            }
        }
        catch (Exception ex)
        {
            ExceptionUtility.LogException(ex, "AddNewValues");
            ExceptionUtility.NotifySystemOps(ex);

            valTest = "ERROR";
        }

        return valTest;
    }
}
