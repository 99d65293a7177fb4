/*
 * Records, for each CSV header named by an ExternalColumn attribute, the column position where
 * that header was found, and reports which headers were never located. A static reflection pass
 * builds an upper-cased header-name-to-property table once. The constructor uses that table to set
 * every mapped property to int.MinValue. Any property still negative afterwards is returned by
 * GetMissingColumns.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace CyriLio.BusinessLogic
{
    public class CsvColumnIndexes
    {
        /// <summary>
        /// Static cache shared by all instances; filled on first access to
        /// PropertiesWithExternalName and reused afterwards.
        /// </summary>
        private static Dictionary<string, PropertyInfo> _propertiesWithExternalName;

        [ExternalColumn("Case")]                         // Case id
        public int TaskNumber     { get; set; }

        [ExternalColumn("Title")]
        public int Name           { get; set; }

        [ExternalColumn("Estimate (current) - Hours")]   // 見積完了時間[hour]
        public int Work           { get; set; }

        [ExternalColumn("Elapsed Time - Hours")]         // 実績時間[hour]
        public int ElapsedTime    { get; set; }

        [ExternalColumn("Assigned To")]
        public int Resource       { get; set; }

        [ExternalColumn("Priority")]
        public int Priority       { get; set; }  

        [ExternalColumn("Milestone")]
        public int Milestone      { get; set; }  

        [ExternalColumn("Status")]
        public int Status         { get; set; } 
        
        public static Dictionary<string, PropertyInfo> PropertiesWithExternalName
        {
            get
            {
                if (_propertiesWithExternalName == null)
                {
                    _propertiesWithExternalName = GetPropertiesWithExternalName();
                }
                return _propertiesWithExternalName;
            }
        }

        public CsvColumnIndexes()
        {
            foreach (PropertyInfo p in PropertiesWithExternalName.Values)
            {
                // int.MinValue marks a column as not yet found; GetMissingColumns treats any
                // negative value as missing.
                p.SetValue(this, int.MinValue, null);
            }
        }

        private static Dictionary<string, PropertyInfo> GetPropertiesWithExternalName()
        {
            Dictionary<string, PropertyInfo> dict = new Dictionary<string, PropertyInfo>();

            PropertyInfo[] pis = typeof(CsvColumnIndexes).GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                object[] attrs = pi.GetCustomAttributes(typeof(ExternalColumnAttribute), false);
                if (attrs != null && attrs.Length > 0)
                {
                    ExternalColumnAttribute ex = attrs[0] as ExternalColumnAttribute;
                    // A property whose attribute has a null or empty name is left out of the
                    // table, so it is never reset or reported.
                    if (ex != null && !string.IsNullOrEmpty(ex.ColumnName))
                    {
                        // Upper-casing makes the keys case-insensitive, so "Title" is stored as
                        // "TITLE". Two names differing only in case would make Add throw.
                        dict.Add(ex.ColumnName.ToUpperInvariant(), pi);
                    }
                }
            }
            return dict;
        }

        /// <summary>
        /// 列番号が負のままの列名（大文字）を返す
        /// </summary>
        public IList<string> GetMissingColumns()
        {
            List<string> result = new List<string>();
            foreach (KeyValuePair<string, PropertyInfo> kvp in PropertiesWithExternalName)
            {
                // The unboxing cast holds because every mapped property here is an int.
                int namedColumnIndex = (int)kvp.Value.GetValue(this, null);
                if (namedColumnIndex < 0)
                {
                    // The reported name is the upper-cased key, for example "ASSIGNED TO".
                    result.Add(kvp.Key);
                }
            }
            return result;
        }
    }
}
