/*
 * Base application exception that tags a failure with a category and a numeric code, both held as
 * public ints.
 */
using System;

namespace BELLERO.Common
{
    [Serializable]
    public class TalsarelException : ApplicationException
    {
        public enum Category
        {
            LicenseKey,
            InputCheck,
            SQLServer
        };

        public int category;
        public int code;

        #region Constructor
        /// <summary>
        /// Leaves category and code at zero, which reads as LicenseKey with code zero.
        /// </summary>
        public TalsarelException(string msg): base(msg) {}

        public TalsarelException(TalsarelException.Category category, int code)
        {
            this.category = (int)category;
            this.code = code;
        }
        public TalsarelException(TalsarelException.Category category, int code, string msg): base(msg)
        {
            this.category = (int)category;
            this.code = code;
        }
        #endregion
    }
}
