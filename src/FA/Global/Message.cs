using System.Collections.Generic;
using Npgsql;

namespace FA.Global
{
    /// <summary>
    /// The texts of one module, from sysmessage, by message id.
    /// </summary>
    public class Message
    {
        private static Dictionary<string, string> messages = new Dictionary<string, string>();

        public static void InitMessage(string sysId)
        {
            messages.Clear();
            using (NpgsqlCommand command = new NpgsqlCommand("select msg_id, msg from sysmessage where sysid = @sysid", Public.Connection))
            {
                command.Parameters.AddWithValue("sysid", sysId);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                        messages[reader.GetString(0)] = reader.GetString(1);
            }
        }

        // The text of the message, or null when the module has none under that id.
        public static string GetMessage(string msgId)
        {
            string msg;
            return messages.TryGetValue(msgId, out msg) ? msg : null;
        }
    }
}
