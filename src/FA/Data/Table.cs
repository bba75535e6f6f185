using System;
using System.Data;
using Npgsql;

using FA.Global;

namespace FA.Data
{
    /// <summary>
    /// One table of the database, read with its related columns and saved on its own.
    /// </summary>
    public class Table : DataTier
    {
        private string tableName;

        public Table(string tableName)
        {
            this.tableName = tableName;
        }

        // A DataTable named as the table, with its own columns and the related ones. The read is
        // wrapped so that Where and Order see every column under its plain name.
        public override DataTable ReadData()
        {
            string sql = "select * from (select " + tableName + ".*" + relationColumns + " from " + tableName
                + relationJoins + ") " + tableName;
            if (!String.IsNullOrEmpty(Where))
                sql += " where " + Where;
            if (!String.IsNullOrEmpty(Order))
                sql += " order by " + Order;
            DataTable dataTable = new DataTable(tableName);
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sql, Public.Connection))
            {
                if (First > 0)
                {
                    adapter.SelectCommand.CommandText += " limit @first";
                    adapter.SelectCommand.Parameters.AddWithValue("first", First);
                }
                AffectedRecords = adapter.Fill(dataTable);
            }
            return dataTable;
        }

        // Writes the added, modified and deleted rows to the table itself, all or none; the related
        // columns are not written.
        public override void SaveData(DataTable changes)
        {
            try
            {
                Exception = null;
                using (NpgsqlTransaction transaction = Public.Connection.BeginTransaction())
                using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter("select * from " + tableName, Public.Connection))
                using (NpgsqlCommandBuilder builder = new NpgsqlCommandBuilder(adapter))
                {
                    AffectedRecords = adapter.Update(changes);
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                Exception = ex;
                AffectedRecords = 0;
            }
        }
    }
}
