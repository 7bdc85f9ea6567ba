// Stand-in for the game's servers: the TCP framing both servers use (4-byte big-endian length, then the message bytes).
using System;
using System.IO;
using System.Net.Sockets;

namespace DalneLio.GameServer
{
    public static class Framing
    {
        public static byte[] Read(NetworkStream s)
        {
            var head = ReadExact(s, 4);
            if (head == null) return null;
            int size = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
            if (size < 0 || size > 16 * 1024 * 1024) return null;
            return ReadExact(s, size);
        }

        static byte[] ReadExact(NetworkStream s, int n)
        {
            var buf = new byte[n];
            int got = 0;
            while (got < n)
            {
                int r = s.Read(buf, got, n - got);
                if (r <= 0) return null;
                got += r;
            }
            return buf;
        }

        public static void Write(NetworkStream s, byte[] body)
        {
            var packet = new byte[4 + body.Length];
            packet[0] = (byte)(body.Length >> 24); packet[1] = (byte)(body.Length >> 16);
            packet[2] = (byte)(body.Length >> 8); packet[3] = (byte)body.Length;
            Buffer.BlockCopy(body, 0, packet, 4, body.Length);
            lock (s) s.Write(packet, 0, packet.Length);
        }
    }
}
