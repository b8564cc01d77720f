/*
 * Connects a query dispatcher to port 10011 on the host given as the first argument, or a default
 * host, and hooks its notification and socket error events to empty handlers. It then waits for
 * the socket arguments, logs in and keeps the process alive.
 */
using System;
using System.Threading;
using TS3QueryLib.Core;
using TS3QueryLib.Core.CommandHandling;
using TS3QueryLib.Core.Communication;
using TS3QueryLib.Core.Server;

namespace Test {
    class Program {
        static void Main(string[] args) {
            AsyncTcpDispatcher atd = new AsyncTcpDispatcher(args.Length > 0 ? args[0] : "query-host.example", 10011);
            QueryRunner qr = new QueryRunner(atd);
            atd.NotificationReceived += atd_NotificationReceived;
            atd.SocketError += atd_SocketError;
            atd.Connect();
            // Polls every 50 ms with no timeout, so this spins for as long as SocketAsyncEventArgs
            // stays null.
            while (atd.SocketAsyncEventArgs == null) {
                Thread.Sleep(50);
            }
            Console.WriteLine(atd.IsConnected);
            qr.Login("serveradmin", "PASSWORD_PLACEHOLDER");
            // Waits ten seconds, then for a key press, before Main returns.
            Thread.Sleep(10000);
            Console.ReadKey();
        }

        static void atd_SocketError(object sender, SocketErrorEventArgs e)
        {
        }

        static void atd_NotificationReceived( object sender, TS3QueryLib.Core.Common.EventArgs<string> e ) {
        }
    }
}
