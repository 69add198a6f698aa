namespace CannedText
{
    public partial class Response
    {
        /// <summary>Saves the text as it is set (isPublic as the caller set it).</summary>
        public void Save()
        {
            Save(isPublic);
        }
    }
}
