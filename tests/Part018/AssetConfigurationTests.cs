using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Tests.Part024;
using Xunit;

namespace Tests.Part018
{
    /// <summary>The asset configuration page (~/Administration/_assetConfiguration.aspx): the asset settings of the user's customer.</summary>
    public class AssetConfigurationTests
    {
        /// <summary>
        /// Pairs name, value arguments. An odd count throws, and a repeated name keeps its last
        /// value.
        /// </summary>
        private static Dictionary<string, string> Fields(params string[] nameValues)
        {
            var fields = new Dictionary<string, string>();
            for (int i = 0; i < nameValues.Length; i += 2) fields[nameValues[i]] = nameValues[i + 1];
            return fields;
        }

        private static object Setting(string description)
        {
            return Db.Scalar("SELECT ConfigValue FROM AssetConfigurations WHERE ConfigDescription = @d", "@d", description);
        }

        [Fact]
        public void SettingsAreSavedOnceACustomerAndACustomFieldSaveWithoutAnAssetFails()
        {
            // Emptied so the counts below see only the rows this test saves.
            Db.Scalar("DELETE FROM AssetConfigurations");
            var site = AdminSite.Open("Administration/_assetConfiguration.aspx");
            Assert.EndsWith("/Administration/_assetConfiguration.aspx", site.Url);
            // the customer: a site of the user's group
            var customer = Guid.NewGuid();
            // The customer is a site the user's own type has access to. The save is expected to
            // store its settings under it.
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@s, 'P018 customer', 1); " +
                "INSERT INTO Access_Assignment (FK_User_Type, FK_Site_ID, isActive) SELECT Pk_User_Type, @s, 1 FROM SMUsers WHERE User_Name = @u", "@s", customer, "@u", AdminSite.User);
            try
            {
                // A touched box (hidden field "1") is stored as its state, an untouched one as its hidden field stands.
                site.PostBack(Fields("hdnAllowiOSLocation", "1", "chkAllowiOSLocation", "on", "hdnAllowChromeFunction", "1", "btnSaveConfiguration", "Save"));
                Assert.Contains("alert-success'>Asset Configuration details saved successfully.", site.Html);
                var user = Db.Scalar("SELECT User_Guid FROM SMUsers WHERE User_Name = @n", "@n", AdminSite.User).ToString();
                // One save writes six setting rows.
                Assert.Equal(6, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM AssetConfigurations WHERE CreatedBy = @u", "@u", user)));
                Assert.Equal("True", Setting("Allow Location to be Captured through iOS Clients"));
                Assert.Equal("False", Setting("Allow Function to be Captured through Chrome Clients"));
                // A box that is neither posted nor marked by its hidden field is stored as an
                // empty string.
                Assert.Equal("", Setting("Allow Function to be Captured through System Clients"));

                // Saving again updates the customer's rows.
                site.PostBack(Fields("hdnAllowiOSLocation", "1", "btnSaveConfiguration", "Save"));
                Assert.Equal("False", Setting("Allow Location to be Captured through iOS Clients"));
                // Still six rows in all, so the second save updated rather than added.
                Assert.Equal(6, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM AssetConfigurations")));

                // With no asset chosen in the grid the custom field save reports the error and logs it.
                var logged = Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM ExceptionLogging"));
                site.PostBack(Fields("btnSaveCustomFieldAssignment", "Save Custom Fields"));
                Assert.Contains("alert-danger'>Error during custom fields save.", site.Html);
                // Exactly one logged entry per failed save.
                Assert.Equal(logged + 1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM ExceptionLogging")));
            }
            finally
            {
                Db.Scalar("DELETE FROM Access_Assignment WHERE FK_Site_ID = @s; DELETE FROM Sites WHERE Site_ID = @s", "@s", customer);
            }
        }

        [Fact]
        public void CustomFieldsAreAssignedToTheAssetChosenInTheGrid()
        {
            var asset = Guid.NewGuid();
            // A name unique to this run, used to find the asset's row and the field's row in the
            // page.
            var name = "p018 " + asset.ToString("N").Substring(0, 8);
            // SCOPE_IDENTITY here is the id of the new CUSTOMCONTROL row, that is, the custom
            // field.
            var field = Db.Scalar("INSERT INTO AssetProducts (Id, Description) VALUES (@a, @n); INSERT INTO CUSTOMCONTROL (label) VALUES (@n); SELECT SCOPE_IDENTITY()", "@a", asset, "@n", name);
            var site = AdminSite.Open("Administration/_assetConfiguration.aspx");
            // The postback argument of the Select link in the asset's grid row.
            var select = Regex.Match(site.Html, "(Select\\$\\d+)&#39;\\)\">Select</a></td><td>" + asset + "</td><td>" + name + "<").Groups[1].Value;
            var box = Regex.Match(site.Html, "name=\"([^\"]*cbSelect)\" />\\s*<input[^>]*value=\"" + field + "\" />\\s*</td><td>" + name + "<").Groups[1].Value;

            // The asset is selected in one postback and the boxes are saved in the next; the save
            // uses the selection.
            site.PostBack(Fields("__EVENTARGUMENT", select), "gdAssetsAssignedControls");
            site.PostBack(Fields(box, "on", "btnSaveCustomFieldAssignment", "Save Custom Fields"));
            Assert.Contains("alert-success'>Custom fields saved successfully.", site.Html);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM AssetContextControls WHERE AssetProductId = @a AND CustomControlId = @f", "@a", asset, "@f", field)));
            // Assigning a field also marks the asset as having context fields.
            Assert.True(Convert.ToBoolean(Db.Scalar("SELECT Is_contexualfields FROM AssetProducts WHERE Id = @a", "@a", asset)));
        }
    }
}
