/*
 * Lists a catalogue's rows in a grid and edits one row at a time in one shared detail form.
 * boObject and FormDetail must be set before Load, and drv is the row under edit, which LookUpLib
 * also writes to. ShowDetail copies drv's columns into controls matched by name and shows
 * FormDetail modally. SaveFormDetail('Y') writes the controls back, saves through boObject and
 * closes the form. When the form closes, ShowDetail calls SaveFormDetail('N') to drop anything
 * left unsaved.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using FA.Business;
using FA.Form.Control;
using FA.Global;

namespace FA.Form
{
    /// <summary>
    /// The list window of a catalogue: a grid of boObject's rows and a menu to add, copy, edit, delete,
    /// view, read again and move through them, with FormDetail as the detail form. A control of
    /// FormDetail named xxxAbc holds column abc of the row.
    /// </summary>
    public class frmList : FAForm
    {
        /// <summary>
        /// Failures come back in Exception, which is checked after each call. Only a new row makes
        /// the IList cast, and if the object has no IList the cast fails inside the try and shows
        /// as an error.
        /// </summary>
        public static BusinessTier boObject;
        /// <summary>
        /// One instance serves every row: a modal form closed through DialogResult is hidden, not
        /// disposed, so it is refilled and shown again each time.
        /// </summary>
        public static FAForm FormDetail;
        public static DataRowView drv;          // the row that FormDetail shows

        // One flag per menu item, in order.
        public BitArray MenuItemsEnable = new BitArray(11, true);

        private DataGridView grdList = new DataGridView();
        private MenuStrip mnuList = new MenuStrip();

        public frmList()
        {
            grdList.Dock = DockStyle.Fill;
            grdList.ReadOnly = true;
            grdList.AllowUserToAddRows = false;
            grdList.AllowUserToDeleteRows = false;
            grdList.MultiSelect = false;
            grdList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // The eleven captions pair by index with the handlers and with the eleven bits of
            // MenuItemsEnable, so all three must keep the same order and length.
            string[] texts = { "Mới", "Sao chép", "Sửa", "Xóa", "Xem", "Làm tươi", "Đầu", "Trước", "Sau", "Cuối", "Thoát" };
            // In an empty list, Copy passes null and so adds a blank row, while Edit and View do
            // nothing. Previous and Next stop at the ends because CurrencyManager clamps Position.
            EventHandler[] handlers = {
                delegate { ShowDetail(AddRow(null), true, false); },
                delegate { ShowDetail(AddRow(Current), true, false); },
                delegate { ShowDetail(Current, false, false); },
                delegate { DeleteRow(); },
                delegate { ShowDetail(Current, false, true); },
                delegate { ReadList(); },
                delegate { Manager.Position = 0; },
                delegate { Manager.Position--; },
                delegate { Manager.Position++; },
                delegate { Manager.Position = Manager.Count - 1; },
                delegate { Close(); } };
            for (int i = 0; i < texts.Length; i++)
                mnuList.Items.Add(texts[i], null, handlers[i]);
            Controls.Add(grdList);
            Controls.Add(mnuList);
            MainMenuStrip = mnuList;
            Size = new Size(800, 500);
            Text = Public.SysID;
        }

        protected override void OnLoad(EventArgs e)
        {
            for (int i = 0; i < mnuList.Items.Count; i++)
                mnuList.Items[i].Enabled = MenuItemsEnable[i];
            ReadList();
            base.OnLoad(e);
        }

        private CurrencyManager Manager
        {
            // Setting Position moves the grid's current row. This throws while DataSource is still
            // null, for example after a first read that failed.
            get { return (CurrencyManager)BindingContext[grdList.DataSource]; }
        }

        // The row under the cursor, or null in an empty list.
        private DataRowView Current
        {
            get { return Manager.Count == 0 ? null : (DataRowView)Manager.Current; }
        }

        private void ReadList()
        {
            DataSet dataSet = boObject.ReadData();
            if (boObject.Exception != null)
            {
                Public.PrintError(boObject.Exception);
                return;
            }
            grdList.DataSource = dataSet.Tables[0].DefaultView;
        }

        // A new row, holding the values of source when there is one.
        private DataRowView AddRow(DataRowView source)
        {
            // The new row waits in edit, outside the table, until EndEdit, and CancelEdit drops
            // it. A copy takes the key too, so saving a copy of A01 unchanged gives the
            // duplicate-code message.
            DataRowView row = ((DataView)grdList.DataSource).AddNew();
            if (source != null)
                row.Row.ItemArray = source.Row.ItemArray;
            return row;
        }

        private void DeleteRow()
        {
            DataRowView row = Current;
            if (row == null || MessageBox.Show("Xóa lô này?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The row is kept so that RejectChanges can undo the deletion if the save fails.
            DataRow dataRow = row.Row;
            row.Delete();
            boObject.SaveData(dataRow.Table.DataSet);
            if (boObject.Exception != null)
            {
                dataRow.RejectChanges();
                Public.PrintError(boObject.Exception);
            }
        }

        // Puts row into FormDetail's controls and shows it; an existing row's #DIE# controls, and in
        // view every input, are disabled. What is not saved when it closes is dropped.
        private void ShowDetail(DataRowView row, bool isNew, bool viewOnly)
        {
            if (row == null)
                return;
            FAForm form = FormDetail;
            drv = row;
            foreach (System.Windows.Forms.Control control in AllControls(form))
            {
                // ColumnOf reads drv, which is why drv is set first. For example, txtMa_kh takes
                // column Ma_kh when drv has that column.
                string column = ColumnOf(control);
                if (column != null)
                    SetValue(control, drv[column]);
                if (Tagged(control, "#DIE#"))
                    control.Enabled = isNew;
                if (viewOnly && (control is TextBoxBase || control is ComboBox || control is CheckBox))
                    control.Enabled = false;
            }
            // A row from AddNew is already in edit. An existing row enters edit here so that
            // SaveFormDetail('N') can restore it with CancelEdit.
            if (!isNew)
                drv.BeginEdit();
            form.ShowDialog(this);
            // This runs on every close, saved or not. After a successful save, EndEdit has already
            // ended the edit, so CancelEdit finds nothing to undo.
            SaveFormDetail('N');
            // The loop puts the cursor back on the edited row. A new row that was dropped matches
            // nothing, so the position stays where Refresh left it.
            Manager.Refresh();
            for (int i = 0; i < Manager.Count; i++)
                if (((DataRowView)Manager.List[i]).Row == row.Row)
                    Manager.Position = i;
        }

        /// <summary>
        /// 'Y': checks FormDetail, writes its values into drv and saves; FormDetail, shown modally,
        /// closes once the row is saved. 'N': drops what drv holds that is not saved (a new row goes away).
        /// </summary>
        public static void SaveFormDetail(char confirm)
        {
            if (confirm != 'Y')
            {
                drv.CancelEdit();
                // CancelEdit detaches a new row, so only a row still in the table is rejected.
                // This undoes values that EndEdit put in but SaveData then failed to save.
                if (drv.Row.RowState != DataRowState.Detached)
                    drv.Row.RejectChanges();
                return;
            }
            // Every required control is checked before anything is written to drv. A box of blanks
            // counts as empty, and so does a combo with nothing chosen, while a checkbox never
            // does.
            foreach (System.Windows.Forms.Control control in AllControls(FormDetail))
                if (Tagged(control, "#NB#") && Public.Get_String(GetValue(control)) == "")
                {
                    MessageBox.Show("Chưa nhập dữ liệu bắt buộc.", Public.SysID, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    control.Focus();
                    return;
                }
            try
            {
                // A value the column cannot take, or a date that FADateTime cannot parse, throws
                // into the general catch. drv is then left in edit with the values written so far.
                foreach (System.Windows.Forms.Control control in AllControls(FormDetail))
                {
                    string column = ColumnOf(control);
                    if (column != null)
                        drv[column] = GetValue(control);
                }
                // The business object is asked only about new rows. Its answer reuses
                // ConstraintException so that it shows the same message EndEdit gives when a
                // unique constraint of the table is broken.
                if (drv.IsNew && ((FA.Business.IList)boObject).isExits(drv))
                    throw new ConstraintException();
                drv.EndEdit();
            }
            catch (ConstraintException)
            {
                MessageBox.Show("Mã này đã có.", Public.SysID, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            catch (Exception ex)
            {
                Public.PrintError(ex);
                return;
            }
            // If the save fails, the row keeps its values in the table and the dialog stays open.
            // Closing it then runs the 'N' path, which rejects those values.
            boObject.SaveData(drv.Row.Table.DataSet);
            if (boObject.Exception != null)
            {
                Public.PrintError(boObject.Exception);
                return;
            }
            FormDetail.DialogResult = DialogResult.OK;
        }

        private static bool Tagged(System.Windows.Forms.Control control, string flag)
        {
            return control.Tag is string && ((string)control.Tag).Contains(flag);
        }

        // The column of drv that the control holds, or null.
        private static string ColumnOf(System.Windows.Forms.Control control)
        {
            // The first three characters of the name are skipped, so txtTen_kh and lblTen_kh both
            // map to Ten_kh, and a label named that way is written back to the row too.
            string column = control.Name.Length > 3 ? control.Name.Substring(3) : "";
            return drv.Row.Table.Columns.Contains(column) ? column : null;
        }

        private static void SetValue(System.Windows.Forms.Control control, object value)
        {
            if (control is FATextBox)
                ((FATextBox)control).Value = value;
            else if (control is FALabel)
                ((FALabel)control).Value = Public.Get_String(value);
            else if (control is FADateTime)
                ((FADateTime)control).Value = value;
            else if (control is FACombo)
                ((FACombo)control).Value = value;
            else if (control is CheckBox)
                ((CheckBox)control).Checked = value is bool && (bool)value;
        }

        private static object GetValue(System.Windows.Forms.Control control)
        {
            if (control is FATextBox)
                return ((FATextBox)control).Value;
            if (control is FALabel)
                return ((FALabel)control).Value;
            if (control is FADateTime)
                return ((FADateTime)control).Value;
            if (control is FACombo)
                return ((FACombo)control).Value;
            if (control is CheckBox)
                return ((CheckBox)control).Checked;
            return null;
        }
    }
}
