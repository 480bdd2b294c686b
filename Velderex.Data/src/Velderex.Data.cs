/*
 * Provides a provider-neutral data access layer over ADO.NET. A DatabaseInfo holds the connection
 * string, the command timeout and a MyDbProviderFactory subclass, and every other type gets its
 * connections, adapters and parameters from that factory. DirectDbManger_V10 runs one-shot
 * non-queries, readers, scalars and fills; each call opens its own connection, and non-queries and
 * scalars run inside their own transaction. Failures are logged through LogUtil and turned into a
 * return value such as false, -1 or null instead of an exception. MyDbUpdateAdapter writes
 * DataTable changes back with insert, update and delete MyDbCommandItem definitions, and
 * BeginDbTransaction must run before GetDbCommand because commands are created from its
 * Connection. MyDbBatchUpdateAdapter shares the first adapter's connection and transaction with
 * the others, so several tables and optional pre and post SQL commit or roll back together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using Velderex.Log;

namespace Velderex.Data {
//------------------------------------File:MyDbProviderFactory.cs
    /// <summary>
    /// Class MyDbProviderFactory
    /// </summary>
    public abstract class MyDbProviderFactory {
        /// <summary>
        /// Deep copy of current object itself
        /// </summary>
        public abstract MyDbProviderFactory DeepCopy();
        /// <summary>
        /// Each base factory member returns null. BeginDbTransaction, ExecuteBatchNonQuery and the
        /// DirectDbManger_V10 helpers dereference the result at once, so a concrete factory must
        /// override CreateConnection and CreateDataAdapter before any of those paths can run.
        /// </summary>
        public virtual DbConnection CreateConnection() { return null; }
        public virtual DbDataAdapter CreateDataAdapter() { return null; }
        public virtual DbParameter CreateParameter() { return null; }
        /// <summary>
        /// This overload is the one MyDbCommandItem.AddParameter calls. sourceColumn ties the
        /// parameter to a DataTable column, so DbDataAdapter.Update fills the parameter from each
        /// changed row. If a subclass leaves it returning null, PrepareDbCommand skips the null
        /// list entry.
        /// </summary>
        public virtual DbParameter CreateParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn) { return null; }
    }
    
//------------------------------------File:MyDbBatchUpdateAdapter.cs
    /// <summary>
    /// Class MyDbBatchUpdateAdapter
    /// </summary>
    public class MyDbBatchUpdateAdapter
    {
        /// <summary>
        /// Update multi-table
        /// </summary>
        /// <param name="adapters">adapters</param>
        public static bool BatchUpdate(params MyDbUpdateAdapter[] adapters)
        {
            // An empty array returns false without opening a connection.
            if (adapters.Length == 0) return false;
            // The first adapter owns the shared connection and transaction, and it is the only one
            // that is committed or rolled back.
            MyDbUpdateAdapter maxAdapter = adapters[0];
            // This is outside the try, so a failure to create or open the connection is thrown to
            // the caller rather than logged.
            maxAdapter.BeginDbTransaction();
            int i=1;
            for (; i<adapters.Length; ++i)
                {
                    // The later adapters are pointed at the first one's connection and
                    // transaction, which replaces any values they held. Their GetDbCommand calls
                    // inside Update then build commands on that connection, enlisted in the shared
                    // transaction.
                    adapters[i].Connection = maxAdapter.Connection;
                    adapters[i].Trans = maxAdapter.Trans;
                }
            try
            {
                for (i = 0; i < adapters.Length; ++i)
                {
                    // Update(false) neither begins nor commits a transaction of its own, and it
                    // reports failure by returning false after logging. For example, with three
                    // adapters where the second fails, the throw below undoes the first table's
                    // changes and the third is never run.
                    bool ret1 = adapters[i].Update(false);
                    if (!ret1)
                    {
                        // The message is the table name followed by fixed text. If
                        // UpdatedDataTable is null, Update already returned false and reading
                        // TableName throws instead; that exception lands in the same catch, so the
                        // rollback still happens.
                        throw new System.Exception(adapters[i].UpdatedDataTable.TableName + "更新失败.");
                    }
                }
                // Commit also closes the shared connection, which every adapter in the array is
                // now referencing.
                maxAdapter.CommitTransaction();
                return true;
            }
            catch (System.Exception ex)
            {
                // RollbackTransaction does nothing when Trans is null. Otherwise it rolls back and
                // closes the connection.
                maxAdapter.RollbackTransaction();
                LogUtil.WriteError(ex.Message,ex, adapters);
                return false;
            }

        }

        /// <summary>
        /// Update single-table with sql command before and after updating
        /// </summary>
        /// <param name="preSql">Sql command execute before updating</param>
        /// <param name="aftersql">Sql command execute after updating</param>
        /// <param name="adapter">Adapter of the table to update</param>
        public static bool BatchUpdate(string preSql, string aftersql, MyDbUpdateAdapter adapter)
        {
            // The transaction is opened first because GetDbCommand builds commands from
            // adapter.Connection, which is only set here. A connection failure is thrown to the
            // caller, since this line is outside the try.
            adapter.BeginDbTransaction();
            System.Data.Common.DbCommand cmdPre = null;
            // preSql is trimmed, so a whitespace-only string is skipped. aftersql is tested on
            // Length alone, so only an empty string skips it.
            if (preSql.Trim().Length > 0)
            {
                cmdPre = adapter.GetDbCommand();
                cmdPre.Transaction = adapter.Trans;
                cmdPre.CommandText = preSql;
            }
            System.Data.Common.DbCommand cmdAfter = null;
            if (aftersql.Length > 0)
            {
                cmdAfter = adapter.GetDbCommand();
                cmdAfter.Transaction = adapter.Trans;
                cmdAfter.CommandText = aftersql;
            }            
            try
            {
                // The order is pre-SQL, then the table update, then post-SQL, all in one
                // transaction. The post-SQL therefore sees the updated rows, and a failure at any
                // step undoes all three.
                if (null != cmdPre)
                {
                    cmdPre.ExecuteNonQuery();
                }
                if (!adapter.Update(false))
                {
                    // Update(false) logs and returns false rather than throwing, so this throw is
                    // what routes a failed update into the rollback below.
                    throw new System.Exception(adapter.UpdatedDataTable.TableName + "更新失败.");
                }
                if (null != cmdAfter)
                {
                    cmdAfter.ExecuteNonQuery();
                }
                adapter.CommitTransaction();
                return true;
            }
            catch (System.Exception ex)
            {
                adapter.RollbackTransaction();
                // Both SQL strings and the adapter are passed to the log as context for the
                // failure.
                LogUtil.WriteError(ex.Message,ex,preSql, aftersql, adapter);
                return false;
            }

        }
        /// <summary>
        /// Update multi-table with sql command before and after updating
        /// </summary>
        /// <param name="preSql">Sql command execute before updating</param>
        /// <param name="aftersql">Sql command execute after updating</param>
        /// <param name="adapters">Adapters of the tables to update</param>
        public static bool BatchUpdate2(string preSql, string aftersql, params MyDbUpdateAdapter[] adapters)
        {
            // Combines the two overloads above: one shared transaction around pre-SQL, every
            // adapter's update in array order, then post-SQL. An empty array returns false before
            // any connection is opened.
            if (adapters.Length == 0) return false;
            MyDbUpdateAdapter maxAdapter = adapters[0];
            maxAdapter.BeginDbTransaction();
            System.Data.Common.DbCommand cmdPre = null;
            if (preSql.Trim().Length > 0)
            {
                // The pre and post commands are created on the first adapter's connection, the
                // same one the other adapters are given below.
                cmdPre = maxAdapter.GetDbCommand();
                cmdPre.Transaction = maxAdapter.Trans;
                cmdPre.CommandText = preSql;
            }
            System.Data.Common.DbCommand cmdAfter = null;
            if (aftersql.Length > 0)
            {
                cmdAfter = maxAdapter.GetDbCommand();
                cmdAfter.Transaction = maxAdapter.Trans;
                cmdAfter.CommandText = aftersql;
            }
            int i = 1;
            for (; i < adapters.Length; ++i)
            {
                // Sharing has to happen before the try, because each Update(false) builds its
                // commands from the adapter's own Connection and Trans fields.
                adapters[i].Connection = maxAdapter.Connection;
                adapters[i].Trans = maxAdapter.Trans;
            }
            try
            {
                if (null != cmdPre)
                {
                    cmdPre.ExecuteNonQuery();
                }
                // Tables are updated in array order. Callers with foreign keys should order parent
                // inserts before child inserts.
                for (i = 0; i < adapters.Length; ++i)
                {
                    bool ret = adapters[i].Update(false);
                    if (!ret)
                    {
                       throw new System.Exception(adapters[i].UpdatedDataTable.TableName + "更新失败.");
                    }
                }
                if (null != cmdAfter)
                {
                    cmdAfter.ExecuteNonQuery();
                }
                // One commit covers pre-SQL, every table and post-SQL, and it also closes the
                // shared connection.
                maxAdapter.CommitTransaction();
                return true;
            }
            catch (System.Exception ex)
            {
                maxAdapter.RollbackTransaction();
                LogUtil.WriteError(ex.Message,ex, adapters);
                return false;
            }
        }

        /// <summary>
        /// Builds an adapter with plain-text commands for each non-empty SQL string; an empty
        /// string leaves that item null. DbDataAdapter.Update then throws if the table holds a row
        /// needing the missing command. Parameters still have to be added to the items, and
        /// UpdatedDataTable set, before Update is called.
        /// </summary>
        public static MyDbUpdateAdapter GetSingleAdapter(DatabaseInfo dbinfo, string insertsql, string updatesql, string deletesql)
        {
            MyDbUpdateAdapter adapter = new MyDbUpdateAdapter(dbinfo);
            if (insertsql.Length > 0)
            {
                adapter.InsertItem = GetDefaultItem(adapter);
                adapter.InsertItem.MyCommandText = insertsql;
            }
            if (updatesql.Length > 0)
            {
                adapter.UpdateItem = GetDefaultItem(adapter);
                adapter.UpdateItem.MyCommandText = updatesql;
            }
            if (deletesql.Length > 0)
            {
                adapter.DeleteItem = GetDefaultItem(adapter);
                adapter.DeleteItem.MyCommandText = deletesql;
            }
            return adapter;
        }

        /// <summary>
        /// IsUsed is set to true because GetDbAdapter ignores items where it is false. The timeout
        /// comes from the adapter's DatabaseInfo when that field is non-null; otherwise the item
        /// keeps its 600-second default.
        /// </summary>
        private static MyDbCommandItem GetDefaultItem(MyDbUpdateAdapter adapter)
        {
            MyDbCommandItem item = new MyDbCommandItem(adapter.dbInfo);
            item.MyCommandType = CommandType.Text;
            item.MyCommandText = "";
            item.IsUsed = true;
            if(null!=adapter.dbInfo)
            {
                item.MyCommandTimeout = adapter.dbInfo.CommandTimeout;
            }
            return item;
        }
    }

//------------------------------------File:DatabaseInfo.cs
    /// <summary>
    /// Class DatabaseInfo
    /// </summary>
    public class DatabaseInfo {
        /// <summary>
        /// private field _connString
        /// </summary>
        private string _connString = string.Empty;
        /// <summary>
        /// private field _cmdTimeout
        /// </summary>
        private int _cmdTimeout = 600;
        /// <summary>
        /// private field fProviderFactory
        /// </summary>
        private MyDbProviderFactory fProviderFactory;
        /// <summary>
        /// private field _exInfo
        /// </summary>
        private string _exInfo = string.Empty;

        /// <summary>
        /// Initializes a new instance of the DatabaseInfo class
        /// </summary>
        public DatabaseInfo() {
        }
        /// <summary>
        /// Gets or sets the database connection string
        /// </summary>
        public string ConnectionString {
            get { return _connString; }
            set { _connString = value; }
        }

        /// <summary>
        /// Gets or sets the database command timeout limit
        /// </summary>
        public int CommandTimeout {
            get { return _cmdTimeout; }
            set { _cmdTimeout = value; }
        }

        /// <summary>
        /// Gets or sets the database extended info
        /// </summary>
        public string ExInfo {
            get { return _exInfo; }
            set { _exInfo = value; }
        }

        /// <summary>
        /// Gets or sets the database provider factory
        /// </summary>
        public MyDbProviderFactory ProviderFactory {
            get { return fProviderFactory; }
            set { fProviderFactory = value; }
        }

        /// <summary>
        /// Copies the three scalar settings and calls DeepCopy on the source's provider factory
        /// instead of assigning the reference. A null inDBI or a null source factory throws.
        /// </summary>
        public void CopyFrom(DatabaseInfo inDBI) {
            this.ConnectionString = inDBI.ConnectionString;
            this.CommandTimeout = inDBI.CommandTimeout;
            this.ExInfo = inDBI.ExInfo;
            this.ProviderFactory = inDBI.ProviderFactory.DeepCopy();
        }

        /// <summary>
        /// Same copy as CopyFrom, but it returns a new instance and leaves this one unchanged. A
        /// null ProviderFactory throws.
        /// </summary>
        public DatabaseInfo GetCopy() {
            DatabaseInfo newdbi = new DatabaseInfo();
            newdbi.ConnectionString = this.ConnectionString;
            newdbi.CommandTimeout = this.CommandTimeout;
            newdbi.ExInfo = this.ExInfo;
            newdbi.ProviderFactory = this.ProviderFactory.DeepCopy();
            return newdbi;
        }
    }
    
//------------------------------------File:DbTypeConverter.cs
    /// <summary>
    /// Class DbTypeConverter
    /// </summary>
    public static class DbTypeConverter {
        /// <summary>
        /// Maps a SqlDbType to the generic DbType. Every SqlDbType member without a case here, such
        /// as Date, Time, DateTime2 or DateTimeOffset, falls through to the String default set on
        /// the first line.
        /// </summary>
        public static DbType ToSQLiteDbType(SqlDbType sqlDbType) {
            DbType dbType = DbType.String;
            switch(sqlDbType) {
                case SqlDbType.BigInt:
                    dbType = DbType.Int64;
                    break;
                case SqlDbType.Binary:
                    dbType = DbType.Binary;
                    break;
                case SqlDbType.Bit:
                    dbType = DbType.Boolean;
                    break;
                case SqlDbType.Char:
                    dbType = DbType.String;
                    break;
                case SqlDbType.DateTime:
                    dbType = DbType.DateTime;
                    break;
                case SqlDbType.Decimal:
                    dbType = DbType.Decimal;
                    break;
                case SqlDbType.Float:
                    // Float, Money, Real and SmallMoney all map to Double.
                    dbType = DbType.Double;
                    break;
                case SqlDbType.Image:
                    dbType = DbType.Binary;
                    break;
                case SqlDbType.Int:
                    dbType = DbType.Int32;
                    break;
                case SqlDbType.Money:
                    dbType = DbType.Double;
                    break;
                case SqlDbType.NChar:
                    dbType = DbType.String;
                    break;
                case SqlDbType.NText:
                    dbType = DbType.String;
                    break;
                case SqlDbType.NVarChar:
                    dbType = DbType.String;
                    break;
                case SqlDbType.Real:
                    dbType = DbType.Double;
                    break;
                case SqlDbType.SmallDateTime:
                    dbType = DbType.DateTime;
                    break;
                case SqlDbType.SmallInt:
                    dbType = DbType.Int16;
                    break;
                case SqlDbType.SmallMoney:
                    dbType = DbType.Double;
                    break;
                case SqlDbType.Text:
                    dbType = DbType.String;
                    break;
                case SqlDbType.Timestamp:
                    // Timestamp, like Binary, Image, VarBinary and Variant, maps to Binary.
                    dbType = DbType.Binary;
                    break;
                case SqlDbType.TinyInt:
                    // TinyInt maps to the unsigned 16-bit DbType.
                    dbType = DbType.UInt16;
                    break;
                case SqlDbType.UniqueIdentifier:
                    dbType = DbType.Guid;
                    break;
                case SqlDbType.VarBinary:
                    dbType = DbType.Binary;
                    break;
                case SqlDbType.VarChar:
                    dbType = DbType.String;
                    break;
                case SqlDbType.Variant:
                    dbType = DbType.Binary;
                    break;
                case SqlDbType.Xml:
                    dbType = DbType.Xml;
                    break;
                default :
                    break;
            }

            return dbType;
        }
    }
    
//------------------------------------File:_DALBase_V10.cs
    /// <summary>
    /// DAL Base class V10
    /// </summary>
    public class _DALBase_V10
    {
        /// <summary>
        /// Current DirectDBManager
        /// </summary>
        DirectDbManger_V10 _dbManager = new DirectDbManger_V10();
        /// <summary>
        /// Default Constructor
        /// </summary>
        public _DALBase_V10()
        {
            // SetDbContext is virtual and called from the base constructor, so an override runs
            // before the derived constructor body. It can use derived field initializers, which C#
            // runs first, but not values that the derived constructor assigns.
            SetDbContext();
        }
        
        /// <summary>
        /// Current DirectDBManager
        /// </summary>
        public DirectDbManger_V10 CurDbManager
        {
            get { return _dbManager; }
        }
        
        /// <summary>
        /// General data servicing method to fill in DataSet and return it
        /// </summary>
        protected DataSet FillDataSet(string cmdtext, CommandType cmdtype, DataSet data, string tablename)
        {
            // CurDbManager just returns _dbManager, so this replaces a null manager with a new
            // one. The new manager's fresh DatabaseInfo has no provider factory and must be
            // configured before it can connect.
            if (null == CurDbManager)
            {
                _dbManager = new DirectDbManger_V10();
            }

            // FillData logs SQL errors instead of throwing. The same DataSet passed in is
            // returned, and it may be empty or only partly filled.
            _dbManager.FillData(cmdtext, cmdtype, data, tablename);
            return data;
        }

        /// <summary>
        /// Set CurDirectDBManager to be used
        /// </summary>
        protected virtual void SetDbContext()
        {
        }
    }
    
//------------------------------------File:MyDbUpdateAdapter.cs
    /// <summary>
    /// Class MyDbUpdateAdapter
    /// </summary>
    public class MyDbUpdateAdapter {
        /// <summary>
        /// These items define the SQL, command type, timeout and parameters for each change kind.
        /// Only items with IsUsed set are turned into commands.
        /// </summary>
        public MyDbCommandItem InsertItem;
        public MyDbCommandItem UpdateItem;
        public MyDbCommandItem DeleteItem;

        /// <summary>
        /// Rebuilt by GetDbAdapter on every Update call from the matching item and the current
        /// Connection.
        /// </summary>
        protected DbCommand InsertCommand;
        protected DbCommand UpdateCommand;
        protected DbCommand DeleteCommand;

        /// <summary>
        /// Public so MyDbBatchUpdateAdapter can copy one adapter's connection and transaction into
        /// others. BeginDbTransaction sets both.
        /// </summary>
        public DbConnection Connection;
        public DbTransaction Trans;
        public DbDataAdapter adapter;
        /// <summary>
        /// Copied once in the constructor; BeginDbTransaction uses this copy, not
        /// dbInfo.ConnectionString, so later edits to dbInfo do not take effect here.
        /// </summary>
        public string connString = string.Empty;
        public DatabaseInfo dbInfo=null;

        /// <summary>
        /// The table that the parameterless Update() and Update(bool) overloads write back.
        /// </summary>
        private DataTable _table=null;

        /// <summary>
        /// A null dbInfo throws here when ConnectionString is read.
        /// </summary>
        public MyDbUpdateAdapter(DatabaseInfo dbInfo)
        {
            this.dbInfo = dbInfo;            
            this.connString = dbInfo.ConnectionString;
        }

        public bool Update(DataSet ds, string tablename)
        {
            // The DataTableCollection string indexer returns null for a missing name, so an
            // unknown tablename yields false. The update runs in its own transaction.
            if (ds == null || null == ds.Tables[tablename]) return false;
            else return Update(ds.Tables[tablename]);
        }

        public bool Update(DataTable table)
        {
            if (null == table) return false;
            else return Update(table, true);
        }

        /// <summary>
        /// With UsingTrans true, the method opens its own connection and transaction and commits or
        /// rolls back itself. With false, it relies on Connection and Trans already being set by a
        /// caller, as in the batch helpers. BeginDbTransaction and GetDbAdapter sit outside the
        /// try, so their failures are thrown, not logged.
        /// </summary>
        public bool Update(DataTable table, bool UsingTrans)
        {
            if (null == table) return false;
            if (UsingTrans) BeginDbTransaction();
            DbDataAdapter adapter = GetDbAdapter();
            try
            {
                // The data adapter sends each Added, Modified or Deleted row through the matching
                // command. Those commands were created on Connection with Trans attached, so every
                // row change runs inside that transaction.
                adapter.Update(table);
                if (UsingTrans) CommitTransaction();
                return true;
            }
            catch (Exception ex)
            {
                if (UsingTrans) RollbackTransaction();
                LogUtil.WriteError(ex.Message,ex, table);
                return false;
            }           
        }
        
        public bool Update()
        {
            // Requires UpdatedDataTable to be set; a null table simply returns false.
            return Update(UpdatedDataTable, true);
        }

        public bool Update(bool UsingTrans)
        {
            return Update(UpdatedDataTable,UsingTrans);
        }

        #region INSTANCE METHOD
        /// <summary>
        /// Copies the item's text, type and timeout onto the command, overriding the dbInfo timeout
        /// set by GetDbCommand. Parameters are cleared first so the command holds only this item's
        /// list, and null entries such as those from the base factory are skipped.
        /// </summary>
        private void PrepareDbCommand(DbCommand cmd, MyDbCommandItem item) {
            cmd.CommandText = item.MyCommandText;
            cmd.CommandType = item.MyCommandType;
            cmd.CommandTimeout = item.MyCommandTimeout;
            cmd.Parameters.Clear();
            if (null != item.MyListParameters) {
                for (int i = 0; i < item.MyListParameters.Count; ++i) {
                    if (null == item.MyListParameters[i]) {
                        continue;
                    }
                    cmd.Parameters.Add(item.MyListParameters[i]);
                }
            }

        }
        /// <summary>
        /// Opens a new connection from the provider factory with connString and starts a
        /// transaction at the provider's default isolation level. Both are stored in public fields
        /// so GetDbCommand and the batch helpers can reach them.
        /// </summary>
        public void BeginDbTransaction() {
            Connection = dbInfo.ProviderFactory.CreateConnection();
            Connection.ConnectionString = this.connString;
            Connection.Open();
            Trans = Connection.BeginTransaction();
        }
        /// <summary>
        /// Needs Connection to be set by BeginDbTransaction first, or this throws. The command is
        /// given Trans, so it joins the open transaction.
        /// </summary>
        public DbCommand GetDbCommand() {
            DbCommand cmd = this.Connection.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandTimeout = dbInfo.CommandTimeout;
            cmd.Transaction = this.Trans;
            return cmd;
        }
        public void CommitTransaction() {
            if (null == Trans) return;
            // Commit is followed by closing the connection, so a later update needs another
            // BeginDbTransaction.
            Trans.Commit();
            Connection.Close();
        }
        public void RollbackTransaction() {
            // Like commit, this is a no-op when no transaction was ever begun.
            if (null == Trans) return;
            Trans.Rollback();
            Connection.Close();
        }

        /// <summary>
        /// A command field is rebuilt only when its item exists and has IsUsed set. Otherwise the
        /// field keeps what it held, which is null on a fresh adapter. No SelectCommand is set, so
        /// the returned adapter is only for writing changes.
        /// </summary>
        private DbDataAdapter GetDbAdapter() {
            if (null != InsertItem && InsertItem.IsUsed) {
                InsertCommand = GetDbCommand();
                PrepareDbCommand(InsertCommand, InsertItem);
            }

            if (null != UpdateItem && UpdateItem.IsUsed) {
                UpdateCommand = GetDbCommand();
                PrepareDbCommand(UpdateCommand, UpdateItem);
            }


            if (null != DeleteItem && DeleteItem.IsUsed) {
                DeleteCommand = GetDbCommand();
                PrepareDbCommand(DeleteCommand, DeleteItem);
            }



            DbDataAdapter adapter = dbInfo.ProviderFactory.CreateDataAdapter();
            adapter.InsertCommand = InsertCommand;
            adapter.UpdateCommand = UpdateCommand;
            adapter.DeleteCommand = DeleteCommand;
            return adapter;
        }

        /// <summary>
        /// Returns a provider data adapter with no commands attached.
        /// </summary>
        private DbDataAdapter GetDbAdapterBlank() {
            DbDataAdapter adapter = dbInfo.ProviderFactory.CreateDataAdapter();
            return adapter;
        }
        #endregion//INSTANCE METHOD

        public DataTable UpdatedDataTable
        {
            get { return _table; }
            set { _table = value; }   
        }
    }
//------------------------------------File:DirectDbManger_V10.cs
    /// <summary>
    /// Direct Database Manager
    /// </summary>
    public sealed class DirectDbManger_V10
    {
        /// <summary>
        /// DatabaseInfo
        /// </summary>
        DatabaseInfo _dbinfo = new DatabaseInfo();

        /// <summary>
        /// Default constructor
        /// </summary>
        public DirectDbManger_V10() {
                         
        }

        /// <summary>
        /// Execute a non-query method with a specified command, returns the rows affected
        ///  If an error occurs and the method returns -1
        /// </summary>
        /// <param name="cmdtext">Command text</param>
        /// <param name="cmdtype">Command type</param>
        public int ExecuteNonQueryInt(string cmdtext, CommandType cmdtype)
        {
            // Casting null to DbParameter[] passes a null array, not an array holding one null
            // element, so AddDbCommandParameters adds no parameters.
            return ExecuteNonQueryInt(cmdtext, cmdtype, (DbParameter[])null);
        }
        
        /// <summary>
        /// Execute a non-query method with a specified command, with paramaters, returns the rows affected
        /// If an error occurs and the method returns -1
        /// </summary>
        /// <param name="cmdtext">Command text</param>
        /// <param name="cmdtype">Command type</param>
        /// <param name="parms">Set of DbParameters</param>
        public int ExecuteNonQueryInt(string cmdtext, CommandType cmdtype, params DbParameter[] parms)
        {
            // The using block disposes, and so closes, the connection on every path, including the
            // early returns inside the try.
            using (DbConnection conn = CreateConnection())
            {
                conn.ConnectionString = this.DbInfo.ConnectionString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = this.DbInfo.CommandTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;
                this.AddDbCommandParameters(cmd, parms);
                
                DbTransaction trans = null;
                try
                {
                    conn.Open();

                    // Even a single statement runs in its own transaction, so a statement that
                    // fails partway is rolled back as a whole.
                    trans = conn.BeginTransaction();

                    cmd.Transaction = trans;

                    int result = cmd.ExecuteNonQuery();

                    trans.Commit();

                    return result;
                }
                catch (Exception ex)
                {
                    if (null != trans)
                    {
                        trans.Rollback();
                    }
                    LogUtil.WriteError(ex.Message,ex, cmdtext);
                    // -1 marks failure. ADO.NET's ExecuteNonQuery also returns -1 for statements
                    // that report no row count, so a caller cannot always tell failure from
                    // success by this value alone.
                    return -1;
                }
            }

        }
        /// <summary>
        /// Execute a non-query method with a specified command
        /// </summary>
        /// <param name="cmdtext">Command text</param>
        /// <param name="cmdtype">Command type</param>
        public bool ExecuteNonQuery(string cmdtext, CommandType cmdtype)
        {
            return ExecuteNonQuery(cmdtext, cmdtype, (DbParameter[])null);
        }
        /// <summary>
        /// Execute a non-query method with a specified command, with paramaters
        /// </summary>
        /// <param name="cmdtext">Command text</param>
        /// <param name="cmdtype">Command type</param>
        /// <param name="parms">Set of DbParameters</param>
        public bool ExecuteNonQuery(string cmdtext, CommandType cmdtype, params DbParameter[] parms)
        {
            // Same flow as ExecuteNonQueryInt, but the row count is discarded and failure is
            // reported as false.
            using (DbConnection conn = CreateConnection())
            {
                conn.ConnectionString = this.DbInfo.ConnectionString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = this.DbInfo.CommandTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;
                this.AddDbCommandParameters(cmd, parms);

                DbTransaction trans = null;
                try
                {
                    conn.Open();

                    trans = conn.BeginTransaction();

                    cmd.Transaction = trans;

                    cmd.ExecuteNonQuery();

                    trans.Commit();

                    return true;
                }
                catch (Exception ex)
                {
                    if (null != trans)
                    {
                        trans.Rollback();
                    }
                    LogUtil.WriteError(ex.Message,ex, cmdtext);
                    return false;
                }
            }

        }
        /// <summary>
        /// Execute a server command with multiple sqll order with transaction control, nonquery only
        /// </summary>
        /// <param name="sqlList">sql order list</param>
        public bool ExecuteBatchNonQuery(params string[] sqlList) {
            // An empty list returns false without opening a connection.
            if (sqlList.Length == 0) return false;
            using (DbConnection conn = DbInfo.ProviderFactory.CreateConnection()) {
                conn.ConnectionString = DbInfo.ConnectionString;
                // Every command is built before the connection opens. They then run in list order
                // inside one transaction. For example, with three statements where the second
                // fails, the first is rolled back, the third never runs, and false is returned.
                DbCommand[] cmds = new DbCommand[sqlList.Length];
                for (int i = 0; i < sqlList.Length; ++i) {
                    DbCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = DbInfo.CommandTimeout;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sqlList[i];
                    cmds[i] = cmd;
                }
                DbTransaction trans = null;
                try {
                    conn.Open();
                    trans = conn.BeginTransaction();
                    for (int j = 0; j < cmds.Length; ++j) {
                        cmds[j].Transaction = trans;
                        cmds[j].ExecuteNonQuery();
                    }
                    trans.Commit();
                    return true;
                }
                catch(Exception ex) {
                    if (null != trans) {
                        trans.Rollback();
                    }
                    LogUtil.WriteError(ex.Message, ex, sqlList);
                    return false;
                }
            }
        }

        /// <summary>
        /// Execute a server query with a specified command and return a DataReader
        /// </summary>
        /// <param name="cmdtext">Command text</param>
        /// <param name="cmdtype">Command type</param>
        public DbDataReader ExecuteReader(string cmdtext, CommandType cmdtype)
        {
            return ExecuteReader(cmdtext, cmdtype, (DbParameter[])null);
        }
        
        /// <summary>
        /// Execute a server query with a specified command, with paramaters, and return a DataReader
        /// </summary>
        /// <param name="cmdtext">Command text</param>
        /// <param name="cmdtype">Command type</param>
        /// <param name="parms">Set of DbParameters</param>
        public DbDataReader ExecuteReader(string cmdtext, CommandType cmdtype, params DbParameter[] parms)
        {
            // The connection is not in a using block because CommandBehavior.CloseConnection
            // closes it when the returned reader is closed. The caller must close or dispose the
            // reader.
            DbConnection conn = CreateConnection();
            {
                conn.ConnectionString = this.DbInfo.ConnectionString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = this.DbInfo.CommandTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;
                this.AddDbCommandParameters(cmd, parms);
                DbTransaction trans = null;
                DbDataReader rtnReader = null;

                try
                {

                    conn.Open();

                    rtnReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                }
                catch (Exception ex)
                {
                    if (null != trans)
                    {
                        trans.Rollback();
                    }
                    LogUtil.WriteError(ex.Message,ex, cmdtext);
                    // When opening or executing fails, the connection is disposed here and null is
                    // returned, so callers must check the result before reading.
                    conn.Dispose();
                }

                return rtnReader;
            }
        }

        /// <summary>
        /// Execute a server query with a specified command and return the first row first column
        /// </summary>
        /// <param name="cmdtext">Command text</param>
        /// <param name="cmdtype">Command type</param>
        public object ExecuteScalar(string cmdtext, CommandType cmdtype)
        {
            return ExecuteScalar(cmdtext, cmdtype, (DbParameter[])null);
        }

        /// <summary>
        /// Execute a server query with a specified command, with paramaters, and return the first row first column
        /// </summary>
        /// <param name="cmdtext">Command text</param>
        /// <param name="cmdtype">Command type</param>
        /// <param name="parms">Set of DbParameters</param>
        public object ExecuteScalar(string cmdtext, CommandType cmdtype, params DbParameter[] parms)
        {
            // Runs the query inside a transaction and returns the first column of the first row.
            // ADO.NET gives null when there are no rows and DBNull.Value when that cell is null.
            // Because an error also yields null, null alone does not mean failure.
            using (DbConnection conn = CreateConnection())
            {
                conn.ConnectionString = this.DbInfo.ConnectionString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = this.DbInfo.CommandTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;
                this.AddDbCommandParameters(cmd, parms);
                DbTransaction trans = null;
                object rtnValue = null;
                try
                {
                    conn.Open();

                    trans = conn.BeginTransaction();

                    cmd.Transaction = trans;

                    rtnValue = cmd.ExecuteScalar();

                    trans.Commit();
                }
                catch (Exception ex)
                {
                    if (null != trans)
                    {
                        trans.Rollback();
                    }
                    LogUtil.WriteError(ex.Message,ex , cmdtext);
                }
                return rtnValue;
            }
        }

        /// <summary>
        /// General data servicing method to fill in DataTableand return it，无事务控制
        /// </summary>
        public DataTable FillData(string cmdtext, CommandType cmdtype, DataTable table)
        {
            // No transaction is used here; the fill only reads.
            return FillData(cmdtext, cmdtype, table, (DbParameter[])null);
        }
        public DataTable FillData(string cmdtext, CommandType cmdtype, DataTable table, params DbParameter[] parms)
        {
            using (DbConnection conn = CreateConnection())
            {
                conn.ConnectionString = this.DbInfo.ConnectionString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = this.DbInfo.CommandTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;
                // A null array adds no parameters. The parameters are added here rather than
                // through AddDbCommandParameters, so they are added outside the try and an
                // exception while adding them is thrown to the caller.
                if (null != parms)
                {
                    cmd.Parameters.Clear();
                    foreach (var parm in parms)
                    {
                        cmd.Parameters.Add(parm);
                    }
                }

                DbDataAdapter adapter = CreateDataAdapter();
                adapter.SelectCommand = cmd;
                try
                {
                    // Opening explicitly means an open failure is caught and logged like a fill
                    // failure. Fill leaves an already-open connection open, and the using block
                    // closes it.
                    conn.Open();
                    // Rows are appended to whatever the table already holds. If the table has a
                    // primary key, matching rows are updated instead of duplicated.
                    adapter.Fill(table);
                }
                catch (Exception ex)
                {
                    LogUtil.WriteError(ex.Message,ex, cmdtext);
                }
                // The same table instance is returned even after an error, possibly unchanged or
                // only partly filled.
                return table;
            }
        }
        /// <summary>
        /// General data servicing method to fill in DataSet and return it，无事务控制
        /// </summary>
        public DataSet FillData(string cmdtext, CommandType cmdtype, DataSet ds, string tablename)
        {
            return FillData(cmdtext, cmdtype, ds, tablename, (DbParameter[])null);
        }
        public DataSet FillData(string cmdtext, CommandType cmdtype, DataSet ds, string tablename, params DbParameter[] parms)
        {
            using (DbConnection conn = CreateConnection())
            {
                conn.ConnectionString = this.DbInfo.ConnectionString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = this.DbInfo.CommandTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;
                if (null != parms)
                {
                    cmd.Parameters.Clear();
                    foreach (var parm in parms)
                    {
                        cmd.Parameters.Add(parm);
                    }
                }

                DbDataAdapter adapter = CreateDataAdapter();
                adapter.SelectCommand = cmd;

                try
                {
                    conn.Open();
                    // Fill creates a table named tablename in the DataSet if none exists,
                    // otherwise it adds to that table.
                    adapter.Fill(ds, tablename);
                }
                catch (Exception ex)
                {
                    LogUtil.WriteError(ex.Message,ex, cmdtext);
                }

                return ds;
            }
        }

        /// <summary>
        /// General data servicing method to fill in DataSet and return it，无事务控制
        /// </summary>
        public DataSet FillData(string cmdtext, CommandType cmdtype, DataSet ds, params DbParameter[] parms) {
            using(DbConnection conn = CreateConnection()) {
                conn.ConnectionString = this.DbInfo.ConnectionString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = this.DbInfo.CommandTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;
                if(null != parms) {
                    cmd.Parameters.Clear();
                    foreach(var parm in parms) {
                        cmd.Parameters.Add(parm);
                    }
                }

                DbDataAdapter adapter = this.CreateDataAdapter();
                adapter.SelectCommand = cmd;

                try {
                    conn.Open();
                    // With no table name, the adapter names the result tables Table, Table1 and so
                    // on, one per result set returned by the command.
                    adapter.Fill(ds);
                }
                catch(Exception ex) {
                    LogUtil.WriteError(ex.Message, ex, cmdtext);
                }

                return ds;
            }
        }

        /// <summary>
        /// General data servicing method to fill in DataSet and return it，无事务控制
        /// </summary>
        public DataSet FillData(string cmdtext, CommandType cmdtype, DataSet ds, int istart, int icount, string tblname, params DbParameter[] parms) {
            using(DbConnection conn = CreateConnection()) {
                conn.ConnectionString = this.DbInfo.ConnectionString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = this.DbInfo.CommandTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;
                if(null != parms) {
                    cmd.Parameters.Clear();
                    foreach(var parm in parms) {
                        cmd.Parameters.Add(parm);
                    }
                }

                DbDataAdapter adapter = this.CreateDataAdapter();
                adapter.SelectCommand = cmd;

                try {
                    conn.Open();
                    // istart is a zero-based record index and icount a maximum count. For example,
                    // istart 20 and icount 10 load records 21 to 30 into tblname, while icount 0
                    // loads everything from istart on. The skipped records are still read from the
                    // server and discarded.
                    adapter.Fill(ds, istart, icount, tblname);
                }
                catch(Exception ex) {
                    LogUtil.WriteError(ex.Message, ex, cmdtext);
                }

                return ds;
            }
        }


        /// <summary>
        /// helper function to add parameter to command
        /// </summary>
        private void AddDbCommandParameters(DbCommand cmd, DbParameter[] parms)
        {
            // Cleared first so the command carries only the supplied parameters. A null or empty
            // array leaves it with none.
            cmd.Parameters.Clear();
            // add parameters for command
            if (null != parms && parms.Length > 0)
            {

                for (int i = 0; i < parms.Length; ++i)
                {
                    cmd.Parameters.Add(parms[i]);
                }
            }
        }

        private MyDbProviderFactory GetDbProviderFactory()
        {
            // Only a null DbInfo is checked. A null ProviderFactory is returned as is, and the
            // caller's CreateConnection then throws a NullReferenceException.
            if (this.DbInfo == null) {
                throw new InvalidOperationException("DbInfo is null.");
            }
            return this.DbInfo.ProviderFactory;
        }
        private DbConnection CreateConnection()
        {
            return this.GetDbProviderFactory().CreateConnection();
        }
        private DbDataAdapter CreateDataAdapter()
        {
            return this.GetDbProviderFactory().CreateDataAdapter();
        }

        /// <summary>
        /// Gets the _dbinfo the current DirectDbManger instance belongs to 
        /// </summary>
        public DatabaseInfo DbInfo
        {
            // There is no setter, so callers configure the manager by changing the returned
            // object's ConnectionString, CommandTimeout and ProviderFactory.
            get { return _dbinfo; }
        }

        /// <summary>
        /// Test whether connectionstring is right,then open and close it,return true when success,or false.
        /// </summary>
        /// <param name="inputConnectionString">
        /// Tesed connectionstring
        /// </param>
        public bool TestConnection(string inputConnectionString) {
            // Tests the given string with a connection from the configured factory and does not
            // change DbInfo. The result is true only if Open succeeds, and the using block closes
            // the connection again. An exception raised while assigning the connection string
            // happens outside the try and reaches the caller.
            bool rightFlag = true;
            using (DbConnection conn = this.CreateConnection()) {
                conn.ConnectionString = inputConnectionString;
                try {
                    conn.Open();
                }
                catch (Exception ex) {
                    rightFlag = false;
                    LogUtil.WriteError(ex.Message,ex);
                }
            }
            return rightFlag;
        }

        public bool TestConnection() {
            // Tests the string already held in DbInfo.
            return TestConnection(this.DbInfo.ConnectionString);
        }
    }

//------------------------------------File:MyDbCommandItem.cs
      /// <summary>
    /// Class MyDbCommandItem
    /// </summary>
    public class MyDbCommandItem
    {
        /// <summary>
        /// Gets the value indicating whether the instance is in use or not, default value is false
        /// </summary>
        public bool IsUsed = false;
        
        /// <summary>
        /// Gets the data type of MyCommandText,default FUNCTION TEXT
        /// </summary>
        public CommandType MyCommandType = CommandType.Text;

        /// <summary>
        /// Gets the value indicating the specific sql sentence , depended on the datbase driver
        /// </summary>
        public string MyCommandText = string.Empty; 

        /// <summary>
        /// Gets the value indicating the timeout value of current command 
        /// </summary>
        public int MyCommandTimeout = 600; 

        /// <summary>
		/// private field fDbContext
		/// </summary>
		private DatabaseInfo fDbContext;

        /// <summary>
		/// Gets/Sets the fDbContext field
		/// </summary>
		public DatabaseInfo DbContext
        {
			get { return fDbContext; }
			set { fDbContext = value; }
		}


        /// <summary>
        /// Gets the value indicating the list of MyDbParameter of current command
        /// </summary>
        public List<DbParameter> MyListParameters = new List<DbParameter>();

        public MyDbCommandItem(DatabaseInfo dbContext)
        {
            // The context is kept so AddParameter can reach its provider factory; a null context
            // makes AddParameter throw.
            this.DbContext = dbContext;
        }
        
        /// <summary>
        /// Add a parameter to the list, all the parameters will be added to the command when this method execute,
        /// Also you can add the parameter to the list directly
        /// </summary>
        public void AddParameter(string parmname, SqlDbType parmtype, int parmlength, string parmcol)
        {
            // The parameter comes from the context's factory and is only stored in the list.
            // PrepareDbCommand copies the list into a command when GetDbAdapter runs, so a
            // parameter added after an update takes effect on the next one. For example, ("@id",
            // SqlDbType.Int, 4, "id") binds @id to the id column of each changed row.
            DbParameter dbIn = DbContext.ProviderFactory.CreateParameter(parmname, parmtype, parmlength, parmcol);
            this.MyListParameters.Add(dbIn);            
        }
    }
}
