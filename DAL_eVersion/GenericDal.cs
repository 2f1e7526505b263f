/*
 * Runs SQL Server stored procedures and maps their results through delegates that the caller
 * supplies. An instance gets its connection string from a configuration name and collects named
 * parameters in a dictionary. Each execute or select call opens its own connection, copies every
 * collected parameter onto a stored-procedure command, and closes the connection before it
 * returns. Parameters stay in place across calls until ClearParameters runs, so an instance reused
 * for another procedure must be cleared first. Failures go to the static ErrorEvent and are
 * swallowed unless shouldThrow is true, in which case the method returns -1, default(T) or the
 * list filled so far.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Configuration;
using System.Data;
using EL_eVersion;

namespace DAL_eVersion
{
    /// <summary>
    /// Holds the configuration key that is meant to be passed to GenericDal(string), which looks it
    /// up under connectionStrings.
    /// </summary>
    public class ConnectionStrings
    {
        /// <summary>The connection string name of the eVersion database link.</summary>
        public const string cnxEversionDB = "eVersionDBConnectionString";
    }

    public class GenericDal : IDisposable
    {
        /// <summary>
        /// Static, so one handler receives errors from every instance and from the static
        /// GetValueOrDefault; when no handler is attached, swallowed errors leave no trace.
        /// </summary>
        public static event ErrorEventHandler ErrorEvent;
        public delegate void ErrorEventHandler(DalErrorEnt dalException);
        private string m_ConnectionString;

        private string m_ConnectionStringName;

        /// <summary>
        /// The 60-second value applies only to the parameterless constructor; the named-connection
        /// constructor always overwrites it.
        /// </summary>
        private int m_TimeOut = 60;

        private Dictionary<string, object> m_Parameters = new Dictionary<string, object>();

        public GenericDal()
        {
        }

        /// <param name="p_connectionStringName">Name of the CONNECTION string, (ConnectionStrings.cnxEversionDB)</param>
        public GenericDal(string p_connectionStringName)
        {
            // Setting the name also resolves the connection string, so the instance can run
            // commands as soon as construction ends.
            ConnectionStringName = p_connectionStringName;
            // TryParse writes 0 when the setting is missing or not numeric, so "120" gives 120
            // while an absent setting gives 0 and then the 30-second fallback; an explicit "0"
            // also becomes 30.
            int.TryParse(ConfigurationManager.AppSettings["timeOutSQL_Long"], out m_TimeOut);
            if (m_TimeOut == 0)
                m_TimeOut = 30; // 30sec default
        }

        public int TimeOut
        {
            get { return m_TimeOut; }
            set { m_TimeOut = value; }
        }

        private Dictionary<string, object> Parameters
        {
            get { return m_Parameters; }
        }

        /// <summary>
        /// Copies each dictionary entry as an untyped parameter, so SqlClient infers the SQL type
        /// from the boxed value.
        /// </summary>
        private void GetSQLParameters(SqlCommand p_cmd)
        {
            SqlParameter prm;
            foreach (KeyValuePair<string, object> kvp in Parameters)
            {
                prm = p_cmd.CreateParameter();
                prm.ParameterName = kvp.Key;
                // A SqlParameter whose Value is null is not sent at all, so null is turned into
                // DBNull.Value so that SQL NULL reaches the procedure.
                if (kvp.Value != null)
                    prm.Value = kvp.Value;
                else
                    prm.Value = DBNull.Value;
                p_cmd.Parameters.Add(prm);
            }
        }

        public static TYPE GetValueOrDefault<TYPE>(object p_value, TYPE p_defaultValue)
        {
            try
            {
                // The cast is an unboxing, so the value must be exactly TYPE: a boxed int read as
                // long throws, is reported, and yields the default. A null value with a value-type
                // TYPE also throws and yields the default.
                return p_value == DBNull.Value ? p_defaultValue : (TYPE)p_value;
            }
            catch (Exception ex)
            {
                if (ErrorEvent != null) ErrorEvent(new DalErrorEnt(ex) { CommandText = String.Format("Invalid cast Exception at GetValueOrDefault() with value {0}, default {1} typed {2}", p_value, p_defaultValue, typeof(TYPE)) });
                return p_defaultValue;
            }
        }
        /// <summary>
        /// Falls back to default(TYPE), meaning 0 for int and null for reference types.
        /// </summary>
        public static TYPE GetValueOrDefault<TYPE>(object p_value)
        {
            return GetValueOrDefault<TYPE>(p_value, default(TYPE));
        }

        #region Methods

        public string ConnectionString
        {
            get { return m_ConnectionString; }
            set { m_ConnectionString = value; }
        }

        public string ConnectionStringName
        {
            get
            {
                return m_ConnectionStringName;
            }
            set
            {
                try
                {
                    m_ConnectionStringName = value;
                    // An unknown name makes the indexer return null, so reading ConnectionString
                    // throws. The catch reports it, the name stays set, and m_ConnectionString
                    // keeps its previous value, which is null on a new instance.
                    m_ConnectionString =
                    ConfigurationManager.ConnectionStrings[value].ConnectionString;
                }
                catch (Exception ex)
                {
                    if (ErrorEvent != null) ErrorEvent(new DalErrorEnt(ex) { ConnectionString = this.ConnectionString, ConnectionStringName = this.ConnectionStringName, Parameters = this.Parameters});
                }
            }
        }

        public void AddParameter(string p_key, object p_value)
        {
            if (!Parameters.ContainsKey(p_key))
                Parameters.Add(p_key, p_value);
        }

        public void ClearParameters()
        {
            Parameters.Clear();
        }

        /// <returns>Returns -1 if error occurs</returns>
        public int ExecuteNonQuerySproc(string p_psName)
        {
            return ExecuteNonQuerySproc(p_psName, false);
        }
        /// <summary>
        /// Returns the affected-row count from ExecuteNonQuery. That count is itself -1 when the
        /// procedure turns NOCOUNT on, so -1 alone does not mean the call failed.
        /// </summary>
        public int ExecuteNonQuerySproc(string p_psName, bool p_shouldThrow)
        {
            int result = -1;
            try
            {
                using (SqlConnection cnx = new SqlConnection(ConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cnx;
                        cmd.CommandTimeout = TimeOut;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = p_psName;
                        if (cmd.Connection.State != ConnectionState.Open)
                            cmd.Connection.Open();
                        // Parameters are attached after Open here and before Open in the select
                        // methods; either order works because they are bound only when the command
                        // executes.
                        if (Parameters.Count > 0)
                            GetSQLParameters(cmd);

                        result = cmd.ExecuteNonQuery();

                        cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                if (ErrorEvent != null) ErrorEvent(new DalErrorEnt(ex) { CommandText = p_psName, ConnectionString = this.ConnectionString, ConnectionStringName = this.ConnectionStringName, Parameters = this.Parameters});
                // The error handler always runs before the exception is rethrown to the caller.
                if (p_shouldThrow)
                    throw ex;
            }

            return result;
        }

        public T SelectScalar<T>(string p_psName)
        {
            return SelectScalar<T>(p_psName, false);
        }
        /// <summary>
        /// Reads column 0 of the first row through a reader; when there are no rows, default(T) is
        /// returned.
        /// </summary>
        public T SelectScalar<T>(string p_psName, bool p_shouldThrow)
        {
            T result = default(T);
            SqlConnection cnx = null;
            try
            {
                using (cnx = new SqlConnection(ConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cnx;
                        cmd.CommandTimeout = TimeOut;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = p_psName;

                        GetSQLParameters(cmd);

                        if (cnx.State != ConnectionState.Open)
                            cnx.Open();

                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            if (rdr.Read())
                                result = (T)rdr[0]; //cast directly, db should always return the right type
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ErrorEvent != null) ErrorEvent(new DalErrorEnt(ex) { CommandText = p_psName, ConnectionString = this.ConnectionString, ConnectionStringName = this.ConnectionStringName, Parameters = this.Parameters});
                if (p_shouldThrow)
                    throw ex;
            }
            finally
            {
                if (cnx != null && cnx.State != ConnectionState.Closed)
                {
                    cnx.Close();
                    cnx.Dispose();
                }
            }

            return result;

        }

        public T SelectElement<T>(string p_psName, FillEntity<T> p_fillMethod)
        {
            return SelectElement<T>(p_psName, p_fillMethod, false);
        }
        /// <summary>
        /// Passes only the first row to p_fillMethod and ignores any later rows; when there are no
        /// rows, the result is default(T).
        /// </summary>
        public T SelectElement<T>(string p_psName, FillEntity<T> p_fillMethod, bool p_shouldThrow)
        {
            T result = default(T);
            SqlConnection cnx = null;
            try
            {
                using (cnx = new SqlConnection(ConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.CommandTimeout = TimeOut;
                        cmd.Connection = cnx;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = p_psName;

                        GetSQLParameters(cmd);

                        if (cnx.State != ConnectionState.Open)
                            cnx.Open();

                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            if (rdr.Read())
                                result = p_fillMethod(rdr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ErrorEvent != null) ErrorEvent(new DalErrorEnt(ex) { CommandText = p_psName, ConnectionString = this.ConnectionString, ConnectionStringName = this.ConnectionStringName, Parameters = this.Parameters});
                if (p_shouldThrow)
                    throw ex;
            }
            finally
            {
                if (cnx != null && cnx.State != ConnectionState.Closed)
                {
                    cnx.Close();
                    cnx.Dispose();
                }
            }

            return result;
        }

        public void SelectElement<T>(string p_psName, FillEntityByRef<T> p_fillMethodByRef, ref T p_entity)
        {
            SelectElement(p_psName, p_fillMethodByRef, ref p_entity, false);
        }

        /// <summary>
        /// Fills an entity the caller already holds. The delegate's return value is discarded, and
        /// p_entity is left untouched when the procedure returns no rows.
        /// </summary>
        public void SelectElement<T>(string p_psName, FillEntityByRef<T> p_fillMethodByRef, ref T p_entity, bool p_shouldThrow)
        {
            SqlConnection cnx = null;
            try
            {
                using (cnx = new SqlConnection(ConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cnx;
                        cmd.CommandTimeout = TimeOut;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = p_psName;

                        GetSQLParameters(cmd);

                        if (cnx.State != ConnectionState.Open)
                            cnx.Open();

                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            if (rdr.Read())
                                p_fillMethodByRef(rdr, ref p_entity);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ErrorEvent != null) ErrorEvent(new DalErrorEnt(ex) { CommandText = p_psName, ConnectionString = this.ConnectionString, ConnectionStringName = this.ConnectionStringName, Parameters = this.Parameters});
                if (p_shouldThrow)
                    throw ex;
            }
            finally
            {
                if (cnx != null && cnx.State != ConnectionState.Closed)
                {
                    cnx.Close();
                    cnx.Dispose();
                }
            }
        }

        public List<T> SelectElements<T>(string p_psName, FillEntity<T> p_fillMethod)
        {
            return SelectElements(p_psName, p_fillMethod, false);
        }
        /// <summary>
        /// Builds one element per row in reader order. When a row fails partway through and
        /// shouldThrow is false, the rows mapped before it are still returned.
        /// </summary>
        public List<T> SelectElements<T>(string p_psName, FillEntity<T> p_fillMethod, bool shouldThrow)
        {
            List<T> result = new List<T>();

            SqlConnection cnx = null;
            try
            {
                using (cnx = new SqlConnection(ConnectionString))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cnx;
                        cmd.CommandTimeout = TimeOut;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = p_psName;

                        GetSQLParameters(cmd);

                        // Opened without a state check because the connection was just created and
                        // is therefore closed.
                        cnx.Open();

                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                // p_fillMethod must only read the current row; calling Read inside
                                // it would make this loop skip rows.
                                result.Add(p_fillMethod(rdr));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ErrorEvent != null) ErrorEvent(new DalErrorEnt(ex) { CommandText = p_psName, ConnectionString = this.ConnectionString, ConnectionStringName = this.ConnectionStringName, Parameters = this.Parameters});
                if (shouldThrow)
                    throw ex;
            }
            finally
            {
                if (cnx != null && cnx.State != ConnectionState.Closed)
                {
                    cnx.Close();
                    cnx.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Holds nothing to release, because every command method opens and disposes its own
        /// connection.
        /// </summary>
        public void Dispose()
        {

        }

        #endregion

        /// <summary>
        /// Receives the reader already positioned on a row plus the entity to fill in place; the
        /// by-ref SelectElement ignores its return value.
        /// </summary>
        public delegate T FillEntityByRef<T>(SqlDataReader p_reader, ref T p_entity);
        /// <summary>
        /// Called once per row with the reader positioned on that row, and it must not advance the
        /// reader itself.
        /// </summary>
        public delegate T FillEntity<T>(SqlDataReader p_reader);
    }
}
