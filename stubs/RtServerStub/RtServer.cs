// Stand-in for the controller's real-time kernel (RT) server, a device that this project does not
// build. It speaks JallaVo's wire (Globals.cs, CNCTrtClient) on TCP, 127.0.0.1 only: it answers
// the ping and answers each call with the request sent back, zero-padded to the reply's size.
// Request and reply sizes come from reflection over JallaVo's request structs; no values are made up.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace RtServerStub
{
    public sealed class RtServer
    {
        const uint Ping = 0x2710;
        const int HeaderSize = 8;

        /// <summary>Method ID -> (request size, reply size), from JallaVo's `s_...` structs.</summary>
        public static readonly Dictionary<uint, int[]> Sizes;

        readonly List<Socket> clients = new List<Socket>();
        TcpListener listener;

        public int Port { get; private set; }
        /// <summary>Calls answered so far (pings not counted).</summary>
        public int Calls;
        public Action<string> Log = delegate { };

        static RtServer()
        {
            // Built before the first server answers a ping, which must come within 200 ms.
            Sizes = BuildSizes();
        }

        public RtServer(int port)
        {
            Port = port;
        }

        static Dictionary<uint, int[]> BuildSizes()
        {
            var sizes = new Dictionary<uint, int[]>();
            Assembly jallaVo = typeof(JallaVo.RtInterface).Assembly;
            foreach (Type outer in jallaVo.GetTypes())
            {
                foreach (Type t in outer.GetNestedTypes(BindingFlags.NonPublic | BindingFlags.Public))
                {
                    MethodInfo init = t.GetMethod("Init", Type.EmptyTypes);
                    FieldInfo head = t.GetField("MethodID");
                    if (!t.IsValueType || !t.Name.StartsWith("s_") || init == null || head == null)
                        continue;
                    object s = Activator.CreateInstance(t);
                    init.Invoke(s, null);
                    object buff = head.GetValue(s);
                    uint id = (uint)buff.GetType().GetField("MethodID").GetValue(buff);
                    int size = Marshal.SizeOf(t);
                    if (!sizes.ContainsKey(id))
                        sizes[id] = new[] { size, size };
                    // s_NNNNo is the reply where it differs from the request (s_NNNN or s_NNNNi).
                    if (t.Name.EndsWith("o"))
                        sizes[id][1] = size;
                    else
                        sizes[id][0] = size;
                }
            }
            return sizes;
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true, Name = "RtServerStub" }.Start(listener);
        }

        /// <summary>The server goes away: the listener and every open link are closed.</summary>
        public void Stop()
        {
            listener.Stop();
            lock (clients)
            {
                foreach (Socket c in clients)
                    c.Close();
                clients.Clear();
            }
        }

        void Accept(object l)
        {
            try
            {
                while (true)
                {
                    Socket c = ((TcpListener)l).AcceptSocket();
                    lock (clients)
                        clients.Add(c);
                    new Thread(Serve) { IsBackground = true }.Start(c);
                }
            }
            catch (Exception)
            {
            }
        }

        void Serve(object o)
        {
            Socket c = (Socket)o;
            try
            {
                byte[] buff = new byte[65536];
                while (Read(c, buff, 0, HeaderSize))
                {
                    uint id = BitConverter.ToUInt32(buff, 0);
                    int[] size;
                    if (id == Ping)
                    {
                        BitConverter.GetBytes(2u).CopyTo(buff, 4);
                        c.Send(buff, HeaderSize, SocketFlags.None);
                    }
                    else if (!Sizes.TryGetValue(id, out size))
                    {
                        Log("unknown method " + id + ": link closed");
                        break;
                    }
                    else if (Read(c, buff, HeaderSize, size[0] - HeaderSize))
                    {
                        Array.Clear(buff, size[0], Math.Max(0, size[1] - size[0]));
                        Interlocked.Increment(ref Calls);
                        c.Send(buff, size[1], SocketFlags.None);
                    }
                }
            }
            catch (Exception)
            {
            }
            c.Close();
        }

        static bool Read(Socket c, byte[] buff, int offset, int count)
        {
            while (count > 0)
            {
                int n = c.Receive(buff, offset, count, SocketFlags.None);
                if (n <= 0)
                    return false;
                offset += n;
                count -= n;
            }
            return true;
        }
    }
}
