/*
 * Wraps SqlDataAdapter fills and updates with a 300-second command timeout. Fill opens the select
 * connection only when it is closed and closes it again afterwards, so a connection the caller
 * opened stays open. After filling, it queries @@error on the same connection and turns the
 * lock-timeout number into a SQLServerException. Update turns optimistic-concurrency failures into
 * a ServerException that names the table. FillTrim chains Fill with Library.Trim.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BELLERO.Common;

namespace BELLERO.Master
{
    public class ServerBase
    {
        public ServerBase()
        {
        }
        public void Fill(SqlDataAdapter da, DataSet ds)
        {
            // The state is recorded before opening so the finally block knows whether this call
            // opened the connection and must close it.
            System.Data.ConnectionState cs = da.SelectCommand.Connection.State;
            if (cs == System.Data.ConnectionState.Closed)
                da.SelectCommand.Connection.Open();
            try
            {
                da.SelectCommand.CommandTimeout = 300;
                da.Fill(ds);

                // check timeout occur
                SqlCommand cmd = da.SelectCommand.Connection.CreateCommand();
                cmd.CommandText = "SELECT @@error";
                // ExecuteScalar yields an int here because @@error is an integer; zero means the
                // last statement succeeded.
                int ret = (int)cmd.ExecuteScalar();
                if (ret == 1222)    // lock timeout장애 발생.
                    SQLServerException.Throw(SQLServerException.ErrorCode.LOCK_TIMEOUT);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (cs == System.Data.ConnectionState.Closed)
                    da.SelectCommand.Connection.Close();
            }
        }

        public void Fill(SqlDataAdapter da, DataTable dt) 
        {
            System.Data.ConnectionState cs = da.SelectCommand.Connection.State;
            if (cs == System.Data.ConnectionState.Closed)
                da.SelectCommand.Connection.Open();
            try
            {
                da.SelectCommand.CommandTimeout = 300;
                da.Fill(dt);

                // check timeout occur
                SqlCommand cmd = da.SelectCommand.Connection.CreateCommand();
                cmd.CommandText = "SELECT @@error";
                int ret = (int)cmd.ExecuteScalar();
                if (ret == 1222)    // lock timeout장애 발생.
                    SQLServerException.Throw(SQLServerException.ErrorCode.LOCK_TIMEOUT);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (cs == System.Data.ConnectionState.Closed)
                    da.SelectCommand.Connection.Close();
            }
        }

        public void FillTrim(SqlDataAdapter da, DataTable dt, bool bAcceptChanges)
        {
            // Trimming runs only after a successful Fill; if Fill throws, the table is left
            // untrimmed.
            Fill(da, dt);
            Library.Trim(dt, bAcceptChanges);
        }
        public void Update(SqlDataAdapter da, DataTable dt)
        {
            try
            {
                // Only the commands the adapter actually has get the longer timeout; a missing
                // command stays null.
                if (da.UpdateCommand != null) da.UpdateCommand.CommandTimeout = 300;
                if (da.InsertCommand != null) da.InsertCommand.CommandTimeout = 300;
                if (da.DeleteCommand != null) da.DeleteCommand.CommandTimeout = 300;
                da.Update(dt);
            }
            catch (DBConcurrencyException e)
            {
                ClearErrors(dt);
                // The message is "concur." plus the failing row's table name, so a row from Orders
                // gives concur.Orders, and the key is left as Int32.MinValue.
                throw new BELLERO.Common.ServerException(String.Format("concur.{0}", e.Row.Table.TableName), e.Row.Table.TableName, System.Int32.MinValue);
            }
            catch (Exception e)
            {
                ClearErrors(dt);
                throw e;
            }
        }
        public void Update(SqlDataAdapter da, DataSet ds)
        {
            try
            {
                if (da.UpdateCommand != null) da.UpdateCommand.CommandTimeout = 300;
                if (da.InsertCommand != null) da.InsertCommand.CommandTimeout = 300;
                if (da.DeleteCommand != null) da.DeleteCommand.CommandTimeout = 300;
                da.Update(ds);
            }
            catch (DBConcurrencyException e)
            {
                ClearErrors(ds);
                throw new BELLERO.Common.ServerException(String.Format("concur.{0}", e.Row.Table.TableName), e.Row.Table.TableName, System.Int32.MinValue);
            }
            catch (Exception e)
            {
                ClearErrors(ds);
                throw e;
            }
        }
         
        public void ClearErrors(DataSet ds)
        {
        }
        public void ClearErrors(DataTable dt)
        {
        }
    }
}
