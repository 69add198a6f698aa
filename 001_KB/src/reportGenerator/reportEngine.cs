/*
 * Runs a SELECT of caller-given columns from a caller-given table or view and returns the result
 * as a DataSet, after checking both names against patterns. Each instance keeps one connection
 * built from the conn44 app setting and closes it after every request.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Text.RegularExpressions;

namespace reportGenerator
{
    public class reportEngine
    {
        private SqlConnection con = new SqlConnection(System.Configuration.ConfigurationSettings.AppSettings["conn44"].ToString());

        /// <summary>
        /// Matches one or more dot-separated parts, each either a word starting with a letter or
        /// underscore or a bracketed name without ']', such as dbo.[Sales Report].
        /// </summary>
        private static readonly string identPattern = @"(?:[A-Za-z_][A-Za-z0-9_]*|\[[^\]]+\])(?:\.(?:[A-Za-z_][A-Za-z0-9_]*|\[[^\]]+\]))*";

        public reportEngine()
        { }

        public DataSet reportRequest(string colnames, string reportnames)
        {
            try
            {
                // Columns must be a comma-separated list of * or such names, and the source a
                // single name; anything else, such as count(id), raises ArgumentException.
                if (!Regex.IsMatch(colnames, @"\A\s*(?:\*|" + identPattern + @")(?:\s*,\s*(?:\*|" + identPattern + @"))*\s*\z")
                    || !Regex.IsMatch(reportnames, @"\A\s*" + identPattern + @"\s*\z"))
                    throw new ArgumentException("Invalid column or report name");

                string strSql = "select " + colnames + " from " + reportnames + ";"; 

                SqlDataAdapter da = new SqlDataAdapter(strSql,con);

                DataSet ds = new DataSet();
                da.Fill(ds);

                return ds;

            }
            catch (Exception e)
            {
                // Every failure, validation included, is rethrown as a plain Exception whose
                // message is 'Fetch Error' followed directly by the original message.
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
