/*
 * Sends Wake-on-LAN magic packets over UDP. The constructor validates and converts the IP and MAC
 * once, so Wake can resend with the stored values. The static overloads take a MAC string, check
 * its format, turn it into six bytes and hand them to the private byte-array overload, which
 * builds and sends the packet. The two-argument overload first picks the target address from
 * configuration.
 */
namespace ZaldaTor
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class WakeUpClient
    {
        private int myPort;
        private IPAddress myIp;
        private byte[] myMac;

        public WakeUpClient(string ip, int port, string mac)
        {
            if (ip == null)
            {
                throw new ArgumentNullException("ip");
            }

            if (mac == null)
            {
                throw new ArgumentNullException("mac");
            }

            if (!WakeUpClient.IsMac(mac))
            {
                throw new ArgumentOutOfRangeException("mac");
            }

            // IPAddress.Parse throws FormatException for text that is not an address, so
            // construction stops here.
            this.myIp = IPAddress.Parse(ip);
            this.myPort = port;

            this.myMac = WakeUpClient.ConvertMac(mac);
        }

        public void Wake()
        {
            WakeUpClient.WakeUp(this.myIp, this.myPort, this.myMac);
        }

        public static void WakeUp(int port, string mac)
        {
            // The broadcast target is the setting WakeOnLanBroadcast of ZaldaTor.exe.config; empty
            // means IPAddress.Broadcast.
            string broadcast = System.Configuration.ConfigurationManager.AppSettings["WakeOnLanBroadcast"];
            WakeUpClient.WakeUp(string.IsNullOrEmpty(broadcast) ? IPAddress.Broadcast : IPAddress.Parse(broadcast), port, mac);
        }

        public static void WakeUp(IPAddress ip, int port, string mac)
        {
            if (!WakeUpClient.IsMac(mac))
            {
                throw new ArgumentOutOfRangeException("mac");
            }

            WakeUpClient.WakeUp(ip, port, WakeUpClient.ConvertMac(mac));
        }

        private static void WakeUp(IPAddress ip, int port, byte[] mac)
        {
            UdpClient client = new UdpClient();

            try
            {
                client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);

                byte[] array = new byte[] { 255, 255, 255, 255, 255, 255 };
                byte[] buffer = new byte[512];

                array.CopyTo(buffer, 0);

                // The magic packet is six 0xFF bytes followed by the MAC repeated 16 times at
                // offsets 6, 12, ... 96, filling bytes 0 to 101; the rest of the 512-byte buffer
                // stays zero and is sent too.
                for (int i = 1; i <= 16; i++)
                {
                    mac.CopyTo(buffer, i * 6);
                }

                client.EnableBroadcast = true;
                client.Send(buffer, 512, new IPEndPoint(ip, port));
            }
            catch (Exception exception)
            {
                client.Close();

                throw exception;
            }
        }

        private static bool IsMac(string mac)
        {
            // Matches six pairs of hex digits in either case, separated by hyphens, for example
            // 0A-1B-2C-3D-4E-5F.
            string pattern = "(([a-f]|[0-9]|[A-F]){2}\\-){5}([a-f]|[0-9]|[A-F]){2}\\b";

            return Regex.IsMatch(mac, pattern);
        }

        private static byte[] ConvertMac(string mac)
        {
            try
            {
                string[] array = mac.Split(new char[] { '-' });

                byte[] buffer = new byte[6];

                for (int i = 0; i < buffer.Length; i++)
                {
                    // Each hyphen-separated pair is parsed as hex, so "0A-1B-2C-3D-4E-5F" becomes
                    // the bytes 10, 27, 44, 61, 78 and 95.
                    buffer[i] = byte.Parse(array[i], System.Globalization.NumberStyles.HexNumber);
                }

                return buffer;
            }
            catch (Exception exception)
            {
                // If parsing fails, the error text is shown and null is returned, so callers get
                // null instead of an exception.
                ErrorAndAlerts cs = new ErrorAndAlerts();
                cs.contentMsg = exception.Message.ToString();
                cs.Show();
                return null;
            }
        }
    }
}
