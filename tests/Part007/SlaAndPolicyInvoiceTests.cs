using System;
using System.Collections.Generic;
using Xunit;

namespace Tests.Part007
{
    /// <summary>The SLA page (business hours and blackout dates of the user's site), the policy invoice details and
    /// the insurance import page, driven over HTTP as a user whose group has one managed site of its own.</summary>
    // one session of the test user at a time: the application lets a user hold one session
    [Collection("Part007")]
    public class SlaAndPolicyInvoiceTests
    {
        private const string User = "SITEMANAGER\\sla007";
        private const string SiteName = "P007 SLA site";
        /// <summary>
        /// Day fragments of the page's field names, Monday first. Stored days number Monday as 1
        /// and Sunday as 0.
        /// </summary>
        private static readonly string[] Days = { "Mon", "Tues", "Wed", "Thurs", "Fri", "Sat", "Sun" };

        /// <summary>The test user, its group and the group's one managed site (the site the SLA page works on).</summary>
        private static Tests.Site Open(string path)
        {
            // Each insert is guarded, so repeated opens and runs reuse the same group, site,
            // assignment and user.
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM SMUser_Types WHERE User_Type = 'Group007 SLA') INSERT INTO SMUser_Types (User_Type, Rights, Description, isManaged, isActive) VALUES ('Group007 SLA', '1,2,3,4,5,6,7,8,9,10,11,12,13', 'SLA', 1, 1)");
            // The fixed Site_ID makes every test in the class work on the same site.
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM Sites WHERE Site_ID = '00700700-0000-0000-0000-000000000007') INSERT INTO Sites (Site_ID, Name, isManaged, licActivationDate, activationDate) VALUES ('00700700-0000-0000-0000-000000000007', @name, 1, GETDATE(), GETDATE())", "@name", SiteName);
            // Any assignment of the group counts, so the group keeps its one site.
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM Access_Assignment a JOIN SMUser_Types t ON t.Pk_User_Type = a.FK_User_Type WHERE t.User_Type = 'Group007 SLA') INSERT INTO Access_Assignment (FK_User_Type, FK_Site_ID, isActive) SELECT Pk_User_Type, '00700700-0000-0000-0000-000000000007', 1 FROM SMUser_Types WHERE User_Type = 'Group007 SLA'");
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM SMUsers WHERE User_Name = @user) INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive) SELECT @user, Pk_User_Type, '', 0, 10, '-1', 1 FROM SMUser_Types WHERE User_Type = 'Group007 SLA'", "@user", User);
            return Part024.AdminSite.Open(path, User);
        }

        private static int Count(string table)
        {
            // The SLA row is matched by siteID holding SiteName, as the tests store it. The table
            // name is pasted into the query, so only fixed table names are passed.
            return Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM " + table + " WHERE slaID = (SELECT id FROM SLA WHERE siteID = @site)", "@site", SiteName));
        }

        /// <summary>The form with every extra slot row marked hidden ("0"), as the page's rows start.</summary>
        private static Dictionary<string, string> HiddenRows()
        {
            // Rows 2 to 5 of each day, 7 × 4 = 28 fields. Row 1 is always posted by the caller.
            var fields = new Dictionary<string, string>();
            foreach (var day in Days)
                for (int row = 2; row <= 5; row++)
                    fields["hdnRowVal" + day + row] = "0";
            return fields;
        }

        [Fact]
        public void SavingBusinessHoursStoresTheSlotsOfEnabledDaysAndThePageMethodReadsThemBack()
        {
            var site = Open("Administration/_sla.aspx");
            var fields = HiddenRows();
            fields["cbxMondayEnabled"] = "on";
            // Hour, minute and AM/PM are stored joined by colons: 9, 30 and AM give "9:30:AM".
            fields["txtMonFromHour1"] = "9"; fields["txtMonFromMin1"] = "30"; fields["rblMonAmPm1a"] = "AM";
            fields["txtMonToHour1"] = "5"; fields["txtMonToMin1"] = "15"; fields["rblMonAmPm1b"] = "PM";
            // Marks Monday's second row as shown, so its slot is saved too. This gives 2 stored
            // slots.
            fields["hdnRowValMon2"] = "1";
            fields["txtMonFromHour2"] = "6"; fields["txtMonFromMin2"] = "00"; fields["rblMonAmPm2a"] = "PM";
            fields["txtMonToHour2"] = "8"; fields["txtMonToMin2"] = "00"; fields["rblMonAmPm2b"] = "PM";
            // Tuesday's times are typed but its box is not ticked: nothing of Tuesday is stored
            fields["txtTuesFromHour1"] = "7";
            fields["btnsavesla"] = "Save Settings";
            site.PostBack(fields);

            Assert.Equal(2, Count("SLA_BusinessDays"));
            Assert.Equal("5:15:PM", Db.Scalar("SELECT endTime FROM SLA_BusinessDays WHERE dayInWeek = 1 AND startTime = '9:30:AM' AND slaID = (SELECT id FROM SLA WHERE siteID = @site)", "@site", SiteName));
            // The page method takes no arguments, hence "{}". Day 1 is Monday.
            string hours = site.PostJson("Administration/_sla.aspx/BindSLAHours", "{}");
            Assert.Contains("\"day\":1,\"startTime\":\"6:00:PM\",\"endTime\":\"8:00:PM\"", hours);
        }

        [Fact]
        public void ResetClearsTheBusinessHoursOfTheSite()
        {
            var site = Open("Administration/_sla.aspx");
            var fields = HiddenRows();
            fields["cbxSundayEnabled"] = "on";
            fields["btnsavesla"] = "Save Settings";
            site.PostBack(fields);
            // An enabled day with no times typed is stored starting 8:00:AM. Sunday is day 0.
            Assert.Equal("8:00:AM", Db.Scalar("SELECT startTime FROM SLA_BusinessDays WHERE dayInWeek = 0 AND slaID = (SELECT id FROM SLA WHERE siteID = @site)", "@site", SiteName));

            site.PostBack(new Dictionary<string, string> { { "btnresetsla", "Reset" } });
            Assert.Equal(0, Count("SLA_BusinessDays"));
        }

        [Fact]
        public void BlackoutDatesAreAddedForWholeDaysRefusedWithoutANoteAndDeleted()
        {
            var site = Open("Administration/_sla.aspx");
            // the site's SLA row, which saving its business hours makes
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM SLA WHERE siteID = @site) INSERT INTO SLA (siteID) VALUES (@site)", "@site", SiteName);
            Db.Scalar("DELETE FROM SLA_BlackoutDates WHERE slaID = (SELECT id FROM SLA WHERE siteID = @site)", "@site", SiteName);
            // An empty note is refused and nothing is stored.
            site.PostBack(new Dictionary<string, string> { { "txtBOStartDate", "2031-03-02" }, { "txtBOEndDate", "2031-03-04" }, { "txtBONotes", "" }, { "btnAddEntry", "Add" } });
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SLA_BlackoutDates WHERE startDate = '2031-03-02'")));

            string html = site.PostBack(new Dictionary<string, string> { { "txtBOStartDate", "2031-03-02" }, { "txtBOEndDate", "2031-03-04" }, { "txtBONotes", "p007 plant closed" }, { "btnAddEntry", "Add" } });
            // The end date is stored as 23:59:59 of its day, so the whole last day is blacked out.
            Assert.Equal(new DateTime(2031, 3, 4, 23, 59, 59), Convert.ToDateTime(Db.Scalar("SELECT endDate FROM SLA_BlackoutDates WHERE notes = 'p007 plant closed' AND slaID = (SELECT id FROM SLA WHERE siteID = @site)", "@site", SiteName)));
            // Dates are listed as year, short month and day.
            Assert.Contains("2031-Mar-02", html);
            Assert.Contains("p007 plant closed", html);

            // the site's only blackout period is the grid's first row
            site.PostBack(new Dictionary<string, string> { { "gvBlackoutDatesDisplay$ctl02$btnDeleteBORow.x", "3" }, { "gvBlackoutDatesDisplay$ctl02$btnDeleteBORow.y", "3" } });
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SLA_BlackoutDates WHERE notes = 'p007 plant closed'")));
        }

        [Fact]
        public void PolicyInvoiceDetailsShowTheTermsAndTheAmountStillDue()
        {
            int customer = Convert.ToInt32(Db.Scalar("INSERT INTO APP_SUBSCRIBER (fullname, subscriberid, email, telephone, isActive) VALUES ('Ada P007', 'SUB-P007', 'ada007@example.com', '555-0107', 1); SELECT CAST(SCOPE_IDENTITY() AS int);"));
            int policy = Convert.ToInt32(Db.Scalar("INSERT INTO APP_POLICY (title, effectiveStartDate, effectiveEndDate, policyid, premium, premiumInterval, maxpayout, maxclaims) VALUES ('Laptop plan P007', '2030-01-01', '2030-12-31', 'POL-P007', 120.00, 12, 1500.00, 3); SELECT CAST(SCOPE_IDENTITY() AS int);"));
            int invoice = Convert.ToInt32(Db.Scalar("INSERT INTO APP_INVOICE (invoiceID, invoiceDate, customerID, policyID, productCode, description, amount) VALUES ('INV-P007', '2030-01-15', @c, @p, 'POL-P007', 'Annual premium P007', 120.00); SELECT CAST(SCOPE_IDENTITY() AS int);", "@c", customer, "@p", policy));
            Db.Scalar("INSERT INTO APP_Payment (invoiceID, paymentDate, amount, memo) VALUES (@i, '2030-02-01', 50.00, 'first instalment P007')", "@i", invoice);

            var site = Open("Administration/_policyInvoiceDetails.aspx?invoiceid=" + invoice);
            Assert.Contains("Name : Ada P007", site.Html);
            // premiumInterval 12 is shown as "/ year".
            Assert.Contains("Premium : $120.00 / year", site.Html);
            Assert.Contains("Max Payout : $1500.00", site.Html);
            Assert.Contains("<td>first instalment P007</td>", site.Html);
            // The amount still due is 120.00 less the 50.00 paid, which is 70.00.
            Assert.Contains("<h3>70.00</h3>", site.Html);
        }

        [Fact]
        public void InsuranceImportPageOpens()
        {
            var site = Open("Administration/_insuranceImport.aspx");
            Assert.Equal(System.Net.HttpStatusCode.OK, site.Status);
            Assert.Contains("<form", site.Html);
        }
    }
}
