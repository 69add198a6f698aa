/*
 * Formats each item of the comments ListView as it is bound: the row's ActivityType is split on a
 * colon, and an "old>new" Comment value becomes HTML with each part encoded, with status and
 * priority changes getting CSS classes built from their values. It then looks up the author's
 * details, sets the privacy text, and shows either the comment panels or the history panel,
 * choosing the comment layout by whether the author is the signed-in user. An empty list shows a
 * label instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;


public partial class Ticketing : System.Web.UI.Page
{
    /// <summary>
    /// Runs for every item of the ListView; only data items and the empty item are handled, other
    /// item types pass through untouched.
    /// </summary>
    protected void Comments_ItemDataBound(object sender, ListViewItemEventArgs e)
    {
        if (e.Item.ItemType == ListViewItemType.DataItem)
        {
            ListViewDataItem data = (ListViewDataItem)e.Item;
            DataRowView rowView = (DataRowView)data.DataItem;

            string id = rowView.Row["ActivityType"].ToString();
            string comment = rowView.Row["Comment"].ToString();

            // Only an ActivityType with exactly one colon is formatted: a value such as "x: Status
            // ID" yields two parts and the second is trimmed, while "comment" yields one part and
            // the whole item is left as the template renders it.
            string[] fields = id.Split(':');

            if (fields.Length == 2)
            {
                if (fields[1].Trim().Equals("Status ID"))
                {
                    string[] fieldsComment = { "", "" };

                    // Splitting "Open>Closed" gives two parts, producing "Open -> Closed" with
                    // labels status-Open and status-Closed; both parts are encoded because they go
                    // into the class attribute and the text. A value with two '>' yields three
                    // parts and falls back to the whole value encoded.
                    fieldsComment = comment.Split('>');

                    if (fieldsComment.Length == 2)
                    {
                        string oldValue = HttpUtility.HtmlEncode(fieldsComment[0]);
                        string newValue = HttpUtility.HtmlEncode(fieldsComment[1]);
                        comment = "<strong>Status ID:</strong> <span class='label status-" + oldValue + "'>" + oldValue + "</span> -> <span class='label status-" + newValue + "'>" + newValue + "</span>";
                    }
                    else
                    {
                        comment = HttpUtility.HtmlEncode(comment);
                    }
                }
                else if (fields[1].Trim().Equals("Priority ID"))
                {
                    string[] fieldsComment = { "", "" };

                    // Same handling as the status case, but the CSS classes use the priority-
                    // prefix.
                    fieldsComment = comment.Split('>');

                    if (fieldsComment.Length == 2)
                    {
                        string oldValue = HttpUtility.HtmlEncode(fieldsComment[0]);
                        string newValue = HttpUtility.HtmlEncode(fieldsComment[1]);
                        comment = "<strong>Priority ID:</strong> <span class='label priority-" + oldValue + "'>" + oldValue + "</span> -> <span class='label priority-" + newValue + "'>" + newValue + "</span>";
                    }
                    else
                    {
                        comment = HttpUtility.HtmlEncode(comment);
                    }
                }
                else
                {
                    string[] fieldsComment = { "", "" };

                    fieldsComment = comment.Split('>');

                    if (fieldsComment.Length == 2)
                    {
                        // Any other field shows its encoded name in bold and then the encoded old
                        // and new values joined by an arrow.
                        comment = "<strong>" + HttpUtility.HtmlEncode(fields[1].Trim()) + ":</strong>" + HttpUtility.HtmlEncode(fieldsComment[0]) + " -> " + HttpUtility.HtmlEncode(fieldsComment[1]) + "";
                    }
                    else
					{
                        // Without exactly one '>', only the text before the first '>' is shown:
                        // "a>b>c" displays "a", and a value with no '>' displays whole.
                        comment = "<strong>" + HttpUtility.HtmlEncode(fields[1].Trim()) + ":</strong>" + HttpUtility.HtmlEncode(fieldsComment[0]) + "";
                    }
                }

                Literal lblDescription = (Literal)e.Item.FindControl("litDescription");

                UserInformation UserInfo = new UserInformation();
                // Pk_User may hold a user key or a name from the queries, so when the first lookup
                // returns a nonzero code it is retried against the FullnameUCase column.
                UserInfo.GetUserInformation(rowView.Row["Pk_User"].ToString(), (int)SMUserTableColumns.IntLevel);

                if (UserInfo.m_intReturnCode != 0)
                {
                    UserInfo.GetUserInformation(rowView.Row["Pk_User"].ToString(), (int)SMUserTableColumns.FullnameUCase);
                }

                string strLevel = UserInfo.m_intLevel.ToString();

                Literal lPrivacyDisplay = (Literal)e.Item.FindControl("litPrivacy");

                // Privacy is compared as text against the enum's integer values; any other value
                // leaves the litPrivacy text as the template set it.
                if (rowView.Row["Privacy"].ToString() == ((int)PrivacyLevel.InternalTechOnly).ToString())
                {
                    lPrivacyDisplay.Text = Resources.SMResources.ActivityPrivacyInternalTech;
                }
                else if (rowView.Row["Privacy"].ToString() == ((int)PrivacyLevel.TechCustomer).ToString())
                {
                    lPrivacyDisplay.Text = Resources.SMResources.ActivityPrivacyInternalCustomer;
                }

                // Hours spent and privacy are shown only for rows whose first field is "comment",
                // and hidden for history rows.
                if (fields[0] == "comment")
                {
                    data.FindControl("Hours_Spent").Visible = true;
                    data.FindControl("Privacy").Visible = true;
                }
                else
                {
                    data.FindControl("Hours_Spent").Visible = false;
                    data.FindControl("Privacy").Visible = false;
                }

                // Every part of comment was encoded above, so it is inserted as HTML without
                // further encoding.
                lblDescription.Text = @"<p>" + @comment + @"</p>";

                if (fields[0] == "comment")
                {
                    // Comparing Pk_User as text with Session["UserID"] decides whether the comment
                    // gets the layout for the signed-in user's own comments or the one for other
                    // users.
                    if (rowView.Row["Pk_User"].ToString() == Session["UserID"].ToString())
                    {
                        e.Item.FindControl("divComment").Visible = true;
                        e.Item.FindControl("divHistory").Visible = false;
                        e.Item.FindControl("floatRight").Visible = true;
                        e.Item.FindControl("divMinWidth").Visible = true;

                        e.Item.FindControl("OtherRight").Visible = true;
                    }
                    else
                    {
                        e.Item.FindControl("divComment").Visible = true;
                        e.Item.FindControl("divHistory").Visible = false;

                        e.Item.FindControl("OtherUser").Visible = true;
                    }
                }
                else
                {
                    e.Item.FindControl("divComment").Visible = false;
                    e.Item.FindControl("divHistory").Visible = true;

                    e.Item.FindControl("History").Visible = true;
                }
            }
        }
        else if (e.Item.ItemType == ListViewItemType.EmptyItem)
        {
            // Reached when the list has no rows; the lblComment label in the empty template is
            // made visible.
            Label emptyLabel = (Label)e.Item.FindControl("lblComment");
            emptyLabel.Visible = true;
        }
    }
}
