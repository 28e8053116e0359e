/*
 * UDP text client for the chat server. Login sends "LOGIN id" and waits for a reply of exactly OK.
 * SendTemperature sends "DATA id outer inner", and Logout sends "LOGOUT id". Login must come
 * first, since the other messages reuse the id it stores. The static IsLogin and IsOnline flags
 * are shared by every instance and read by frmClient.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace TestClient
{
    /// <summary>
    /// 聊天服务器的UDP客户端(地址和端口见 App.config)
    /// </summary>
    public class Client
    {
        /// <summary>
        /// 聊天服务器已接受登录
        /// </summary>
        public static bool IsLogin = false;
        /// <summary>
        /// 登录后客户端窗口已显示
        /// </summary>
        public static bool IsOnline = false;

        private readonly UdpClient udp = new UdpClient();
        private readonly IPEndPoint server;
        private string loginId;

        public Client()
        {
            // IPAddress.Parse needs a literal address, not a host name. A missing or malformed key
            // makes the constructor throw.
            server = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["ChatServerIP"]),
                                    int.Parse(ConfigurationManager.AppSettings["ChatServerPort"]));
            // Receive throws SocketException after 3 s without a datagram, which Login treats as a
            // refusal.
            udp.Client.ReceiveTimeout = 3000;
        }

        /// <summary>
        /// 登录聊天服务器，服务器回复OK时返回true
        /// </summary>
        public bool Login(string loginId)
        {
            this.loginId = loginId;
            try
            {
                Send("LOGIN " + loginId);
                IPEndPoint from = null;
                // The first datagram from any sender is taken as the reply; only the exact UTF-8
                // text "OK" sets IsLogin.
                IsLogin = Encoding.UTF8.GetString(udp.Receive(ref from)) == "OK";
            }
            catch (SocketException)
            {
                IsLogin = false;
            }
            return IsLogin;
        }

        /// <summary>
        /// 发送一次温度读数(热电偶、内置)
        /// </summary>
        public void SendTemperature(double? outerTemp, double? innerTemp)
        {
            // Convert.ToString turns a null reading into an empty string and formats numbers in
            // the current culture. For example, 21.5 and null give "DATA id 21.5 ", and 21.5 may
            // be written 21,5.
            Send("DATA " + loginId + " " + Convert.ToString(outerTemp) + " " + Convert.ToString(innerTemp));
        }

        public void Logout()
        {
            try
            {
                // A send failure is swallowed, so both flags are cleared whether or not the server
                // got the logout.
                Send("LOGOUT " + loginId);
            }
            catch (SocketException)
            {
            }
            IsLogin = false;
            IsOnline = false;
        }

        private void Send(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            udp.Send(data, data.Length, server);
        }
    }
}
