using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace reportGenerator
{
    public class reportEngine
    {
        private SqlConnection con = new SqlConnection(System.Configuration.ConfigurationSettings.AppSettings["conn44"].ToString());

        public reportEngine()
        { }

        public DataSet reportRequest(string colnames, string reportnames)
        {
            try
            {
                string strSql = "select " + colnames + " from " + reportnames + ";"; 

                SqlDataAdapter da = new SqlDataAdapter(strSql,con);

                DataSet ds = new DataSet();
                da.Fill(ds);

                return ds;

            }
            catch (Exception e)
            {
                string errmsg = "Fetch Error";               
                errmsg += e.Message;
                throw new Exception(errmsg);
            }
            finally
            {
                con.Close();
            }

        }

    }
}
