// Stand-in for TS3QueryLib: only what Program.cs calls.
using System;
using System.Net;
using System.Net.Sockets;

namespace TS3QueryLib.Core.CommandHandling { }
namespace TS3QueryLib.Core.Common { public class EventArgs<T> : EventArgs { } }
namespace TS3QueryLib.Core.Communication { public class SocketErrorEventArgs : EventArgs { } }

namespace TS3QueryLib.Core {
    public class AsyncTcpDispatcher(string host, ushort port) : Socket(SocketType.Stream, ProtocolType.Tcp) {
        /// <summary>
        /// Never raised in this stub; TS3QueryLib raises these on notifications and socket errors.
        /// </summary>
        public event EventHandler<Common.EventArgs<string>> NotificationReceived;
        public event EventHandler<Communication.SocketErrorEventArgs> SocketError;
        public SocketAsyncEventArgs SocketAsyncEventArgs;
        public bool IsConnected => Connected;

        public void Connect() {
            var e = new SocketAsyncEventArgs { RemoteEndPoint = new DnsEndPoint(host, port) };
            e.Completed += (s, a) => SocketAsyncEventArgs = a;
            if (!ConnectAsync(e)) SocketAsyncEventArgs = e;
        }
    }
}

namespace TS3QueryLib.Core.Server {
    public class QueryRunner(AsyncTcpDispatcher atd) {
        public void Login(string name, string password) {
            if (atd.IsConnected) atd.Send(System.Text.Encoding.UTF8.GetBytes($"login {name} {password}\n"));
        }
    }
}
