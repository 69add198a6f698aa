namespace GarlaVoDirectory
{
    /// <summary>The kinds of directory service, by the number the settings store (SMDirectorySettings type).</summary>
    public static class DirectoryConstants
    {
        public enum DirectoryTypes { None = 0, ActiveDirectory = 1 }
    }
}
