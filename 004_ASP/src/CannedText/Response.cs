using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace CannedText
{
    public partial class Response
    {
    }
}
