/*
 * Plain data holder for one user's contact, login, location and group membership fields.
 */
using System.Collections.Generic;

public class ADUser
{
    public string displayname { get; set; }
    public string email { get; set; }
    public string phone { get; set; }
    public string winlogin { get; set; }
    public List<string> groups { get; set; }
    public string location { get; set; }

    protected internal ADUser() 
    {
        // Starts empty so callers can add groups without a null check.
        groups = new List<string>();
    }
}
