using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MDM.Device;

public static partial class MDMExtensions
{
    /// <summary>Fills the list with every device (MDM_DEVICES); with byName, in order of name, else of id.</summary>
    public static void LoadAllDevices(List<Device> devices, bool byName)
    {
        DataTable dt = new DataTable();
        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {
            new SqlDataAdapter(new SqlCommand("SELECT id FROM MDM_DEVICES ORDER BY " + (byName ? "name" : "id"), con)).Fill(dt);
        }
        foreach (DataRow row in dt.Rows)
        {
            Device device = new Device();
            device.Load(Convert.ToInt32(row["id"]));
            devices.Add(device);
        }
    }

    /// <summary>Reads each device's applications.</summary>
    public static void LoadInstalledApplicationList(List<Device> devices)
    {
        foreach (Device device in devices)
            device.LoadInstalledApplicationList();
    }

    /// <summary>Reads what each device last reported.</summary>
    public static void LoadDeviceInformation(List<Device> devices)
    {
        foreach (Device device in devices)
            device.LoadDeviceInformation();
    }
}
