namespace MimeKit
{
    /// <summary>
    /// MimePart.ContentObject of MimeKit 2 (the name the program uses) is MimePart.Content in MimeKit 4, the version served.
    /// </summary>
    public static class MimePartContentObject
    {
        extension(MimePart part)
        {
            public IMimeContent ContentObject => part.Content;
        }
    }
}
