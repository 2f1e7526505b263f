/*
 * Exception that carries the context of a failed data-access command: connection string, its name,
 * command text, parameter values and the underlying error. ToString lays these out as labelled
 * lines and uses getParameters to flatten the dictionary, putting "-" where a value is missing.
 */
using System;
using System.Collections.Generic;

namespace EL_eVersion
{
    public class DalErrorEnt : Exception
    {

        private Exception m_InnerException;
        private string m_ConnectionString;
        private string m_ConnectionStringName;
        private Dictionary<string, object> m_Parameters;
        private string m_CommandText;

        /// <summary>
        /// Leaves every field null, so ToString shows "-" for the name, parameters and inner
        /// exception.
        /// </summary>
        public DalErrorEnt()
        {
        }

        /// <param name="p_innerException">The original error, also the base exception's InnerException</param>
        public DalErrorEnt(Exception p_innerException) : base(null, p_innerException)
        {
            // Passing a null message makes the base supply its default message; the same error is
            // also kept here for the property below.
            m_InnerException = p_innerException;
        }

        /// <summary>
        /// Hides Exception.InnerException. Code holding this object as Exception reads the base
        /// value from the constructor, while this setter changes only the field here.
        /// </summary>
        public Exception InnerException
        {
            get { return m_InnerException; }
            set { m_InnerException = value; }
        }

        public string ConnectionString
        {
            get { return m_ConnectionString; }
            set { m_ConnectionString = value; }
        }

        public string ConnectionStringName
        {
            get { return m_ConnectionStringName; }
            set { m_ConnectionStringName = value; }
        }

        public Dictionary<string, object> Parameters
        {
            get { return m_Parameters; }
            set { m_Parameters = value; }
        }

        public string CommandText
        {
            get { return m_CommandText; }
            set { m_CommandText = value; }
        }

        /// <summary>
        /// Replaces Exception.ToString, so no stack trace appears. A null ConnectionString or
        /// CommandText formats as empty text, not "-".
        /// </summary>
        public override string ToString()
        {
            return String.Format("SQL Exception\nConnection string name : {0}\nConnection string : {1}\nCommand text : {2}\nParameters : {3}\nInner Exception : {4}",
                                                            String.IsNullOrEmpty(this.ConnectionStringName) ? "-" : ConnectionStringName,
                                                            this.ConnectionString,
                                                            this.CommandText,
                                                            getParameters(),
                                                            (this.InnerException == null || String.IsNullOrEmpty(this.InnerException.ToString())) ? "-" : this.InnerException.ToString()
                                                            );
        }

        private string getParameters()
        {
            // Each pair adds a line "key : value", so {@id: 5, @name: null} gives two lines with
            // nothing after the second colon. A null or empty dictionary gives "-".
            string returnValue = String.Empty;
            if (this.Parameters != null)
            {
                foreach (KeyValuePair<string, object> kvp in this.Parameters)
                {
                    returnValue += string.Format("{0} : {1}\n", kvp.Key, kvp.Value);
                }
            }
            return String.IsNullOrEmpty(returnValue) ? "-" : returnValue;
        }

    }
}
