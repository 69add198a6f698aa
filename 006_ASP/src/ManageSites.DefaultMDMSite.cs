using System;
using System.Data.SqlClient;

/// <summary>
/// The default MDM site of the manage-sites page, which its generated page class wires
/// (ddlDefaultMDMSite, btnSaveDefaultMDMSite): kept like the default ticket site, one row in DefaultMDMSite.
/// </summary>
public partial class ManageSites
{
    protected void ddlDefaultMDMSite_SelectedIndexChanged(object sender, EventArgs e) {
        btnSaveDefaultMDMSite.Enabled = true;
        lblMDMChangedSaved.Visible = false;
    }

    protected void btnSaveDefaultMDMSite_Click(object sender, EventArgs e) {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString)) {
            SqlCommand cmd = new SqlCommand("DELETE FROM DefaultMDMSite; INSERT INTO DefaultMDMSite (Site_ID) VALUES (@siteID);", conn);
            cmd.Parameters.AddWithValue("@siteID", ddlDefaultMDMSite.SelectedValue);
            conn.Open();
            cmd.ExecuteNonQuery();
        }
        btnSaveDefaultMDMSite.Enabled = false;
        lblMDMChangedSaved.Visible = true;
    }
}
