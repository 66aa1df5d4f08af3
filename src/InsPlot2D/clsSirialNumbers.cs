/*
 * Decides whether the program is licensed and returns 1 for yes and -1 for no. Sirial_Numbers
 * takes one of two routes. The hardware route reads a password from a per-key registry entry and
 * compares it with one that Encryption.MakePassword builds from InsDriveInfo.MakeBaseSerialNumber.
 * The drive route scans logical drives for a removable disk whose hex volume serial begins with
 * the given group; unless aItems is NORTHWIND-LTD, GET_PNPDeviceID must also find a Win32_USBHub
 * device whose SerialProtect-derived ID is in LICENCEs. The only state kept between calls is the
 * cached drive list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using SirialNumbers;
namespace InsPlot2D
{
    public class clsSirialNumbers
    {
        /// <summary>
        /// When true, the drive route returns -9999 whatever the scan found.
        /// </summary>
        bool DEMO_DEMO_FLAG = false;
        /// <summary>
        /// Created on first use of the drive route and reused afterwards, while Load is still
        /// called on every call.
        /// </summary>
        private clsLogicalDriveInfo DiskColl = null;

        /// <summary>
        /// Accepted IDs that GET_PNPDeviceID compares each derived USB serial ID against.
        /// </summary>
        string[] LICENCEs = null;


        /// <summary>
        /// Holds the Win32_USBHub properties that GetUSBDevices reads; DeviceName receives the
        /// NumberOfPorts value, and only PnpDeviceID is ever compared.
        /// </summary>
        private class  USBDeviceInfo
        {
            public string  DeviceName;
            public string DeviceID;
            public string PnpDeviceID;
            public string Description;
            public USBDeviceInfo(string deviceName, string deviceID, string pnpDeviceID, string description)
            {
                this.DeviceName = deviceName;
                this.DeviceID = deviceID;
                this.PnpDeviceID = pnpDeviceID;
                this.Description = description;
            }
        }


        /// <summary>
        /// シリアル番号の存在をチェック
        /// </summary>
        /// <param name="aTyrSirialGrup">チェックするハードシリアルNo</param>
        /// <returns>判定結果 -1なし 1あり</returns>
        public int Sirial_Numbers(string aTyrSirialGrup,ref  string aSirialSubNumber , string aItems ,bool aCPU_LICENSE_FLAG)
        {

            // Hardware route: the result depends only on the registry password, and the drive scan
            // below is skipped.
            if (aCPU_LICENSE_FLAG)
            {
                string strKeyNo = aTyrSirialGrup;
                string strPasswd = "00000-00000-00000-00000-00000";
                try
                {
                    // The key number has its 'F's removed, and if more than three characters are
                    // left, characters 1 to 3 are kept; for example 'F1234' becomes '1234' and
                    // then '234', which opens registry key KEY234.
                    strKeyNo = strKeyNo.Replace("F", "");
                    if (strKeyNo.Length > 3) strKeyNo = strKeyNo.Substring(1, 3);
                    // CreateSubKey opens the key or creates it, so a missing key or ID value
                    // yields the default string instead of throwing.
                    RegistryKey regKey = Registry.CurrentUser.CreateSubKey("SOFTWARE\\MISSION\\KEY" + strKeyNo.Trim());
                    strPasswd = (string)regKey.GetValue("ID", "00000-00000-00000-00000-00000");
                    regKey.Close();
                }
                catch (System.Exception ex)
                {
                    string endmsg = ex.Message;
                    strPasswd = "00000-00000-00000-00000-00000";
                }
                // Dashes are removed before comparing, so the stored value may be written in
                // dash-separated groups.
                strPasswd = strPasswd.Replace("-", "");
                int cpuCheck = Sirial_Munbers(strKeyNo, strPasswd.Trim());
                int cpuResult = -1;
                // Any check result other than 1 is reported as -1.
                if (cpuCheck == 1) cpuResult = 1;
                return cpuResult;
            }

            
           
            
            //OS判定
            int ret = 0;
            int Gintaget = -1;
            System.Version osVersion = System.Environment.OSVersion.Version;
            string VersionName = osVersion.Major.ToString().Trim() + "." + osVersion.Minor.ToString().Trim();
            // Major and minor version are joined and parsed as a number, for example 6.1. Below 6,
            // aItems is forced to NORTHWIND-LTD, which turns off the USB device check.
            float fVersion = float.Parse(VersionName);
            if (fVersion < 6)
            {
                aItems = "NORTHWIND-LTD";
            }

            // Cleared first so that callers see an empty sub number unless a drive matches.
            aSirialSubNumber = "";
            try
            {
                string strSirialNO = "";
                string strSirialGroup = "";
                string strSirialVolume = "";
                if (DiskColl == null) DiskColl = new clsLogicalDriveInfo();
                if (!DiskColl.Load())
                {
                    Gintaget = -1;
                }
                else
                {

                    foreach (clsLogicalDriveInfo.LogicalDriveInfo d in DiskColl)
                    {
                        if (d.Description != null)
                        {
                            // Only drives whose description contains this localized text are
                            // treated as removable.
                            if (d.Description.IndexOf("リムーバブル ディスク") >= 0)
                            {

                                // The serial is formatted as uppercase hex. The first four digits
                                // must equal the group, and the next four become the sub number;
                                // for example 1A2B3C4D gives group 1A2B and sub number 3C4D.
                                strSirialNO = d.Volumeserialnumber.ToString("x");
                                strSirialNO = strSirialNO.ToUpper();
                                strSirialGroup = strSirialNO.Substring(0,4);

                                strSirialVolume = d.Name.ToString().Trim() + ":";

                                // Both sides are trimmed, but the comparison is case-sensitive, so
                                // the group must be passed in uppercase.
                                if (strSirialGroup.Trim() == aTyrSirialGrup.Trim())//指定のハードウェアシリアルを探す
                                {
                                    if (aItems.Trim() != "NORTHWIND-LTD")
                                    {
                                        // A matching drive counts only when a USB hub device also
                                        // yields an accepted ID; otherwise the loop goes on to the
                                        // next drive.
                                        if (GET_PNPDeviceID(aTyrSirialGrup))
                                        {
                                            Gintaget = 1;
                                            aSirialSubNumber = strSirialNO.Substring(4, 4);
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        Gintaget = 1;
                                        aSirialSubNumber = strSirialNO.Substring(4, 4);
                                        break;
                                    }
                                }
                                // Counts removable drives that did not match, because the loop
                                // breaks before a match is counted.
                                ret++;//リムーバブルディスクの個数
                            }
                        }
                    }
                }
                if (Gintaget == 0)
                {
                    if (ret == 0) Gintaget = -1; //リムーバブルドライブがない
                }

            }
            catch (System.Exception ex)
            {
                string endmsg = ex.Message;
                // Any failure while loading or reading the drives is reported as -1.
                Gintaget = -1;
                if (DEMO_DEMO_FLAG) Gintaget = -9999;
            }

            if (DEMO_DEMO_FLAG) Gintaget = -9999;

            return Gintaget;


        }

        /// <summary>
        /// Exposes the machine base ID from which the hardware-route password is derived.
        /// </summary>
        public static string Sirial_MunbersID()
        {
            return InsDriveInfo.MakeBaseSerialNumber();
        }


        private int Sirial_Munbers(string aTyrSirialGrup, string aPasswd)
        {

            var aHDDID = InsDriveInfo.MakeBaseSerialNumber();
            // The expected password is derived from the machine ID and the key number, and the
            // check succeeds only on an exact match after trimming.
            string base_passwd = Encryption.MakePassword(aHDDID, aTyrSirialGrup);
            int ret = -1; //認証確認

            if (base_passwd.Trim()==aPasswd.Trim())
            {
                ret = 1;
            }
            return ret;

        }



        /// <summary>
        /// 固有コードチェック
        /// </summary>
        /// <param name="aTyrSirialGrup"></param>
        /// <returns></returns>
        private bool  GET_PNPDeviceID(string aTyrSirialGrup)
        {
            bool ret = false;
            try
            {
                string strSirialNO = "";
                string strSirialGroup = "";

                // USBデバイスデータを一通り取得する
                List<USBDeviceInfo> devices = GetUSBDevices();

                foreach (USBDeviceInfo device in devices)
                {
                    strSirialNO = device.PnpDeviceID.ToString().Trim();
                    // Only PNP ID tails without '&' are treated as device serials; all other tails
                    // are skipped.
                    if (strSirialNO.IndexOf("&") < 0)
                    {
                        // 生成するUSBキーにより桁数は変化します。
                        strSirialGroup = SerialProtect.GetSerialID(aTyrSirialGrup.Substring(1, 3), strSirialNO.Trim());

                        foreach (string  aLICENCE in LICENCEs)
                        {
                            if (aLICENCE.Trim() == strSirialGroup.Trim()) 
                            {
                                ret = true;
                                break;
                            }
                        }
                    }
                    // Stops at the first device whose derived ID is accepted.
                    if (ret)
                    {
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                string endmsg = ex.Message;
                ret = false;
            }
            return ret;


        }


        /// <summary>
        /// USBデバイスデータを取得する
        /// </summary>
        /// <returns></returns>
        private static List<USBDeviceInfo> GetUSBDevices()
        {
            List<USBDeviceInfo> devices = new List<USBDeviceInfo>();

            ManagementObjectSearcher searcher =
                new ManagementObjectSearcher(@"Select * from Win32_USBHub");

            ManagementObjectCollection collection = searcher.Get();

            foreach (ManagementObject device in collection)
            {
                string PnpDeviceID = (string)device.GetPropertyValue("PNPDeviceID");

                // Only the last backslash-separated segment of the PNP ID is kept; for example
                // USB\VID_xxxx&PID_yyyy\ABC123 yields ABC123.
                string[] strAryData = PnpDeviceID.Split('\\');
                PnpDeviceID = strAryData[strAryData.Length - 1];
                devices.Add(new USBDeviceInfo(
                    (string)device.GetPropertyValue("NumberOfPorts"),
                    (string)device.GetPropertyValue("DeviceID"),
                    PnpDeviceID,
                    (string)device.GetPropertyValue("Description")));
            }
            // The list is fully built before the collection is disposed, so callers hold only
            // plain strings.
            collection.Dispose();
            return devices;
        }

    }
}
