// Stand-in for the game's servers: a loopback TCP listener that hands each framed packet of a client to Handle.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DalneLio.GameServer
{
    public abstract class TcpServerBase
    {
        readonly TcpListener m_Listener;
        volatile bool m_Stopped;

        protected TcpServerBase(int port)
        {
            m_Listener = new TcpListener(IPAddress.Loopback, port);
            m_Listener.Start();
            new Thread(AcceptLoop) { IsBackground = true, Name = GetType().Name }.Start();
        }

        public int Port => ((IPEndPoint)m_Listener.LocalEndpoint).Port;
        public void Stop() { m_Stopped = true; m_Listener.Stop(); }

        void AcceptLoop()
        {
            while (!m_Stopped)
            {
                TcpClient client;
                try { client = m_Listener.AcceptTcpClient(); } catch (Exception) { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                try
                {
                    byte[] body;
                    while ((body = Framing.Read(stream)) != null) Handle(stream, body);
                }
                catch (Exception e) { Log.Write(GetType().Name + ": " + e.Message); }
            }
        }

        protected abstract void Handle(NetworkStream client, byte[] body);
    }
}
