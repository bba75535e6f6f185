using System;
using System.Configuration;
using System.Globalization;
using System.Windows.Forms;
using Npgsql;

namespace FA.Global
{
    /// <summary>
    /// What every module shares: the one connection, the culture, the module id and small helpers.
    /// </summary>
    public class Public
    {
        public static NpgsqlConnection Connection;
        public static CultureInfo ci;
        public static bool isRun;
        public static string SysID;

        // Opens the shared connection named "FA" in the application's configuration.
        public static void CreateConnetion()
        {
            Connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["FA"].ConnectionString);
            Connection.Open();
        }

        public static void CloseConnection()
        {
            Connection.Close();
        }

        public static void CreatePublic()
        {
            ci = new CultureInfo("vi-VN");
            isRun = true;
        }

        public static void PrintError(Exception e)
        {
            MessageBox.Show(e.Message, SysID, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        // "" for null or DBNull, else the value as text, trimmed.
        public static string Get_String(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString().Trim();
        }
    }
}
