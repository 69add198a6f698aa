using System;
using System.Data;
using System.Data.SqlClient;

namespace TicketRelationships
{
    public partial class TicketRelationships
    {
    }
}
