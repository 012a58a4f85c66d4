/*
 * Exception for SQL Server failures that always files itself under the SQLServer category and
 * keeps a typed error code in the base integer field. Static Throw helpers build and raise it, and
 * one of them also attaches a Windows Forms control.
 */
using System;
using System.Windows.Forms;

namespace BELLERO.Common
{
    [Serializable]
    public class SQLServerException : TalsarelException
    {
        public enum ErrorCode
        {
            SUCCESS = 0,
            UNKNOWN = 1,
            LOCK_TIMEOUT = 2
        }
        public Control Target;

        /// <summary>
        /// Casts the inherited integer code both ways, so an int set directly on the base field
        /// reads back as an unnamed enum value.
        /// </summary>
        public ErrorCode code
        {
            get
            {
                return (ErrorCode)(base.code);
            }
            set
            {
                base.code = (int)value;
            }
        }

        #region Constructor
        public SQLServerException(ErrorCode code): base(Category.SQLServer, (int)code)
        {
        }
        public SQLServerException(ErrorCode code, string msg): base(Category.SQLServer, (int)code, msg)
        {
        }
        public static void Throw(ErrorCode code, string msg)
        {
            throw new SQLServerException(code, msg);
        }
        public static void Throw(ErrorCode code)
        {
            throw new SQLServerException(code);
        }
        /// <summary>
        /// Target is set only here; the other constructors and helpers leave it null.
        /// </summary>
        public static void Throw(Control Target, ErrorCode code)
        {
            SQLServerException e = new SQLServerException(code);
            e.Target = Target;
            throw e;
        }
        #endregion
    }
}
