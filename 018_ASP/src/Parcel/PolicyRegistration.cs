namespace Parcel
{
    /// <summary>
    /// The registration of a subscriber under a policy: the fields a registration gathers, the columns of the
    /// subscriber (APP_SUBSCRIBER) that the policies page's import fills.
    /// </summary>
    public static class PolicyRegistration
    {
        public static readonly string[] fieldNames = { "firstname", "middlename", "lastname", "fullname", "title", "address1", "address2", "city", "state", "zipcode", "telephone", "subscriberid" };
    }
}
