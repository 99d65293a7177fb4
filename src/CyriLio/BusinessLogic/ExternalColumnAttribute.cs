using System;

namespace CyriLio.BusinessLogic
{
    /// <summary>
    ///CSV Column Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ExternalColumnAttribute : Attribute
    {
        /// <summary>
        /// Gets the name of the column.
        /// </summary>
        /// <value>The name of the column.</value>
        public string ColumnName { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExternalColumnAttribute"/> class.
        /// </summary>
        /// <param name="columnName">Name of the column.</param>
        public ExternalColumnAttribute(string columnName)
        {
            // The name of the CSV column that the marked property is read from.
            ColumnName = columnName;
        }
    }
}
