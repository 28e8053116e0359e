// Stand-in for DotMSN, the client library of the MSN network, which no longer exists. The
// Messenger is its own switchboard on 127.0.0.1:1863: its contacts are the lines of contacts.txt
// beside the program, and each TCP connection is a contact whose first line is its name and whose
// later lines are its messages; a conversation's replies are written back to that connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DotMSN
{
    public enum MSNStatus
    {
        Online,
        Offline
    }

    public class Contact
    {
        public string Name { get; set; }

        public MSNStatus Status { get; set; }
    }

    public class Message
    {
        public string Text { get; set; }
    }

    public class ContactEventArgs : EventArgs
    {
    }

    public class MessageEventArgs : EventArgs
    {
        public Message Message { get; set; }
    }

    public class ConversationEventArgs : EventArgs
    {
        public Conversation Conversation { get; set; }
    }

    public class Conversation
    {
        public delegate void ContactJoinHandler(Conversation sender, ContactEventArgs e);
        public delegate void MessageReceivedHandler(Conversation sender, MessageEventArgs e);

        public event ContactJoinHandler ContactJoin;
        public event MessageReceivedHandler MessageReceived;

        private readonly TcpClient connection;
        private readonly StreamWriter writer;

        internal Conversation(TcpClient connection)
        {
            this.connection = connection;
            writer = new StreamWriter(connection.GetStream(), new UTF8Encoding(false));
            writer.AutoFlush = true;
        }

        public void SendMessage(string text)
        {
            lock (writer)
            {
                writer.Write(text.Replace("\n", "\r\n") + "\r\n");
            }
        }

        internal void Run(StreamReader reader)
        {
            if (ContactJoin != null)
            {
                ContactJoin(this, new ContactEventArgs());
            }
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                if (MessageReceived != null)
                {
                    MessageReceived(this, new MessageEventArgs { Message = new Message { Text = line.Trim() } });
                }
            }
        }

        internal void Close()
        {
            connection.Close();
        }
    }

    public class Messenger
    {
        public delegate void SynchronizationCompletedHandler(Messenger sender, EventArgs e);
        public delegate void ConversationCreatedHandler(Messenger sender, ConversationEventArgs e);

        public event SynchronizationCompletedHandler SynchronizationCompleted;
        public event ConversationCreatedHandler ConversationCreated;

        private const int Port = 1863;

        private TcpListener listener;
        private readonly List<Conversation> conversations = new List<Conversation>();

        public Messenger()
        {
            Owner = new Contact();
            AllList = new List<Contact>();
        }

        public bool Connected { get; private set; }

        public Contact Owner { get; private set; }

        public List<Contact> AllList { get; private set; }

        /// <summary>
        /// The password is not used here, whereas the real Messenger signs in to the MSN network
        /// with it; this one only opens its loopback listener and records the name as Owner.
        /// </summary>
        public void Connect(string name, string password)
        {
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            Owner.Name = name;
            Connected = true;
            Thread accept = new Thread(Accept);
            accept.IsBackground = true;
            accept.Start();
        }

        public void SynchronizeList()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "contacts.txt");
            AllList.Clear();
            foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
            {
                if (line.Trim() != "")
                {
                    AllList.Add(new Contact { Name = line.Trim(), Status = MSNStatus.Offline });
                }
            }
            if (SynchronizationCompleted != null)
            {
                SynchronizationCompleted(this, EventArgs.Empty);
            }
        }

        public void CloseConnection()
        {
            Connected = false;
            listener.Stop();
            lock (conversations)
            {
                foreach (Conversation c in conversations)
                {
                    c.Close();
                }
                conversations.Clear();
            }
        }

        private void Accept()
        {
            try
            {
                while (Connected)
                {
                    TcpClient connection = listener.AcceptTcpClient();
                    Thread talk = new Thread(() => Talk(connection));
                    talk.IsBackground = true;
                    talk.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Talk(TcpClient connection)
        {
            try
            {
                StreamReader reader = new StreamReader(connection.GetStream(), Encoding.UTF8);
                string name = reader.ReadLine();
                if (name == null)
                {
                    connection.Close();
                    return;
                }
                Conversation conversation = new Conversation(connection);
                lock (conversations)
                {
                    conversations.Add(conversation);
                }
                if (ConversationCreated != null)
                {
                    ConversationCreated(this, new ConversationEventArgs { Conversation = conversation });
                }
                conversation.Run(reader);
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
