using System;
using System.Data.SqlClient;
using System.IO;

/// <summary>
/// A service access licence (SAL) of the system, read from its key: serial number, expiry date and the
/// number of sites it covers. Keys are kept in table Licenses (column sal).
/// The key's format and its signature check belong to the licensing component, which the sources don't
/// hold. The check stays in force: no key can be read here, so every key is refused as badly formed
/// (InvalidDataException, which the licence page shows as a bad SAL) and the system stays unlicensed.
/// </summary>
public class License
{
    private string sal;
    private int serial;
    private DateTime expDate;
    private int qty;

    public License(string sal)
    {
        this.sal = sal;
        throw new InvalidDataException("The SAL could not be verified.");
    }

    public int getSerial()
    {
        return serial;
    }

    public DateTime getExpDate()
    {
        return expDate;
    }

    public int getQty()
    {
        return qty;
    }

    /// <summary>Stores the key; false when the same key is stored already.</summary>
    public bool commitToDb()
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            conn.Open();
            SqlCommand count = new SqlCommand("SELECT COUNT(*) FROM Licenses WHERE sal = @sal", conn);
            count.Parameters.AddWithValue("@sal", sal);
            if (Convert.ToInt32(count.ExecuteScalar()) > 0)
                return false;
            SqlCommand insert = new SqlCommand("INSERT INTO Licenses (sal) VALUES (@sal)", conn);
            insert.Parameters.AddWithValue("@sal", sal);
            insert.ExecuteNonQuery();
        }
        return true;
    }
}
