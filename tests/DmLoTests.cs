/*
 * Checks DmLo, which reads lots from dmlo into a DataSet table named "DmLo" with related names
 * joined in, and writes that table's pending changes back with SaveData. Each test first calls
 * Helpers.Start to open the shared connection. ReadData and SaveData do not throw on failure.
 * Instead they set Exception and AffectedRecords, so every test reads the outcome from those two
 * properties. Where, Order and First shape the query before it runs.
 */
using System;
using System.Data;
using Xunit;

using FA.Business;

namespace Tests
{
    public class DmLoTests
    {
        [Fact]
        public void ReadDataReturnsEveryLotWithTheRelatedNames()
        {
            Helpers.Start();
            DmLo lo = new DmLo();
            DataTable lots = lo.ReadData().Tables["DmLo"];

            Assert.Null(lo.Exception);
            // The joined table has as many rows as dmlo itself, so joining the names neither drops
            // nor repeats a lot.
            Assert.Equal(Convert.ToInt32(Helpers.Scalar("select count(*) from dmlo")), lots.Rows.Count);
            Assert.Equal(lots.Rows.Count, lo.AffectedRecords);
            // The key is the pair ma_vt, ma_lo in that order, and Rows.Find below depends on it.
            Assert.Equal(new[] { lots.Columns["ma_vt"], lots.Columns["ma_lo"] }, lots.PrimaryKey);
            DataRow steel = lots.Rows.Find(new object[] { "VT01", "L001" });
            Assert.Equal("Công ty An Phát", steel["ten_kh"]);
            Assert.Equal("Kế hoạch tháng 1", steel["ten_khsx"]);
            Assert.Equal("Thép tấm", steel["ten_vt"]);
            Assert.Equal("Steel plate", steel["ten_vt2"]);
            // A lot with no customer name still comes back, with DBNull in ten_kh, rather than
            // being left out of the join.
            Assert.Equal(DBNull.Value, lots.Rows.Find(new object[] { "VT02", "L001" })["ten_kh"]);
        }

        [Fact]
        public void WhereOrderAndFirstNarrowSortAndCutTheRead()
        {
            Helpers.Start();
            // Of VT01's lots, L002 sorts first in descending order, and First = 1 keeps only that
            // row.
            DmLo lo = new DmLo { Where = "ma_vt = 'VT01'", Order = "ma_lo desc", First = 1 };
            DataTable lots = lo.ReadData().Tables["DmLo"];

            Assert.Equal(1, lots.Rows.Count);
            Assert.Equal("L002", lots.Rows[0]["ma_lo"]);
        }

        [Fact]
        public void AFailedReadIsRecorded()
        {
            Helpers.Start();
            DmLo lo = new DmLo { Where = "no_such_column = 1" };
            // The bad column makes the query fail, yet ReadData returns normally, so the test goes
            // on to check what it recorded.
            lo.ReadData();

            Assert.NotNull(lo.Exception);
            Assert.Equal(0, lo.AffectedRecords);
        }

        [Fact]
        public void SaveDataWritesAddedChangedAndDeletedLots()
        {
            Helpers.Start();
            // The test inserts its own lots, so the change and the delete below act on rows no
            // other test relies on.
            Helpers.Scalar("insert into dmlo (ma_vt, ma_lo) values ('VT10', 'S002'), ('VT10', 'S003')");
            DmLo lo = new DmLo();
            DataSet dataSet = lo.ReadData();
            DataTable lots = dataSet.Tables["DmLo"];
            lots.Rows.Add("VT10", "S001");
            lots.Rows.Find(new object[] { "VT10", "S002" })["ten_lo"] = "Đổi tên";
            lots.Rows.Find(new object[] { "VT10", "S003" }).Delete();
            // A changed joined name on a row being saved must not make the save fail.
            lots.Rows.Find(new object[] { "VT10", "S002" })["ten_kh"] = "not a column of dmlo";

            lo.SaveData(dataSet);

            Assert.Null(lo.Exception);
            // Three rows are counted: S001 added, S002 changed and S003 deleted. S002's two edits
            // count once.
            Assert.Equal(3, lo.AffectedRecords);
            // After a full save the changes are accepted, so nothing is left pending.
            Assert.False(dataSet.HasChanges());
            Assert.Equal(1L, Helpers.Scalar("select count(*) from dmlo where ma_vt = 'VT10' and ma_lo = 'S001'"));
            Assert.Equal("Đổi tên", Helpers.Scalar("select ten_lo from dmlo where ma_vt = 'VT10' and ma_lo = 'S002'"));
            Assert.Equal(0L, Helpers.Scalar("select count(*) from dmlo where ma_vt = 'VT10' and ma_lo = 'S003'"));
        }

        [Fact]
        public void ASaveTheDatabaseRefusesIsRecordedAndLeftPending()
        {
            Helpers.Start();
            DmLo lo = new DmLo();
            DataSet dataSet = lo.ReadData();
            dataSet.Tables["DmLo"].Rows.Add("VT10", "R002");
            dataSet.Tables["DmLo"].Rows.Add("VT10", "R001");
            // R001 now exists in dmlo behind the DataSet's back, so inserting it again breaks the
            // key.
            Helpers.Scalar("insert into dmlo (ma_vt, ma_lo) values ('VT10', 'R001')");

            lo.SaveData(dataSet);

            Assert.NotNull(lo.Exception);
            Assert.Equal(0, lo.AffectedRecords);
            Assert.True(dataSet.HasChanges());
            // R002 was added before R001, yet it is not kept either: a refused save writes none of
            // its rows.
            Assert.Equal(0L, Helpers.Scalar("select count(*) from dmlo where ma_vt = 'VT10' and ma_lo = 'R002'"));
        }
    }
}
