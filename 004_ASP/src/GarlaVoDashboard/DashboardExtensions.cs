using System;

namespace GarlaVoDashboard
{
    public static partial class DashboardExtensions
    {
    }
}
