/*
 * Checks start-up. Security.isLogin lets in the current Windows user only while userinfo lists
 * that user. Main keeps the list open until it is closed. Detail takes its captions from the
 * messages loaded for SysID.
 */
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;
using Xunit;

using DirForm;
using FA.Form.Control;
using FA.Global;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void OnlyAUserListedInUserinfoIsLetIn()
        {
            Helpers.Start();
            string user = WindowsIdentity.GetCurrent().Name;
            Assert.True(Security.isLogin());
            Helpers.Scalar("delete from userinfo where user_name = @p0", user);
            try
            {
                Assert.False(Security.isLogin());
            }
            finally
            {
                // The user is put back even if the assert fails, so later tests can still log in.
                Helpers.Scalar("insert into userinfo (user_name) values (@p0)", user);
            }
        }

        [Fact]
        public void MainKeepsTheListOpenUntilItIsClosed()
        {
            bool listOpen = false;
            // Main blocks in its message loop, so this timer fires inside it, checks the list and
            // closes it, which lets Main return.
            using (Timer closer = new Timer { Interval = 500 })
            {
                closer.Tick += delegate
                {
                    closer.Stop();
                    FA.Form.frmList list = Application.OpenForms.OfType<FA.Form.frmList>().FirstOrDefault();
                    listOpen = list != null && list.Visible;
                    list?.Close();
                };
                closer.Start();
                // Main is a private static method, so it is reached through reflection.
                typeof(global::DirForm.DirForm).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            }
            // Main closes the shared connection as it ends; the other tests open it again.
            Public.Connection = null;
            // The check comes after the reset, so a failure still leaves the connection to be
            // reopened.
            Assert.True(listOpen);
        }

        [Fact]
        public void DetailTakesItsCaptionsFromTheModuleMessages()
        {
            Helpers.Start();
            using (Detail detail = new Detail())
            {
                detail.Show();
                // Helpers.Start set SysID to "Lot", and these are the texts the form loaded for
                // that module.
                Assert.Equal("Mã khách hàng", Helpers.Find<FALabel>(detail, "faLabel11").Value);
                Assert.Equal("&Nhận", Helpers.Find<FAButton>(detail, "btnOk").Text);
                Assert.Equal("Trạng thái", Helpers.Find<FACombo>(detail, "cboStatus").Caption);
            }
        }
    }
}
