using System;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace SytaNo
{
    public class Parametreler
    {
        /// <summary>
        /// Whether a TCP connection to the server opens within two seconds.
        /// </summary>
        public bool BaglanabiliyorMu(string pIp, string pPort)
        {
            try
            {
                using (var istemci = new TcpClient())
                {
                    return istemci.ConnectAsync(pIp, Convert.ToInt32(pPort)).Wait(2000) && istemci.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The push topic of a facility: its licence key in the characters a topic allows.
        /// </summary>
        public static string TopikGetir(string pLisansKey)
        {
            return Regex.Replace(pLisansKey, "[^a-zA-Z0-9-_.~%]", "_");
        }
    }
}
