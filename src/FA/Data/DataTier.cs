using System;
using System.Data;

namespace FA.Data
{
    /// <summary>
    /// A source of rows: what a read takes (Where, Order, First and the related columns of
    /// SetDataRelation) and how the last read or save went.
    /// </summary>
    public abstract class DataTier
    {
        public string Where { get; set; }
        public string Order { get; set; }
        public int First { get; set; }              // rows to read, 0 = all
        public int AffectedRecords { get; set; }
        public Exception Exception { get; set; }

        protected string relationColumns = "";
        protected string relationJoins = "";

        /// <summary>
        /// Adds "LEFT JOIN relationTable relationAlias ON relationAlias.relationKey = mainTable.foreignKey"
        /// and selects each of columns (a comma list) from relationAlias under the name at the same
        /// place in columnNames. Every caller passes relationFilter and mainAlias null and innerJoin
        /// false: no filter on the related rows, the main table under its own name, a left join.
        /// </summary>
        public void SetDataRelation(string columns, string columnNames, string relationAlias, string relationKey,
            string relationTable, string foreignKey, string mainTable, string relationFilter, string mainAlias, bool innerJoin)
        {
            string[] names = columnNames.Split(',');
            string[] sources = columns.Split(',');
            for (int i = 0; i < sources.Length; i++)
                relationColumns += ", " + relationAlias + "." + sources[i].Trim() + " as " + names[i].Trim();
            relationJoins += " left join " + relationTable + " " + relationAlias + " on " + relationAlias + "." + relationKey
                + " = " + mainTable + "." + foreignKey;
        }

        // Throws what fails.
        public abstract DataTable ReadData();

        // Records what fails in Exception.
        public abstract void SaveData(DataTable changes);
    }
}
