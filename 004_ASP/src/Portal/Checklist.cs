using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Portal
{
    public partial class Checklist
    {
    }

    public partial class ChecklistResponse
    {
    }
}
