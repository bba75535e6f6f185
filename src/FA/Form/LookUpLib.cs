using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;

using FA.Form.Control;
using FA.Global;

namespace FA.Form
{
    /// <summary>
    /// Looks a code up in table under filter (both given SQL): the row whose primary key equals the
    /// code is taken at once; else, when showList, a pick list offers the rows whose key starts with
    /// it (all of them for an empty code), Enter or a double-click taking one and Esc none.
    /// </summary>
    public class LookUpLib
    {
        public DataRowView drvReturn;           // the row taken, or null

        private FATextBox codeBox;
        private FALabel nameLabel;
        private bool updateRecord;
        private bool showList;
        private string filter;
        private string table;

        // Bound to a code box and its name label: on the box's Validated, when its value changed, the
        // code is looked up, the label shows the name, and with updateRecord frmList.drv takes both.
        public LookUpLib(FATextBox codeBox, FALabel nameLabel, bool updateRecord, bool showList, string filter, string table)
            : this(showList, filter, table)
        {
            this.codeBox = codeBox;
            this.nameLabel = nameLabel;
            this.updateRecord = updateRecord;
            codeBox.Validated += new EventHandler(codeBox_Validated);
        }

        // Looks value up once; the row is drvReturn. No controls are bound, so updateRecord has nothing
        // to write: the caller writes what it takes.
        public LookUpLib(string value, bool updateRecord, bool showList, string filter, string table)
            : this(showList, filter, table)
        {
            LookUp(value);
        }

        private LookUpLib(bool showList, string filter, string table)
        {
            this.showList = showList;
            this.filter = filter;
            this.table = table;
        }

        private void codeBox_Validated(object sender, EventArgs e)
        {
            string value = Public.Get_String(codeBox.Value);
            if (value == Public.Get_String(codeBox.OldValue))
                return;
            LookUp(value);
            if (drvReturn == null)
                return;
            string codeColumn = codeBox.Name.Substring(3);
            string nameColumn = nameLabel.Name.Substring(3);
            codeBox.Value = drvReturn[codeColumn];
            nameLabel.Value = Public.Get_String(drvReturn[nameColumn]);
            if (updateRecord)
            {
                frmList.drv[codeColumn] = codeBox.Value;
                frmList.drv[nameColumn] = nameLabel.Value;
            }
        }

        private void LookUp(string value)
        {
            drvReturn = null;
            DataTable rows = new DataTable(table);
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter("select * from " + table, Public.Connection))
            {
                adapter.FillSchema(rows, SchemaType.Source);
                string key = rows.PrimaryKey[0].ColumnName;
                adapter.SelectCommand.CommandText += " where (" + filter + ") and left(" + key + ", length(@value)) = @value";
                adapter.SelectCommand.Parameters.AddWithValue("value", value);
                adapter.Fill(rows);
                rows.DefaultView.Sort = key;
            }
            int found = rows.DefaultView.Find(value);
            if (found >= 0)
                drvReturn = rows.DefaultView[found];
            else if (showList)
                PickList(rows.DefaultView);
        }

        private void PickList(DataView rows)
        {
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            {
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.MultiSelect = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.DataSource = rows;
                grid.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
                {
                    if (e.RowIndex < 0)
                        return;
                    drvReturn = rows[e.RowIndex];
                    form.Close();
                };
                form.KeyPreview = true;
                form.KeyDown += delegate(object sender, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.Enter && grid.CurrentRow != null)
                        drvReturn = (DataRowView)grid.CurrentRow.DataBoundItem;
                    if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
                    {
                        e.Handled = true;
                        form.Close();
                    }
                };
                form.Controls.Add(grid);
                form.Text = table;
                form.Size = new Size(500, 300);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
        }
    }
}
