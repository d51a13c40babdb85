using System.Windows.Forms;
using System.Net.Sockets;

namespace DaliSystem
{
    /// <summary>
    /// Reply status of a frame: 2 one answer, 3 several answers at once, 1 no answer.
    /// </summary>
    public static class DALI_Handle
    {
        public const byte RESPONSE_NO = 0x01;
        public const byte RESPONSE_YES = 0x02;
        public const byte RESPONSE_MULTI = 0x03;
    }

    /// <summary>
    /// Columns of Parameter.GearparameterRead, and the device type bytes of the input devices.
    /// </summary>
    public static class DALI_DataType
    {
        public const int PHYSICAL_MIN_LEVER = 2;
        public const int DEVICE_TYPE = 3;
        public const int DEVICE_VERSION = 4;
        public const int DTR = 5;
        public const int random_address = 6;
        public const int POWER_ON_LEVER = 7;
        public const int SYS_FAILURE_LEVEL = 8;
        public const int MAX_MIN_LEVEL = 9;
        public const int MIN_MIN_LEVEL = 10;
        public const int FADE_RATE = 11;
        public const int FADE_TIME = 12;
        public const int FIRMWARE_VERSION = 13;
        public const int POWER_ON_COLOR = 14;
        public const int SYS_FAILURE_COLOR = 15;

        public const byte MC_INPUT = 0x81;
        public const byte MC_INPUT_ROTATE = 0x82;
        public const byte SENSOR_INPUT = 0x83;
        public const byte SENSOR_INPUT_OPEN = 0x84;
        public const byte SENSOR_INPUT_CLOSE = 0x85;
        public const byte LCD86 = 0x86;
        public const byte BUTTON86 = 0x87;
        public const byte LCD_BUTTON86 = 0x88;
    }

    /// <summary>
    /// The link to the gateway. Each frame goes out as five bytes, [length 2 or 3][address]
    /// [command1][command2, 0 in a two-byte frame][1 when a reply is expected], and the gateway
    /// answers every frame with two bytes, [status][reply byte].
    /// </summary>
    public static class ToDali
    {
        public static TcpClient clientTcp = new TcpClient();
        private static readonly object link = new object();
        private const int ReplyTimeout = 2000;

        public static bool Connect(string ip, int port)
        {
            Disconnect();
            TcpClient client = new TcpClient();
            try
            {
                client.Connect(ip, port);
            }
            catch (SocketException)
            {
                client.Close();
                return false;
            }
            client.ReceiveTimeout = ReplyTimeout;
            client.NoDelay = true;
            clientTcp = client;
            return true;
        }

        public static void Disconnect()
        {
            lock (link)
            {
                clientTcp.Close();
                clientTcp = new TcpClient();
            }
        }

        /// <summary>
        /// The USB (HID) link. This build has no HID driver, so no device is ever found.
        /// </summary>
        public static bool FindTheHid()
        {
            return false;
        }

        public static bool Write(byte address, byte command, bool responseExpected, out byte response, out byte status)
        {
            bool error;
            return Send(2, address, command, 0, responseExpected, out response, out status, out error);
        }

        public static bool Write(byte address, byte command1, byte command2, bool responseExpected, out byte response, out byte status)
        {
            bool error;
            return Send(3, address, command1, command2, responseExpected, out response, out status, out error);
        }

        /// <summary>
        /// Error is set only when the link broke during this frame; the link is then closed, so
        /// a second try reports no link instead of failing again.
        /// </summary>
        public static bool Write(byte address, byte command, bool responseExpected, out byte response, out byte status, out bool Error)
        {
            return Send(2, address, command, 0, responseExpected, out response, out status, out Error);
        }

        private static bool Send(byte length, byte address, byte command1, byte command2, bool responseExpected, out byte response, out byte status, out bool error)
        {
            response = 0;
            status = 0;
            error = false;
            lock (link)
            {
                if (!clientTcp.Connected)
                {
                    return false;
                }
                try
                {
                    NetworkStream stream = clientTcp.GetStream();
                    stream.Write(new byte[] { length, address, command1, command2, (byte)(responseExpected ? 1 : 0) }, 0, 5);
                    byte[] reply = new byte[2];
                    int read = 0;
                    while (read < 2)
                    {
                        int n = stream.Read(reply, read, 2 - read);
                        if (n == 0)
                        {
                            throw new System.IO.IOException("The gateway closed the link.");
                        }
                        read += n;
                    }
                    status = reply[0];
                    response = reply[1];
                    return true;
                }
                catch (System.Exception ex) when (ex is System.IO.IOException || ex is System.ObjectDisposedException)
                {
                    clientTcp.Close();
                    clientTcp = new TcpClient();
                    error = true;
                    return false;
                }
            }
        }
    }
}
