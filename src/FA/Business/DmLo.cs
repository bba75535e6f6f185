/*
 * Reads and saves the "DmLo" table through a Table data tier, with errors caught and stored in
 * Exception rather than thrown, so callers must check Exception after each call. ReadData applies
 * the inherited Where, Order and First settings, joins name columns from other tables and returns
 * a one-table DataSet. SaveData writes back only that table's pending changes.
 */
using System;
using System.Data;
using System.Data.OleDb;

using FA.Data;
using FA.Global;

namespace FA.Business
{
    public class DmLo : BusinessTier, IList
    {
        public DmLo()
        {
        }

        public override DataSet ReadData()
        {
            DataSet	dataSet	=	new	DataSet("DmLo");
            DataTable	dataTable;
            DataTier	dataTier;

            try
            {
                Exception	=	null;

                //	Thiết	lập	DataTier
                dataTier	=	new	Table("DmLo");
                dataTier.Where	=	Where;

                dataTier.Order	=	Order;

                dataTier.First	=	First;

                // Each relation adds display columns from another table, matched on a shared key;
                // here ten_kh comes from dmkh1 by ma_kh.
                dataTier.SetDataRelation("ten_kh", "ten_kh", "dmkh1", "ma_kh","dmkh", "ma_kh", "dmlo", null, null, false);
                dataTier.SetDataRelation("ten_khsx", "ten_khsx", "dmpokhsx", "po_khsx","dmpokhsx", "po_khsx", "dmlo", null, null, false);
                dataTier.SetDataRelation("ten_vt, ten_vt2", "ten_vt, ten_vt2", "dmvt", "ma_vt","dmvt", "ma_vt", "dmlo", null, null, false);
                dataTable = dataTier.ReadData();
                // A lot is identified by the pair of item and lot code. If loaded rows repeat a
                // pair, setting the key throws and the catch returns the DataSet without the
                // table.
                dataTable.PrimaryKey= new	DataColumn[2] {dataTable.Columns["ma_vt"], dataTable.Columns["ma_lo"]} ;
                dataSet.Tables.Add(dataTable);
                // Marks loaded rows Unchanged, so SaveData later sends only the caller's edits.
                dataSet.AcceptChanges();

                AffectedRecords	 = dataTier.AffectedRecords;

                return dataSet;
            }
            catch (Exception ex)
            {
                Exception =	ex;
                AffectedRecords = 0;
                return dataSet;
            }
            finally
            {
                dataTier = null;		// Giải phóng bộ nhớ
                dataTable = null;
            }
        }

        public override void SaveData(DataSet dsDataSet)
        {
            DataTable dtLo;
            DataTier	dataTier;

            try
            {
                Exception	=	null;

                if (dsDataSet != null)
                {
                    if (dsDataSet.HasChanges())
                    {
                        // Yields null when this table has no changes even though another table in
                        // the set does.
                        dtLo = dsDataSet.Tables["DmLo"].GetChanges();

                        if (dtLo != null)
                        {
                            //	Thiết	lập	DataTier

                            dataTier = new Table("DmLo");
                            dataTier.SaveData(dtLo);

                            // The data tier reports failure through its Exception property, so it
                            // is rethrown here to reach the catch.
                            if (dataTier.Exception != null)
                            {
                                AffectedRecords = 0;
                                throw dataTier.Exception;
                            }

                            AffectedRecords = dataTier.AffectedRecords;

                            // Changes are accepted only after a successful save, so rows from a
                            // failed save stay pending.
                            dsDataSet.Tables["DmLo"].AcceptChanges();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Exception =	ex;
            }
            finally
            {
                dtLo = null;		// Giải phóng bộ nhớ
                dataTier = null;
            }
        }
        public bool isExits(DataRowView drv)
        {
            return false;
        }
    }
}
