/*
 * Remoting exception that carries a message, an optional table name and an integer key across
 * serialization. GetObjectData writes the three fields and the streaming constructor reads them
 * back under the same names, so the two must change together. An Int32.MinValue key and an empty
 * table mean that none was given; ServerBase uses the table form for concurrency failures.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Remoting;

namespace BELLERO.Common
{
    [Serializable]
    public class ServerException : System.Runtime.Remoting.RemotingException, ISerializable
    {
        #region variable declaration
        private int m_Key = System.Int32.MinValue;
        private string m_Table = String.Empty;
        private string m_Message = String.Empty;
        #endregion

        public ServerException()
        {
        }
        public ServerException(string msg): base(msg)
        {
            m_Message = msg;
            m_Table = String.Empty;
            m_Key = System.Int32.MinValue;
        }
        public ServerException(string msg, Exception e): base(msg, e)
        {
            m_Message = msg;
            m_Table = String.Empty;
            m_Key = System.Int32.MinValue;
        }
        public ServerException(string msg, string table, int key): base(msg)
        {
            m_Message = msg;
            m_Table = table;
            m_Key = key;
        }

        public ServerException(SerializationInfo info, StreamingContext context)
        {
            m_Message = (string)info.GetValue("m_Message", typeof(string));
            m_Table = (string)info.GetValue("m_Table", typeof(string));
            m_Key = (int)info.GetValue("m_Key", typeof(int));
        }
        
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_Key", m_Key);
            info.AddValue("m_Table", m_Table);
            info.AddValue("m_Message", m_Message);
        }

        public int Key { get { return m_Key; } }
        public string Table { get { return m_Table; } }
        /// <summary>
        /// Returns the stored field rather than the base message, so after deserialization the text
        /// comes from m_Message.
        /// </summary>
        public override string Message { get { return m_Message; } }
    }
}
