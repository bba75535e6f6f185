using System;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Xunit;

using FA.Form.Control;
using FA.Global;

// One shared connection and one UI thread at a time, as in the program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Opens what Main opens, runs SQL with parameters @p0, @p1..., and drives the forms.
    static class Helpers
    {
        public static void Start()
        {
            if (Public.Connection == null)
            {
                Public.CreateConnetion();
                Public.CreatePublic();
            }
            Public.SysID = "Lot";
            FA.Global.Message.InitMessage(Public.SysID);
        }

        public static object Scalar(string sql, params object[] values)
        {
            Start();
            using (NpgsqlCommand command = new NpgsqlCommand(sql, Public.Connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i]);
                return command.ExecuteScalar();
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        // Focuses the button and clicks it, as a user does.
        public static void Press(Control form, string buttonName)
        {
            Button button = Find<Button>(form, buttonName);
            button.Focus();
            button.PerformClick();
        }

        public static void Click(Form form, string menuText)
        {
            form.MainMenuStrip.Items.Cast<ToolStripItem>().First(item => item.Text == menuText).PerformClick();
        }

        // Closes each modal form other than FA's (message boxes, pick lists) as it opens, as Esc
        // would; returns how many were closed when disposed.
        public static Timer CloseDialogs()
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal && !(form is FAForm))
                    {
                        timer.Tag = (int)(timer.Tag ?? 0) + 1;
                        form.Close();
                    }
            };
            timer.Start();
            return timer;
        }
    }
}
