using System.Data;

namespace FA.Business
{
    /// <summary>
    /// What a list asks its business object before it saves a new row.
    /// </summary>
    public interface IList
    {
        bool isExits(DataRowView drv);
    }
}
