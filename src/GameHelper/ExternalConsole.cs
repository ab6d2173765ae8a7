/*
 * Works out which configured sender device this machine is and exposes that device's receiver
 * settings. Callers size the table with setNumDevices, fill the slots with addDevice, then call
 * start. start copies the first entry matching this machine into the static fields that the
 * getters return. Without a match the getters report the initial values: empty strings, port
 * 30000, sender type DeviceName and receiver type Name.
 */
using GameHelper.Economy;
using System;
using System.Net.Sockets;
using UnityEngine;

namespace GameHelper
{
    public static class ExternalConsole
    {
        /// <summary>
        /// One configuration entry, registered through addDevice. Its useSenderType decides whether
        /// DeviceName or DeviceUniqueIdentifier identifies the machine in start.
        /// </summary>
        public class SenderDevice
        {
            public bool DeviceEnabled;
            public string DeviceDesc = string.Empty;
            public string DeviceName = string.Empty;
            public string DeviceUniqueIdentifier = string.Empty;
            public SenderType useSenderType;
            public string ReceiverDesc = string.Empty;
            public string ReceiverName = string.Empty;
            public string ReceiverIP = string.Empty;
            public int ReceiverPort = 30000;
            public ReceiverType useReceiverType;

            public SenderDevice()
            {
            }
        }

        public enum ReceiverType
        {
            Name,
            IPAddress
        }

        public enum SenderType
        {
            DeviceName,
            DeviceUniqueIdentifier
        }

        /// <summary>
        /// Null until setNumDevices runs. start reads its Length, so calling start first throws a
        /// NullReferenceException.
        /// </summary>
        private static ExternalConsole.SenderDevice[] listDevices;
        private static bool enabled = false;
        private static bool foundSenderDevice = false;
        /// <summary>
        /// These copies of the matched entry are the only values the getters read. They keep their
        /// initializers until start finds a match.
        /// </summary>
        private static string DeviceDesc = string.Empty;
        private static bool DeviceEnabled;
        private static string DeviceName = string.Empty;
        private static string DeviceUniqueIdentifier = string.Empty;
        private static ExternalConsole.SenderType useSenderType = ExternalConsole.SenderType.DeviceName;
        private static string ReceiverDesc = string.Empty;
        private static string ReceiverName = string.Empty;
        private static string ReceiverIP = string.Empty;
        private static int ReceiverPort = 30000;
        private static ExternalConsole.ReceiverType useReceiverType = ExternalConsole.ReceiverType.Name;
        private static UdpClient udp = new UdpClient();
        private static byte[] sendBytes;

        public static void sendUDPMessage(string message, ExternalConsole.MessageType msgType)
        {
        }

        /// <summary>
        /// Scans the table in index order and stops at the first matching entry, so when several
        /// entries match, the earliest one wins. If nothing matches, the copied fields keep what
        /// they held before. The copied DeviceEnabled is the entry's own flag and does not depend
        /// on _enabled.
        /// </summary>
        public static void start(bool _enabled)
        {
            ExternalConsole.enabled = _enabled;
            int deviceCount = ExternalConsole.listDevices.Length;
            for (int index = 0; index < deviceCount; ++index)
            {
                // Names are compared after lowercasing both sides, so an entry named RIG-01
                // matches a machine reporting rig-01. An empty slot or a null DeviceName reached
                // here throws.
                if (ExternalConsole.listDevices[index].useSenderType == ExternalConsole.SenderType.DeviceName && ExternalConsole.listDevices[index].DeviceName.ToLower() == SystemInfo.deviceName.ToLower())
                {
                    ExternalConsole.DeviceDesc = ExternalConsole.listDevices[index].DeviceDesc;
                    ExternalConsole.DeviceEnabled = ExternalConsole.listDevices[index].DeviceEnabled;
                    ExternalConsole.DeviceName = ExternalConsole.listDevices[index].DeviceName;
                    ExternalConsole.DeviceUniqueIdentifier = ExternalConsole.listDevices[index].DeviceUniqueIdentifier;
                    ExternalConsole.useSenderType = ExternalConsole.listDevices[index].useSenderType;
                    ExternalConsole.ReceiverDesc = ExternalConsole.listDevices[index].ReceiverDesc;
                    ExternalConsole.ReceiverName = ExternalConsole.listDevices[index].ReceiverName;
                    ExternalConsole.ReceiverIP = ExternalConsole.listDevices[index].ReceiverIP;
                    ExternalConsole.ReceiverPort = ExternalConsole.listDevices[index].ReceiverPort;
                    ExternalConsole.useReceiverType = ExternalConsole.listDevices[index].useReceiverType;
                    ExternalConsole.foundSenderDevice = true;
                    break;
                }
                else if (ExternalConsole.listDevices[index].useSenderType == ExternalConsole.SenderType.DeviceUniqueIdentifier && ExternalConsole.listDevices[index].DeviceUniqueIdentifier == SystemInfo.deviceUniqueIdentifier)
                {
                    ExternalConsole.DeviceDesc = ExternalConsole.listDevices[index].DeviceDesc;
                    ExternalConsole.DeviceEnabled = ExternalConsole.listDevices[index].DeviceEnabled;
                    ExternalConsole.DeviceName = ExternalConsole.listDevices[index].DeviceName;
                    ExternalConsole.DeviceUniqueIdentifier = ExternalConsole.listDevices[index].DeviceUniqueIdentifier;
                    ExternalConsole.useSenderType = ExternalConsole.listDevices[index].useSenderType;
                    ExternalConsole.ReceiverDesc = ExternalConsole.listDevices[index].ReceiverDesc;
                    ExternalConsole.ReceiverName = ExternalConsole.listDevices[index].ReceiverName;
                    ExternalConsole.ReceiverIP = ExternalConsole.listDevices[index].ReceiverIP;
                    ExternalConsole.ReceiverPort = ExternalConsole.listDevices[index].ReceiverPort;
                    ExternalConsole.useReceiverType = ExternalConsole.listDevices[index].useReceiverType;
                    ExternalConsole.foundSenderDevice = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Replaces the whole table with numDevices empty slots and discards any earlier entries.
        /// Each slot that start reaches before a match must be filled by addDevice, because start
        /// dereferences it.
        /// </summary>
        public static void setNumDevices(int numDevices)
        {
            ExternalConsole.listDevices = new ExternalConsole.SenderDevice[numDevices];
        }

        /// <summary>
        /// Creates a fresh entry at index and overwrites any previous one. An index outside 0 to
        /// numDevices minus one throws IndexOutOfRangeException, and values are stored as given
        /// with no checks.
        /// </summary>
        public static void addDevice(int index, string _DeviceDesc, bool _DeviceEnabled, string _DeviceName, string _DeviceUniqueIdentifier, ExternalConsole.SenderType _useSenderType, string _ReceiverDesc, string _ReceiverName, string _ReceiverIP, int _ReceiverPort, ExternalConsole.ReceiverType _useReceiverType)
        {
            ExternalConsole.listDevices[index] = new ExternalConsole.SenderDevice();
            ExternalConsole.listDevices[index].DeviceDesc = _DeviceDesc;
            ExternalConsole.listDevices[index].DeviceEnabled = _DeviceEnabled;
            ExternalConsole.listDevices[index].DeviceName = _DeviceName;
            ExternalConsole.listDevices[index].DeviceUniqueIdentifier = _DeviceUniqueIdentifier;
            ExternalConsole.listDevices[index].useSenderType = _useSenderType;
            ExternalConsole.listDevices[index].ReceiverDesc = _ReceiverDesc;
            ExternalConsole.listDevices[index].ReceiverName = _ReceiverName;
            ExternalConsole.listDevices[index].ReceiverIP = _ReceiverIP;
            ExternalConsole.listDevices[index].ReceiverPort = _ReceiverPort;
            ExternalConsole.listDevices[index].useReceiverType = _useReceiverType;
        }

        /// <summary>
        /// This getter and the ones below return the values copied by start, or the initial values
        /// if start has not matched a device.
        /// </summary>
        public static string getDeviceDesc()
        {
            return ExternalConsole.DeviceDesc;
        }

        public static bool isDeviceEnabled()
        {
            return ExternalConsole.DeviceEnabled;
        }

        public static string getDeviceName()
        {
            return ExternalConsole.DeviceName;
        }

        public static string getDeviceUniqueIdentifier()
        {
            return ExternalConsole.DeviceUniqueIdentifier;
        }

        public static ExternalConsole.SenderType getSenderType()
        {
            return ExternalConsole.useSenderType;
        }

        public static string getReceiverDesc()
        {
            return ExternalConsole.ReceiverDesc;
        }

        public static string getReceiverName()
        {
            return ExternalConsole.ReceiverName;
        }

        public static string getReceiverIP()
        {
            return ExternalConsole.ReceiverIP;
        }

        public static int getReceiverPort()
        {
            return ExternalConsole.ReceiverPort;
        }

        public static ExternalConsole.ReceiverType getReceiverType()
        {
            return ExternalConsole.useReceiverType;
        }

        /// <summary>
        /// Normal takes the implicit value 0, so the four values run from 0 to 3.
        /// </summary>
        public enum MessageType
        {
            Normal,
            Done = 1,
            Warning = 2,
            Error = 3,
        }
    }
}
