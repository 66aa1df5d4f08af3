/*
 * Stand-in (stubs/) for the licence library's logical-drive reader, which reads the volume serial
 * numbers of the machine's drives to find the licence key drive. No licence drive can be read
 * here, so Load() always returns false and the list stays empty; the licence check then refuses.
 */
using System.Collections;
using System.Collections.Generic;

namespace InsPlot2D
{
    public class clsLogicalDriveInfo : IEnumerable<clsLogicalDriveInfo.LogicalDriveInfo>
    {
        public class LogicalDriveInfo
        {
            public string Name;
            public string Description;
            public uint Volumeserialnumber;
        }

        private readonly List<LogicalDriveInfo> drives_ = new List<LogicalDriveInfo>();

        /// <summary>
        /// ライセンスドライブは読めないため常に false
        /// </summary>
        public bool Load()
        {
            drives_.Clear();
            return false;
        }

        public IEnumerator<LogicalDriveInfo> GetEnumerator()
        {
            return drives_.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
