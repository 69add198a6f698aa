/*
 * Runs the shared master page: on each load it sets the version label, shows or hides the reports,
 * settings and update buttons from session values, and shows the current language's name and icon.
 * It can also send part of the page as a downloaded image, using a search through the theme's
 * control tree that is made of three methods: FindControlRecursive,
 * findControlRecursiveInnerControl and HasControlWithId.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using OfficeOpenXml;
using OfficeOpenXml.Table;
using OfficeOpenXml.Style;
using DataTable = System.Data.DataTable;



public partial class SMRedirector : System.Web.UI.MasterPage
{

  protected void Page_Load(object sender, EventArgs e)
  {
    // Shows the Version entry of appSettings; a missing entry leaves the label empty.
    this.lblVersion.Text = ConfigurationManager.AppSettings["Version"];

    // Only on the first request are the four sections hidden and the reports and settings buttons
    // pointed at their pages; on postbacks these settings come back from view state.
    if (!IsPostBack)
    {
      Levels.Visible = false;
      Status.Visible = false;
      Event.Visible = false;
      Audit.Visible = false;


      if (Session != null)
      {
        ASData chkRights = new ASData();
      }

      btnReports.Visible = true;
      btnReports.PostBackUrl = "SMReports.aspx";
      this.btnSettings.PostBackUrl = "Settings.aspx";
      btnSettings.Visible = true;

    }

    if (Session["swUpdate"] == "false")
    {
      btnReports.Visible = true;
      btnReports.PostBackUrl = "SMReports.aspx";
    }
    else
    {
      btnReports.Visible = false;
    }

    // A softVersion of "lite", in any letter case, hides the update button, as does a missing
    // value; every other value shows it.
    if (Session["softVersion"] != null)
    {
      if (Session["softVersion"].ToString().ToLower() == "lite")
        btnUpdate.Visible = false;
      else
        btnUpdate.Visible = true;
    }
    else
      btnUpdate.Visible = false;

    try
    {
      // A missing languageFlag throws NullReferenceException, and the catch shows "English". An
      // unlisted value also shows "English" but leaves the icon as it was.
      if (Session["languageFlag"].ToString() == "ENGLISH")
      {
        enNameHold.Text = "English";
        langImage.ImageUrl = "images/icons/eng_icon.png";
      }
      else if (Session["languageFlag"].ToString() == "CHINESE TRADITIONAL")
      {
        enNameHold.Text = "中文(繁體)";
        langImage.ImageUrl = "images/icons/chinese_icon.png";
      }
      else if (Session["languageFlag"].ToString() == "CHINESE SIMPLIFIED")
      {
        enNameHold.Text = "中文(简体)";
        langImage.ImageUrl = "images/icons/chinese_icon.png";
      }
      else if (Session["languageFlag"].ToString() == "KOREAN")
      {
        enNameHold.Text = "한글";
        langImage.ImageUrl = "images/icons/kor_icon.png";
      }
      else if (Session["languageFlag"].ToString() == "JAPANESE")
      {
        enNameHold.Text = "日本語";
        langImage.ImageUrl = "images/icons/jap_icon.png";
      }
      else if (Session["languageFlag"].ToString() == "FRENCH")
      {
        enNameHold.Text = "Français";
        langImage.ImageUrl = "images/icons/fr_icon.png";
      }
      else if (Session["languageFlag"].ToString() == "SPANISH")
      {
        enNameHold.Text = "Español";
        langImage.ImageUrl = "images/icons/sp_icon.png";
      }

      else if (Session["languageFlag"].ToString() == "BRAZILIAN PORTUGUESE")
      {
        enNameHold.Text = "Português(Brasil)";
        langImage.ImageUrl = "images/icons/pt_icon.png";
      }
      else if (Session["languageFlag"].ToString() == "DEUTSCH")
      {
        enNameHold.Text = "Deutsch";
        langImage.ImageUrl = "images/icons/ger_icon.png";
      }
      else if (Session["languageFlag"].ToString() == "ESPERANTO")
      {
        enNameHold.Text = "Esperanto";
        langImage.ImageUrl = "images/icons/sp_icon.png";
      }
      else
        enNameHold.Text = "English";
    }
    catch (Exception exc)
    {
      enNameHold.Text = "English";
    }

  }

  /// <summary>
  /// Renders the body content into an image, sends app_data/exportchart.png as a file download,
  /// deletes the file and ends the response.
  /// </summary>
  protected void ExportImageOnly_Click(object sender, EventArgs e) {
    Response.Clear();
    Page page = (Page)HttpContext.Current.Handler;
    FileSystemTheme theme = new FileSystemTheme(page.Server, page.Theme);
    // The body placeholder's ClientID is passed as the name, and the search compares it against
    // control IDs.
    System.Web.UI.Control control = FindControlRecursive(theme, this.ContentPlaceHolderBody.ClientID);
    HtmlImageHelper.ExportToImage(control);

    //File is in app_data folder
    String inputFileFullPath = Server.MapPath("app_data/") + "exportchart.png";

    FileInfo toDownload = new System.IO.FileInfo(inputFileFullPath);

    Response.Clear();
    // The attachment header makes the browser save the image as exportchart.png instead of showing
    // it.
    Response.AddHeader("Content-Disposition", "attachment; filename=" + "exportchart.png");
    Response.AddHeader("Content-Length", toDownload.Length.ToString());
    Response.ContentType = "application/octet-stream";
    Response.WriteFile(inputFileFullPath);
    System.IO.File.Delete(inputFileFullPath);
    // Response.End stops all further page processing, so nothing after this runs.
    Response.End();
  }

  /// <summary>
  /// Returns the header placeholder unless it has no child with this name; in that case it searches
  /// the theme's controls and returns the last match found, falling back to the header placeholder.
  /// </summary>
  private System.Web.UI.Control FindControlRecursive(FileSystemTheme theme, String controlName) {
    System.Web.UI.Control currentControl = this.ContentPlaceHolderHeader;
    System.Web.UI.ControlCollection foundCollection;

    // FindControl only looks inside the header placeholder's naming container.
    if (currentControl.FindControl(controlName) == null) {
      try {
        // Exceptions during the walk, including a null collection from the inner search, are
        // caught and ignored, keeping the match found so far.
        foreach (System.Web.UI.Control tmpControl in theme.Controls) {
          if (tmpControl.HasControls()) {
            foundCollection = findControlRecursiveInnerControl(tmpControl, controlName);
            if (foundCollection.Count > 0) {
              // Within each returned collection the last control whose ID equals the name wins.
              foreach (System.Web.UI.Control col in foundCollection) {
                if (col.ID != null) {
                  if (col.ID.Equals(controlName)) {
                    currentControl = col;
                  }
                }
              }
            }
          }
        }
      } catch {
        
      }
    }

    return currentControl;
  }

  /// <summary>
  /// Goes down each child that has children of its own and returns the collection holding a control
  /// whose ID equals controlName, or else a collection reached without a match. It returns null when
  /// the control has no children, and then the caller's Count check
  /// throws into its catch.
  /// </summary>
  private System.Web.UI.ControlCollection findControlRecursiveInnerControl(System.Web.UI.Control control, String controlName) {
    System.Web.UI.ControlCollection retVal = null;

    foreach (System.Web.UI.Control tmpControl in control.Controls) {
      if (tmpControl.ID != null && tmpControl.ID.Equals(controlName)) {
        return control.Controls;
      }
      // A matching collection from a deeper level is returned at once; otherwise the first
      // non-null result from a child with children is kept as the fallback.
      if (tmpControl.HasControls()) {
        System.Web.UI.ControlCollection innerVal = findControlRecursiveInnerControl(tmpControl, controlName);
        if (HasControlWithId(innerVal, controlName)) {
          return innerVal;
        }
        if (retVal == null) {
          retVal = innerVal;
        }
      }
      else {
        // A child with no children of its own makes this control's collection the fallback,
        // overwriting any earlier one.
        retVal = control.Controls;
      }
    }
    return retVal;
  }

  /// <summary>
  /// Returns true when any control in the collection has exactly this ID, comparing case by case; a
  /// null collection gives false.
  /// </summary>
  private static bool HasControlWithId(System.Web.UI.ControlCollection controls, String controlName) {
    if (controls == null) {
      return false;
    }
    foreach (System.Web.UI.Control c in controls) {
      if (c.ID != null && c.ID.Equals(controlName)) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Sends the user to the reports page at the application root.
  /// </summary>
  protected void homeBtn_Click(object sender, EventArgs e)
  {
    Response.Redirect("~/SMReports.aspx");
  }
}
