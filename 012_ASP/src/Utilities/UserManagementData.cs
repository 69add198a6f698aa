namespace Utilities
{
    /// <summary>
    /// The user management data a page works with (UserManagement's userManagementResult field); the page
    /// keeps it for one request and calls no member of it.
    /// </summary>
    public class UserManagementData
    {
    }
}
