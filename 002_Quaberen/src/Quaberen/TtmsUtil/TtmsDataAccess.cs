using System;
using System.Data;
using System.Data.OleDb;
using Inventory;

namespace Quaberen.TtmsUtil
{
/// <summary>
/// Each instance holds one connection and one current command. Calls go in order: construct,
/// Createcommand, AddParametr as needed, then one execute method. Calls on the same instance must
/// not interleave.
/// </summary>
public class TtmsDataAccess:IDisposable
{
    #region فیلدها

    private bool _disposed = false;                     //از دست رفتن (خراب) قراداد داده
    private DataTable _dataTable = null;                //جدول داده
    private OleDbCommand _oleDbCommand = null;          //فرمن اجرایی قرارداد داده
    private OleDbConnection _oleDbConnection = null;    //ارتباط با قراداد داده
    private OleDbDataAdapter _oleDbDataAdapter = null;  //انتطباق با قراداد داده
    private OleDbParameter _oleDbParameter = null;      //پارامتر
    private string i_SourcePath;

    #endregion فیلدها

    /// <summary>
    /// ‍Constructor
    /// </summary>
    public TtmsDataAccess(string sourcePath)
    {

        i_SourcePath = sourcePath;
            

        // This only builds the connection; it is opened per execute call.
        CreateConnections();
    }

    /// <summary>
    /// ایجاد ارتباط با قرداد داده
    /// </summary>
    private void CreateConnections()
    {
        string cnnstr = string.Empty;

        try
        {
                // The path is inserted as-is. An empty path still gives a non-empty string, so any
                // failure shows up only when the connection opens.
                cnnstr = string.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", i_SourcePath);

            CreateConnections(cnnstr);
        }
        catch (Exception exc)
        {
            ErrorReporter.LogSetError(exc, this, cnnstr);
            // throw; rethrows with the original stack trace once the error is logged.
            throw;
        }
    }

    private void CreateConnections(string sConnectionString)
    {
        try
        {

            if (!string.IsNullOrEmpty(sConnectionString))
            {
                // The Jet OLE DB provider exists only on Windows. Elsewhere (Mono) the
                // OleDbConnection constructor throws, and the finalizer of that half-made
                // connection throws again and ends the process, so the missing provider is
                // reported before any connection is made.
                if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                {
                    throw new PlatformNotSupportedException("ارائه دهنده Microsoft.Jet.OLEDB.4.0 برای ساخت فایل سامانه مالیاتی (mdb) روی این سیستم وجود ندارد؛ این فایل فقط در ویندوز ساخته می شود");
                }

                _oleDbConnection = new OleDbConnection(sConnectionString);
            }
            else
            {
                throw new ApplicationException(sConnectionString + "جهت اجرای دستور بانک اطلاعاتی مورد نظر چیزی وجود ندارد");
            }


        }
        catch (Exception exc)
        {
            ErrorReporter.LogSetError(exc, this, sConnectionString);
            throw;
        }
    }


    /// <summary>
    /// دستور جهت اجرا در بانک اطلاعاتی ایجاد می کند
    /// </summary>
    /// <param name="strQuery">دستور بانک اطلاعاتی</param>
    public void Createcommand(string strQuery)
    {
        try
        {
            if (string.IsNullOrEmpty(strQuery))
            {
                throw new ApplicationException("جهت اجرای دستور بانک اطلاعاتی مورد نظر چیزی وجود ندارد");
            }

            if (_oleDbConnection == null)
            {
                throw new ApplicationException("لطفا ابتدا ارتباطات با منبع داده را بررسی نمائید");
            }

            // This replaces the current command, so parameters added before this call no longer
            // apply.
            _oleDbCommand = new OleDbCommand(strQuery, _oleDbConnection);
        }
        catch (Exception exc)
        {
            ErrorReporter.LogSetError(exc, this, strQuery);
            throw;
        }
    }

    /// <summary>
    /// افزودن پارامتر ها
    /// </summary>
    public void AddParametr(string strFieldName, object obgValue)
    {
        try
        {
            // Createcommand must run first.
            if (_oleDbCommand == null)
            {
                throw new ApplicationException("لطفا ابتدا ارتباطات با منبع داده و دستور را بررسی نمائید");
            }

            if (string.IsNullOrEmpty(strFieldName))
            {
                throw new ApplicationException("لطفا نام ستون را تعیین فرمائید");
            }

            _oleDbParameter = new OleDbParameter(strFieldName, obgValue);
            // Parameters pile up on the current command. The OLE DB provider binds them by
            // position, not by name, so AddParametr calls must follow the order the placeholders
            // appear in the query.
            var OleDbParameter = _oleDbCommand.Parameters.Add(_oleDbParameter);
        }
        catch (Exception exc)
        {
            ErrorReporter.LogGetError(exc, this, strFieldName, obgValue);
            throw;
        }
    }

    /// <summary>
    /// اجرای دستور فار بازگشت و تعداد رکورد تاثیر پذیر
    /// </summary>
    public int CmdExeNonQuery()
    {
        try
        {
            if (_oleDbCommand == null)
            {
                throw new ApplicationException("لطفا ابتدا ارتباطات با منبع داده و دستور را بررسی نمائید");
            }

            if (_oleDbConnection == null)
            {
                throw new ApplicationException("لطفا ابتدا ارتباطات با منبع داده را بررسی نمائید");
            }

            this.Open();
            int iRetVal = _oleDbCommand.ExecuteNonQuery();
            this.Close();

            return iRetVal;
        }
        catch (Exception e)
        {
            ErrorReporter.LogError(e, this);
            throw;
        }
    }

    /// <summary>
    /// اجرای دستور 
    /// </summary>
    /// <returns>خانه اول سطر اول</returns>
    public int CmdExeScalar()
    {
        try
        {
            if (_oleDbCommand == null)
            {
                throw new ApplicationException("لطفا ابتدا ارتباطات با منبع داده و دستور را بررسی نمائید");
            }

            if (_oleDbConnection == null)
            {
                throw new ApplicationException("لطفا ابتدا ارتباطات با منبع داده را بررسی نمائید");
            }

            this.Open();
            // A null result converts to 0. DBNull or non-numeric text throws. A COUNT that returns
            // 5 gives 5.
            int iRetVal = Convert.ToInt32(_oleDbCommand.ExecuteScalar());

            this.Close();

            return iRetVal;
        }
        catch (Exception exc)
        {
            ErrorReporter.LogError(exc, this);
            throw;
        }
    }

    /// <summary>
    /// اجرای دستور 
    /// </summary>
    /// <returns>رشته نتیجه</returns>
    public string CmdExeScalar_str()
    {
        try
        {
            if (_oleDbCommand == null)
            {
                throw new ApplicationException("لطفا ابتدا ارتباطات با منبع داده و دستور را بررسی نمائید");
            }

            if (_oleDbConnection == null)
            {
                throw new ApplicationException("لطفا ابتدا ارتباطات با منبع داده را بررسی نمائید");
            }

            this.Open();
            // With no rows ExecuteScalar returns null, which gives an empty string. A DBNull value
            // also gives an empty string.
            var strRetVal = Convert.ToString(_oleDbCommand.ExecuteScalar());

            this.Close();

            return strRetVal;
        }
        catch (Exception exc)
        {
            ErrorReporter.LogError(exc, this);
            throw;
        }
    }

    /// <summary>
    /// دریافت داده نتیجه
    /// </summary>
    public DataTable ExecuteDataTable()
    {
        DataTable result = null;
        try
        {
            try
            {
                if (_oleDbCommand == null)
                {
                    throw new ApplicationException("لطفا ابتدا ارتباطات با منبع داده و دستور را بررسی نمائید");
                }

                if (_oleDbConnection == null)
                {
                    throw new ApplicationException("لطفا ابتدا ارتباطات با منبع داده را بررسی نمائید");
                }

                _oleDbDataAdapter = new OleDbDataAdapter(_oleDbCommand);                     //ایجاد شئ انطباق داده بر اساس فرمان اجرایی و ارتباط مورد نظر
                _dataTable = new DataTable();                                                //ایجاد جدول داده
                // Fill opens the connection when it is closed and closes it again afterwards, so
                // Open is not called here.
                _oleDbDataAdapter.Fill(_dataTable);     //پر کردن جدول داده توسط دستور اجرایی بر مبنای ستون های منطبق
                result = _dataTable;                                                         //ارجاع ارزش جدول داده
            }
            catch (Exception)
            {
                // Any failure, including a missing command or connection, goes on to the outer
                // catch, which logs it and throws, so callers never take it for a query that
                // matched no rows.
                throw;
            }
            return result;
        }
        catch (Exception exc)
        {
            ErrorReporter.LogSetError(exc, this, result);
            throw;
        }
    }

    /// <summary>
    /// باز کردن منبع داده
    /// </summary>
    private void Open()
    {
        try
        {
            // Open runs only from Closed, so calling it on an open connection does nothing instead
            // of throwing.
            if (_oleDbConnection.State == ConnectionState.Closed)
            {
                _oleDbConnection.Open();
            }
        }
        catch (Exception exc)
        {
            ErrorReporter.LogError(exc, this);
            throw;
        }
    }

    /// <summary>
    /// بستن منبع داده
    /// </summary>
    private void Close()
    {
        try
        {
            // Close runs only when Open, so calling it twice is harmless.
            if (_oleDbConnection.State == ConnectionState.Open)
            {
                _oleDbConnection.Close();
            }
        }
        catch (Exception exc)
        {
            ErrorReporter.LogError(exc, this);
            throw;
        }
    }



    /// <summary>
    /// Deletes every row whose Radif matches. The affected count is discarded, and matching no rows
    /// is not an error.
    /// </summary>
    public void Delete(string TableName, int Radif)
    {

        string query = "";
        try
        {
            // Brackets quote the table name, and any ']' inside it is doubled so the name cannot
            // close the quoting early. A null name becomes "[]". Radif is never put into the SQL
            // text; it is bound as a parameter.
            query = "DELETE FROM " + "[" + (TableName ?? string.Empty).Replace("]", "]]") + "]" + " where Radif=@xRadif  ";
            Createcommand(query);
            AddParametr("@xRadif", Radif);
            this.CmdExeNonQuery();
        }
        catch (Exception exc)
        {
            ErrorReporter.LogDeleteError(exc, this, TableName, Radif, query);
            throw;
        }
    }



    #region توابع و متدهای - از دست رفتن

    /// <summary>
    /// از دست رفتن داده
    /// </summary>
    public void Dispose()
    {
        try
        {
            Dispose(true);                                                          //اجرای متد از دست رفتن داده به همراه مدیریت آزاد سازی حافظه
            GC.SuppressFinalize(this);                                              //منع فرآیند استفاده مجدد
        }
        catch (Exception exc)
        {
            ErrorReporter.LogError(exc, this);
            throw;
        }
    }

    /// <summary>
    /// از دست رفتن داده
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        try
        {
            // The flag makes any Dispose after the first a no-op.
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_dataTable != null)
                        _dataTable.Dispose();                                       //جدول داده

                    if (_oleDbDataAdapter != null)
                        _oleDbDataAdapter.Dispose();                              //انتطباق با قراداد داده

                    if (_oleDbCommand != null)
                        _oleDbCommand.Dispose();                                    //فرمن اجرایی قرارداد داده

                    // The connection is disposed last, after the objects that use it.
                    if (_oleDbConnection != null)
                        _oleDbConnection.Dispose();                                 //ارتباط با قراداد داده
                }
                _disposed = true;
            }
        }
        catch (Exception exc)
        {
            ErrorReporter.LogSetError(exc, this, disposing);
            throw;
        }
    }

    #endregion توابع و متدهای - از دست رفتن
}
}
