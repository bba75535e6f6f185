using System;
using System.Data;

namespace FA.Business
{
    /// <summary>
    /// A business object: reads and saves its DataSet and keeps what the last call did. A failure is
    /// recorded in Exception, not thrown.
    /// </summary>
    public abstract class BusinessTier
    {
        public Exception Exception { get; set; }
        public int AffectedRecords { get; set; }
        public string Where { get; set; }
        public string Order { get; set; }
        public int First { get; set; }

        public abstract DataSet ReadData();
        public abstract void SaveData(DataSet dsDataSet);
    }
}
