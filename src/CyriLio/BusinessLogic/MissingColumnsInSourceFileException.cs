using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace CyriLio.BusinessLogic
{
    /// <summary>
    /// The serialization constructor and GetObjectData must use the same key and format: the list
    /// as one comma-joined string.
    /// </summary>
    [Serializable]
    public class MissingColumnsInSourceFileException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the MissingColumnsInSourceFileException class.
        /// </summary>
        public MissingColumnsInSourceFileException() { }

        /// <summary>
        /// Initializes a new instance of the MissingColumnsInSourceFileException class with a specified error message.
        /// </summary>
        public MissingColumnsInSourceFileException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the MissingColumnsInSourceFileException class with a specified error message
        /// and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        public MissingColumnsInSourceFileException(string message, System.Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the MissingColumnsInSourceFileException class with serialized data.
        /// </summary>
        protected MissingColumnsInSourceFileException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The round trip is ["A","B"] to "A,B" and back. A column name containing a comma
            // comes back as two entries.
            var missingColumns = info.GetString("MissingColumns");
            this.MissingColumns = missingColumns == null ? null : new List<string>(missingColumns.Split(new char[] { ',' }));
        }

        /// <summary>
        /// Sets the SerializationInfo with information about the exception.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MissingColumns", this.MissingColumns == null ? null : string.Join(",", this.MissingColumns));
        }

        #region Constructor with additional arguments

        /// <summary>
        /// Initializes a new instance of the MissingColumnsInSourceFileException class with a specified missing column collection.
        /// </summary>
        public MissingColumnsInSourceFileException(IList<string> missingColumns)
        {
            // Rejected here so Message and GetObjectData can use the list.
            if (missingColumns == null) { throw new ArgumentNullException("missingColumns"); }

            this.MissingColumns = missingColumns;
        }
        #endregion

        #region Propeties
        public IList<string> MissingColumns { get; private set; }

        public override string Message
        {
            get
            {
                // Built from MissingColumns; without them, the message passed to the base
                // constructors is used. ["Work"] gives "column: Work", and ["Name","Work"] gives
                // "columns: Name, Work".
                return this.MissingColumns == null ? base.Message : string.Format(CultureInfo.InvariantCulture, "The FB file doesn't contain following column{0}: " +
                    "{1}", this.MissingColumns.Count > 1 ? "s" : string.Empty, string.Join(", ", this.MissingColumns));
            }
        }
        #endregion
    }
}
