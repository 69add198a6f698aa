using System;

namespace VelnoBex
{
    /// <summary>A comment of a ticket as the self-service portal shows it (SMTicket_Comments).</summary>
    public class Comment
    {
        public int id { get; set; }
        public string user { get; set; }
        public string comment { get; set; }
        public string date { get; set; }
    }
}
