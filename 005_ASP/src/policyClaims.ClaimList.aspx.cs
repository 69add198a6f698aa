/*
 * Builds an HTML list of claims for insurance policies and writes it into litPolicyClaims. With a
 * policyid in the query string it lists that one policy, using the policy's own event list.
 * Without one it goes through every policy ID and uses each policy's event coverage. Each query
 * returns tickets on assets assigned to the policy and opened within its effective dates. Each
 * ticket's event, area and definition are resolved to translated names and joined into one path. A
 * ticket is rendered only when that path is a key in the policy's event dictionary.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;


public partial class Administration_policyClaims : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // A present, non-empty policyid selects the single-policy branch; otherwise all policies
        // are listed.
        if (Request.QueryString["policyid"] != null && Request.QueryString["policyid"] != string.Empty)
        {
            int policyID = -1;
            // If the value does not parse, TryParse sets policyID to 0, so the -1 start value
            // never reaches Load.
            int.TryParse(Request.QueryString["policyid"], out policyID);
            CPP.Policy policy = new CPP.Policy();
            policy.Load(policyID);

            // The hidden field keeps the policy ID that was actually used.
            hdnPolicyID.Value = policyID.ToString();

             
            var sbbuilder = new StringBuilder();
            // The keys of this dictionary are the full event paths that the policy covers.
            Dictionary<string, string> policyEvents = policy.LoadEvents();
            // get tickets for this policy
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Tickets are linked to the policy through the asset assignment tables. Opened_DT
                // must lie strictly between the effective start and end dates. The GROUP BY over
                // every selected column collapses identical rows into one.
                SqlCommand cmd = new SqlCommand("select (t.pk_ticket) as 'Claim ID',t.status_id"
                                           + ", t.Event_ID, t.Event_Area_ID, t.Event_Definition_ID, t.Status_ID, t.opened_dt, a.Asset_ID, p.id, p.title from SMTickets t "
                                           + " LEFT JOIN SMEvents et ON et.Event_ID = t.Event_ID "
                                           + " LEFT JOIN SMEventCategories ea ON ea.id = t.Event_Area_ID"
                                           + " LEFT JOIN SMEventCategories ed ON ed.id = t.Event_Definition_ID"
                                           + " INNER JOIN AssetTicketAssign a ON a.PK_Ticket = t.Pk_Ticket"
                                           + " INNER JOIN APP_POLICY_ASSET_ASSIGNMENT aa ON aa.assetID = a.Asset_ID"
                                           + " INNER JOIN APP_POLICY p ON p.id = aa.policyID"
                                           + " where t.Opened_DT > p.effectiveStartDate AND t.Opened_DT < p.effectiveEndDate AND p.id=@id "
                                           + " group by t.pk_ticket, a.Asset_ID, p.id, p.title,t.Event_ID, t.Event_Area_ID, t.Event_Definition_ID, t.Status_ID, t.opened_dt", conn);
                cmd.Parameters.AddWithValue("id", policyID);

                conn.Open();

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // handle events
                        string eventName = SMEvent.GetEventNameForEventID((int)dr["event_ID"]);
                        // A NULL area leaves eventAreaID null rather than making Convert throw,
                        // and GetCategoryName receives the null.
                        int? eventAreaID = dr["event_area_id"] != DBNull.Value ? Convert.ToInt32(dr["event_area_id"]) : default(int?);
                        string areaName = SMEvent.GetCategoryName(eventAreaID);

                        int? eventDefinitionID = dr["event_definition_ID"] != DBNull.Value ? Convert.ToInt32(dr["event_definition_ID"]) : default(int?);
                        string definitionName = SMEvent.GetCategoryName(eventDefinitionID);
                        // The event is looked up by name to get its ID. Area and definition IDs
                        // are then found by name within that event, and all three are translated.
                        int eventid = SMEvent.GetEventIDForEventWithName(eventName);

                        int areaid = SMEvent.GetCategoryIDForEventWithName(eventid, areaName);
                        int definitionid = SMEvent.GetCategoryIDForEventWithName(eventid, definitionName);

                        eventName = VelnoBex.Utility.TranslateEventType(eventid);
                        areaName = VelnoBex.Utility.TranslateEventArea(areaid);
                        definitionName = VelnoBex.Utility.TranslateEventDefinition(definitionid);

                        // Example: event "A", area "B", definition "C" gives "A > B > C". An empty
                        // area gives "A > C", and empty area and definition give just "A".
                        string completeName = eventName + (areaName == string.Empty ? "" : " > " + areaName) + (definitionName == string.Empty ? "" : " > " + definitionName);
                        // handle status change
                        string status_id = dr["status_id"].ToString();

                        // Only tickets whose full path matches a covered event are listed; the
                        // others are skipped without output.
                        if (policyEvents.ContainsKey(completeName))
                        {
                            // The claim ID goes into the data-claimid attribute as well as the
                            // visible text.
                            sbbuilder.Append("<a class='list-group-item' data-claimid='" + dr["Claim ID"] + "'>");
                            sbbuilder.Append("<h4 class='list-group-item-heading'>" + completeName + "</h4>");
                            sbbuilder.Append("<p class='list-group-item-text'>Claim ID : " + dr["Claim ID"] + "</p>");

                            // The raw status_id is shown through Ticket.GetStatusTranslatedValue.
                            sbbuilder.Append("<p class='list-group-item-text'>Status : " + Ticket.GetStatusTranslatedValue(status_id) + "</p>");
                            sbbuilder.Append("<p class='list-group-item-text'>Policy ID : " + dr["id"] + "</p>");
                            // The opened date is written with the reader value's default string
                            // form.
                            sbbuilder.Append("<p class='list-group-item-text'>" + dr["Opened_DT"] + "</p>");
                            sbbuilder.Append("</a>");
                        }
                    }
                }
                conn.Close();
            }

            // When no ticket matches, the literal receives an empty string.
            litPolicyClaims.Text = sbbuilder.ToString();
        }
        else
        {

            var policyIDs = new List<int>();
            // The empty list is replaced by the IDs from LoadPolicyIDs.
            policyIDs = CPPExtensions.LoadPolicyIDs();
            var sbbuilder = new StringBuilder();


            // Each policy gets its own coverage lookup and its own connection. All matches go into
            // one builder, so the output is grouped by policy in the order the IDs come back.
            foreach (int id in policyIDs)
            {

                // This branch takes coverage from CPPExtensions.LoadPolicyEventCoverage, not from
                // Policy.LoadEvents.
                Dictionary<string, string> policyEvents = CPPExtensions.LoadPolicyEventCoverage(id);

                // get tickets for this policy
                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {
                    // This is the same query as the single-policy branch, bound to the current
                    // loop id.
                    SqlCommand cmd = new SqlCommand("select (t.pk_ticket) as 'Claim ID',t.Status_ID"
                                               + ", t.Event_ID, t.Event_Area_ID, t.Event_Definition_ID, t.Status_ID, t.opened_dt, a.Asset_ID, p.id, p.title from SMTickets t "
                                               + " LEFT JOIN SMEvents et ON et.Event_ID = t.Event_ID "
                                               + " LEFT JOIN SMEventCategories ea ON ea.id = t.Event_Area_ID"
                                               + " LEFT JOIN SMEventCategories ed ON ed.id = t.Event_Definition_ID"
                                               + " INNER JOIN AssetTicketAssign a ON a.PK_Ticket = t.Pk_Ticket"
                                               + " INNER JOIN APP_POLICY_ASSET_ASSIGNMENT aa ON aa.assetID = a.Asset_ID"
                                               + " INNER JOIN APP_POLICY p ON p.id = aa.policyID"
                                               + " where t.Opened_DT > p.effectiveStartDate AND t.Opened_DT < p.effectiveEndDate AND p.id=@id "
                                               + " group by t.pk_ticket, a.Asset_ID, p.id, p.title,t.Event_ID, t.Event_Area_ID, t.Event_Definition_ID, t.Status_ID, t.opened_dt", conn);
                    cmd.Parameters.AddWithValue("id", id);

                    conn.Open();
                    DataTable dt = new DataTable();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(dt);

                    // The command is run again to get a reader, and the rows are rendered as in
                    // the single-policy branch.
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {

                            string eventName = SMEvent.GetEventNameForEventID((int)dr["event_ID"]);
                            int? eventAreaID = dr["event_area_id"] != DBNull.Value ? Convert.ToInt32(dr["event_area_id"]) : default(int?);
                            string areaName = SMEvent.GetCategoryName(eventAreaID);

                            int? eventDefinitionID = dr["event_definition_ID"] != DBNull.Value ? Convert.ToInt32(dr["event_definition_ID"]) : default(int?);
                            string definitionName = SMEvent.GetCategoryName(eventDefinitionID);
                            int eventid = SMEvent.GetEventIDForEventWithName(eventName);

                            int areaid = SMEvent.GetCategoryIDForEventWithName(eventid, areaName);
                            int definitionid = SMEvent.GetCategoryIDForEventWithName(eventid, definitionName);

                            eventName = VelnoBex.Utility.TranslateEventType(eventid);
                            areaName = VelnoBex.Utility.TranslateEventArea(areaid);
                            definitionName = VelnoBex.Utility.TranslateEventDefinition(definitionid);

                            string completeName = eventName + (areaName == string.Empty ? "" : " > " + areaName) + (definitionName == string.Empty ? "" : " > " + definitionName);
                            // handle status change
                            string status_id = dr["status_id"].ToString();

                            // Matching uses the same full-path key as above, against this policy's
                            // coverage.
                            if (policyEvents.ContainsKey(completeName))
                            {
                                sbbuilder.Append("<a class='list-group-item' data-claimid='" + dr["Claim ID"] + "'>");
                                sbbuilder.Append("<h4 class='list-group-item-heading'>" + completeName + "</h4>");
                                sbbuilder.Append("<p class='list-group-item-text'>Claim ID : " + dr["Claim ID"] + "</p>");

                                sbbuilder.Append("<p class='list-group-item-text'>Status : " + Ticket.GetStatusTranslatedValue(status_id) + "</p>");
                                sbbuilder.Append("<p class='list-group-item-text'>Policy ID : " + dr["id"] + "</p>");
                                sbbuilder.Append("<p class='list-group-item-text'>" + dr["Opened_DT"] + "</p>");
                                sbbuilder.Append("</a>");
                            }
                        }
                    }

                    conn.Close();
                }
            }

            // The combined list for all policies is written in one assignment after the loop.
            litPolicyClaims.Text = sbbuilder.ToString();
        }
    }
}
