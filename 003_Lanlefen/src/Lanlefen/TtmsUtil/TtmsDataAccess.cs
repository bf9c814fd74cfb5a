/*
 * Wraps one OleDb connection and one current command for callers that build and run one query at a
 * time. The constructor formats a connection string from the source path and creates the
 * connection without opening it. Createcommand then replaces the current command, AddParametr
 * appends parameters to it, and one of the execute methods runs it. The scalar and non-query
 * methods open the connection only around the call, while ExecuteDataTable leaves opening to the
 * adapter. Every method reports a failure to ErrorReporter with its inputs and rethrows it
 * unchanged, and Delete chains these steps for one row.
 */
using System;
using System.Data.OleDb;
using System.Data;
using Billing;

namespace Lanlefen.TtmsUtil
{
    public class TtmsDataAccess : IDisposable
    {
        #region Variables
        /// <summary>
        /// Guards Dispose(bool) so the held objects are released at most once.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// The table from the latest ExecuteDataTable call; it is the same instance handed to the
        /// caller, and Dispose disposes it too.
        /// </summary>
        private DataTable dtResult;
        /// <summary>
        /// The current command; each Createcommand replaces it, and every execute method runs
        /// whichever was set last.
        /// </summary>
        private OleDbCommand objcmd;
        private OleDbConnection objCon;
        /// <summary>
        /// The adapter from the latest ExecuteDataTable call.
        /// </summary>
        private OleDbDataAdapter sqlCmd;

        /// <summary>
        /// Holds only the most recently added parameter.
        /// </summary>
        private OleDbParameter objParam;
        string DataSource;
        #endregion

        #region Constructors
        /// <summary>
        /// sourcePath is stored before ctorClass runs because ctorClass reads it to build the
        /// connection string.
        /// </summary>
        public TtmsDataAccess(string sourcePath)
        {
            DataSource = sourcePath;
            ctorClass();
        }

        #endregion

        #region Private

        private void ctorClass()
        {
            string sConnection = null;
            try
            {
                // DataSource is the only format argument, so it fills the {0} placeholder of the
                // decoded template.
                sConnection = string.Format(StringDecoder.ReadString(126884), DataSource);

                _ctorClass(sConnection);

            }
            catch (Exception ex)
            {
                // sConnection is still null here if decoding or formatting failed.
                ErrorReporter.ReportRowError(ex, this, sConnection);
                throw;
            }


        }

        private void _ctorClass(string connToStr)
        {
            try
            {
                // An empty string throws instead of creating the connection, so a constructed
                // instance always holds a connection object.
                if (!string.IsNullOrEmpty(connToStr))
                {
                    objCon = new OleDbConnection(connToStr);
                }
                else
                {
                    throw new ApplicationException(connToStr + StringDecoder.ReadString(126983));
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportRowError(ex, this, connToStr);
                throw;
            }
        }




        /// <summary>
        /// Must be called before AddParametr and the execute methods; calling it again starts a
        /// fresh command, leaving the earlier command's parameters behind.
        /// </summary>
        public void Createcommand(string strQuery)
        {
            try
            {
                if (string.IsNullOrEmpty(strQuery))
                {
                    throw new ApplicationException(StringDecoder.ReadString(127034));
                }
                if (objCon == null)
                {
                    throw new ApplicationException(StringDecoder.ReadString(127077));
                }

                objcmd = new OleDbCommand(strQuery, objCon);
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportRowError(ex, this, strQuery);
                throw;
            }
        }

        /// <summary>
        /// OleDb binds text-command parameters by position, so the order of AddParametr calls must
        /// match the order of placeholders in the query.
        /// </summary>
        public void AddParametr(string strFieldName, object obgValue)
        {
            try
            {
                if (objcmd == null)
                {
                    throw new ApplicationException(StringDecoder.ReadString(127192));
                }
                if (string.IsNullOrEmpty(strFieldName))
                {
                    throw new ApplicationException(StringDecoder.ReadString(127235));
                }
                objParam = new OleDbParameter(strFieldName, obgValue);
                OleDbParameter AddedParameter = objcmd.Parameters.Add(objParam);
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportFieldError(ex, this, strFieldName, obgValue);
                throw;
            }
        }

        /// <summary>
        /// Opens the connection only if it is closed, runs the command, closes it again, and
        /// returns the row count the provider reports.
        /// </summary>
        public int CmdExeNonQuery()
        {
            int numrow = 0;
            try
            {
                if (objcmd == null)
                {
                    throw new ApplicationException(StringDecoder.ReadString(127192));
                }
                if (objCon == null)
                {
                    throw new ApplicationException(StringDecoder.ReadString(127286));
                }
                MyOpenConnection();
                numrow = objcmd.ExecuteNonQuery();
                MyCloseConnection();
                return numrow;
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportRowError(ex, this, numrow);
                throw;
            }
        }

        public int CmdExeScalar()
        {
            int numrow = 0;
            try
            {
                if (objcmd == null)
                {
                    throw new ApplicationException(StringDecoder.ReadString(127192));
                }
                if (objCon == null)
                {
                    throw new ApplicationException(StringDecoder.ReadString(127286));
                }
                MyOpenConnection();
                // Convert.ToInt32 turns a null result, as from a query with no rows, into 0 and a
                // long 42 into 42; a DBNull value throws.
                numrow = Convert.ToInt32(objcmd.ExecuteScalar());
                MyCloseConnection();
                return numrow;
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportRowError(ex, this, numrow);
                throw;
            }
        }

        public string CmdExeScalar_str()
        {
            string numrow = null;
            try
            {
                if (objcmd == null)
                {
                    throw new ApplicationException(StringDecoder.ReadString(127192));
                }
                if (objCon == null)
                {
                    throw new ApplicationException(StringDecoder.ReadString(127286));
                }
                MyOpenConnection();
                // Both a null result and DBNull become an empty string here.
                numrow = Convert.ToString(objcmd.ExecuteScalar());
                MyCloseConnection();
                return numrow;
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportRowError(ex, this, numrow);
                throw;
            }
        }

        /// <summary>
        /// There is no explicit open here: Fill opens a closed connection itself and closes it
        /// after loading. A query with no matching rows still returns a table with its columns.
        /// </summary>
        public DataTable ExecuteDataTable()
        {
            DataTable dtRes = null;
            try
            {
                if (objcmd == null)
                {
                    throw new ApplicationException(StringDecoder.ReadString(127192));
                }
                if (objCon == null)
                {
                    throw new ApplicationException(StringDecoder.ReadString(127286));
                }
                sqlCmd = new OleDbDataAdapter(objcmd);

                dtResult = new DataTable();

                // The row count from Fill is not used; callers read the rows from the returned
                // table.
                int numrow = sqlCmd.Fill(dtResult);
                dtRes = dtResult;

                return dtRes;
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportRowError(ex, this, dtRes);
                throw;
            }
        }

        private void MyOpenConnection()
        {
            try
            {
                // Only a Closed connection is opened, so a connection already open is reused as it
                // is.
                if (objCon.State == ConnectionState.Closed)
                {
                    objCon.Open();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportTableError(ex, this);
                throw;
            }
        }
        private void MyCloseConnection()
        {
            try
            {
                // Closes only an Open connection, so calling this on a closed connection does
                // nothing.
                if (objCon.State == ConnectionState.Open)
                {
                    objCon.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportTableError(ex, this);
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Removes the rows of TableName matching Radif; the table name is concatenated into the
        /// query text, while Radif is passed as a parameter.
        /// </summary>
        public void Delete(string TableName, int Radif)
        {
            string strQuery = null;

            try
            {
                // Rejects brackets, quotes, semicolons and "--" in the name; a null TableName
                // passes this check and is concatenated as an empty string.
                if (TableName != null && (TableName.IndexOfAny(new[] { '[', ']', '\'', '"', ';' }) >= 0 || TableName.Contains("--")))
                {
                    throw new ApplicationException("Invalid table name.");
                }
                strQuery = StringDecoder.ReadString(127329) + TableName + StringDecoder.ReadString(127354);
                this.Createcommand(strQuery);
                // Radif is bound as the command's single parameter, filling the one placeholder in
                // the built query.
                this.AddParametr(StringDecoder.ReadString(127397), Radif);
                int cmd = this.CmdExeNonQuery();
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportCommandError(ex, this, TableName, Radif, strQuery);
                throw;
            }
        }
        #region IDisposable Members

        /// <summary>
        /// SuppressFinalize follows the release so finalization is skipped for an already
        /// cleaned-up instance.
        /// </summary>
        public void Dispose()
        {
            try
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportTableError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// With disposing false only the flag is set; the OleDb objects and the table are released
        /// only when disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            try
            {
                if (!this.disposed)
                {
                    if (disposing)
                    {
                        {
                            if (dtResult != null) dtResult.Dispose();
                            if (sqlCmd != null) sqlCmd.Dispose();
                            if (objcmd != null) objcmd.Dispose();
                            // The connection is disposed last, after the adapter and command that
                            // use it.
                            if (objCon != null) objCon.Dispose();
                        }
                    }
                    disposed = true;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportRowError(ex, this, disposing);
                throw;
            }

        }
        #endregion
    }

}
