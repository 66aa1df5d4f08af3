/*
 * Stand-in (stubs/) for the licence library's system-information reader that SerialProtect calls.
 * It reads nothing from the machine and hands the given serial back unchanged.
 */
namespace Ins_Sirial
{
    public class SystemInfo
    {
        public static string GetSystemInfo(string aSerialID)
        {
            return aSerialID;
        }
    }
}
