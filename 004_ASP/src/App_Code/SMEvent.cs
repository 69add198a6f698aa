using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

public partial class SMEvent
{
}
