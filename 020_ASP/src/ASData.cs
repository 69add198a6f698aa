/// <summary>
/// The access data of the signed-in user: the feature keys (rights) of the user's group, empty for a
/// user the program does not know.
/// </summary>
public partial class ASData
{
    public string UserName { get; private set; }
    public string Rights { get; private set; }

    public ASData()
    {
        UserName = UserDetails.GetCurrentUserName();
        Rights = UserDetails.GetRightsGroup(UserName);
    }
}
