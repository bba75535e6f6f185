using System.Security.Principal;
using Npgsql;

namespace FA.Global
{
    public class Security
    {
        /// <summary>
        /// True when the current OS account is listed in userinfo.
        /// </summary>
        public static bool isLogin()
        {
            using (NpgsqlCommand command = new NpgsqlCommand("select count(*) from userinfo where user_name = @user_name", Public.Connection))
            {
                command.Parameters.AddWithValue("user_name", WindowsIdentity.GetCurrent().Name);
                return (long)command.ExecuteScalar() > 0;
            }
        }
    }
}
