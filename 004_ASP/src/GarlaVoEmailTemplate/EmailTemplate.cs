using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace GarlaVoEmailTemplate
{
    public partial class EmailTemplate
    {
    }

    public static partial class EmailTemplateExtensions
    {
    }
}
