/*
 * Stand-in (stubs/) for the licence library's machine-ID reader, which builds a base serial number
 * from the machine's hardware. Here it returns the machine name as the machine id.
 */
using System;

namespace InsPlot2D
{
    public class InsDriveInfo
    {
        public static string MakeBaseSerialNumber()
        {
            return Environment.MachineName;
        }
    }
}
