// The rights a user group's rights list (SMUser_Types.Rights, comma-separated) can hold by name.
public enum AppRightsGroups
{
    RemoteConsole
}
