/*
 * Drives the lot list window and its Detail form as a user would. OpenList sets the list's
 * business object and detail form before showing it. OnDetail clicks a menu item and runs the
 * test's steps from the detail form's Shown event, while that form is open. Lot reads a saved
 * column back from dmlo to confirm what reached the database. The last test calls LookUpLib
 * directly, with no list open. It uses Helpers.CloseDialogs to dismiss any pick list.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using DirForm;
using FA.Business;
using FA.Form;
using FA.Form.Control;

namespace Tests
{
    public class ListTests
    {
        // The list window as Main joins it: DmLo behind it, Detail as its detail form, Xem disabled.
        private static frmList OpenList()
        {
            Helpers.Start();
            frmList list = new frmList();
            list.MenuItemsEnable = new BitArray(new bool[] { true, true, true, true, false, true, true, true, true, true, true });
            // boObject and FormDetail are set on the class rather than the instance, so they
            // outlast a test, and each test sets them again.
            frmList.boObject = new DmLo();
            frmList.FormDetail = new Detail();
            list.Show();
            return list;
        }

        // Clicks the menu item and runs fill on the detail form it shows.
        private static Detail OnDetail(frmList list, string menuText, Action<Detail> fill)
        {
            Detail detail = (Detail)frmList.FormDetail;
            // The handler is attached before the click, so the steps run once the form is open.
            detail.Shown += delegate { fill(detail); };
            Helpers.Click(list, menuText);
            return detail;
        }

        private static object Lot(string column, string ma_vt, string ma_lo)
        {
            // A column name cannot be a parameter, so it is joined into the text, while the key
            // values go as @p0 and @p1.
            return Helpers.Scalar("select " + column + " from dmlo where ma_vt = @p0 and ma_lo = @p1", ma_vt, ma_lo);
        }

        [Fact]
        public void NewSavesTheLotTypedIntoTheDetailForm()
        {
            using (frmList list = OpenList())
            {
                string itemName = null;
                Detail detail = OnDetail(list, "Mới", form =>
                {
                    FATextBox item = Helpers.Find<FATextBox>(form, "txtMa_Vt");
                    item.Focus();
                    item.Value = "VT10";
                    // Moving focus off txtMa_Vt makes the form fill in the item's name, which the
                    // next line reads.
                    Helpers.Find<FATextBox>(form, "txtMa_Lo").Focus();
                    itemName = Helpers.Find<FALabel>(form, "txtTen_Vt").Value;
                    Helpers.Find<FATextBox>(form, "txtMa_Lo").Value = "F001";
                    Helpers.Find<FATextBox>(form, "txtPo_khsx").Value = "PO01";
                    Helpers.Find<FATextBox>(form, "txtDau_tuan").Value = "T50";
                    Helpers.Find<FADateTime>(form, "txtNgay_nhap").Value = new DateTime(2026, 12, 13);
                    Helpers.Find<FACombo>(form, "cboStatus").Value = "0";
                    Helpers.Press(form, "btnOk");
                });

                Assert.Equal("Dây điện", itemName);
                Assert.False(detail.Visible);
                // After OK the detail form is hidden and FormDetail holds a different instance for
                // the next open.
                Assert.NotSame(detail, frmList.FormDetail);
                Assert.Equal("T50", Lot("dau_tuan", "VT10", "F001"));
                Assert.Equal(new DateTime(2026, 12, 13), Lot("ngay_nhap", "VT10", "F001"));
                Assert.Equal("0", Lot("status", "VT10", "F001"));
                DataGridView grid = list.Controls.OfType<DataGridView>().First();
                // After the save, the grid's current row is the new lot.
                Assert.Equal("F001", ((System.Data.DataRowView)grid.CurrentRow.DataBoundItem)["ma_lo"]);
            }
        }

        [Fact]
        public void EditSavesTheChangeWithTheKeyLocked()
        {
            using (frmList list = OpenList())
            {
                string ma_vt = null, ma_lo = null;
                bool keyEnabled = true;
                OnDetail(list, "Sửa", form =>
                {
                    FATextBox item = Helpers.Find<FATextBox>(form, "txtMa_Vt");
                    // The key is locked while editing, so its values read here still identify the
                    // row that gets updated.
                    keyEnabled = item.Enabled || Helpers.Find<FATextBox>(form, "txtMa_Lo").Enabled;
                    ma_vt = (string)item.Value;
                    ma_lo = (string)Helpers.Find<FATextBox>(form, "txtMa_Lo").Value;
                    Helpers.Find<FATextBox>(form, "txtTen_lo").Value = "Tên đã sửa";
                    Helpers.Press(form, "btnOk");
                });

                Assert.False(keyEnabled);
                Assert.Equal("Tên đã sửa", Lot("ten_lo", ma_vt, ma_lo));
            }
        }

        [Fact]
        public void AnEmptyRequiredFieldOrAnExistingLotIsRefusedAndNothingWritten()
        {
            using (frmList list = OpenList())
            {
                object lots = Helpers.Scalar("select count(*) from dmlo");
                bool openAfterEmpty = false, openAfterDuplicate = false;
                object refusals = null;
                OnDetail(list, "Mới", form =>
                {
                    // VT01 with L001 already exists, and txtDau_tuan starts empty, so OK fails
                    // first on the empty field and then on the duplicate.
                    Helpers.Find<FATextBox>(form, "txtMa_Vt").Value = "VT01";
                    Helpers.Find<FATextBox>(form, "txtMa_Lo").Value = "L001";
                    Helpers.Find<FATextBox>(form, "txtPo_khsx").Value = "PO01";
                    // Each refusal opens a message box, which the timer closes and counts in its
                    // Tag, so two refusals give 2.
                    using (Timer closer = Helpers.CloseDialogs())
                    {
                        Helpers.Press(form, "btnOk");
                        openAfterEmpty = form.Visible;
                        Helpers.Find<FATextBox>(form, "txtDau_tuan").Value = "T01";
                        Helpers.Press(form, "btnOk");
                        openAfterDuplicate = form.Visible;
                        refusals = closer.Tag;
                    }
                    // Cancel closes the form without writing, so the count of lots is unchanged.
                    Helpers.Press(form, "btnCancel");
                });

                Assert.True(openAfterEmpty);
                Assert.True(openAfterDuplicate);
                Assert.Equal(2, refusals);
                Assert.Equal(lots, Helpers.Scalar("select count(*) from dmlo"));
                // The grid shows no extra row for the refused lot.
                Assert.Equal(Convert.ToInt32(lots), list.Controls.OfType<DataGridView>().First().Rows.Count);
            }
        }

        [Fact]
        public void LookUpTakesAnExactCodeAndOffersThePickListOtherwise()
        {
            Helpers.Start();
            // An exact code that passes the filter returns its row directly, with no dialog.
            Assert.Equal("Công ty An Phát", new LookUpLib("KH01", false, true, "status='1'", "dmkh").drvReturn["ten_kh"]);
            using (Timer closer = Helpers.CloseDialogs())
            {
                // KH03 stands in dmkh with status '0': the filter leaves it out.
                Assert.Null(new LookUpLib("KH03", false, true, "status='1'", "dmkh").drvReturn);
                // Since no active customer matches, a pick list opened. The timer closed it, which
                // leaves drvReturn null.
                Assert.Equal(1, closer.Tag);
            }
        }
    }
}
