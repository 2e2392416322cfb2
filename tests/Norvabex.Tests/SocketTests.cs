/*
 * Runs a server and a client from Norvabex.Com.Net against each other on the loopback address and
 * checks the blocking calls and the event path. Handlers on both sides push every event into
 * blocking collections. Next takes events out in arrival order with a timeout, so each expected
 * event has to be awaited in the order it is raised. A second test checks the error values
 * returned by a refused connect, a send on a client that never connected, and a host name.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using Norvabex.Com.Net;
using Xunit;

namespace Norvabex.Tests
{
    public class SocketTests
    {
        /// <summary>
        /// Evaluated on every access; Start and Connect each read it, so both calls must get the
        /// same number from PayStandins.Port.
        /// </summary>
        private static int Port { get { return PayStandins.Port("NORVABEX_SOCKET_TEST_PORT", 18110); } }

        /// <summary>
        /// Takes events in arrival order and waits up to 5 seconds for each one. Events of another
        /// type are thrown away, so an earlier event of a different type is gone once this returns.
        /// It throws only when a single wait receives nothing.
        /// </summary>
        private static KsSockEventArgs Next(BlockingCollection<KsSockEventArgs> events, KsSockEventType type)
        {
            KsSockEventArgs e;
            while (events.TryTake(out e, 5000))
                if (e.EventType == type) return e;
            throw new TimeoutException("no " + type + " event");
        }

        [Fact]
        public void ClientAndServerTalkSynchronouslyAndByEvents()
        {
            KsSockError err;
            // Blocking collections let the test wait, with a timeout, for events raised by the
            // socket handlers.
            BlockingCollection<KsSockEventArgs> serverEvents = new BlockingCollection<KsSockEventArgs>();
            BlockingCollection<KsSockEventArgs> clientEvents = new BlockingCollection<KsSockEventArgs>();
            using (KsSockServer server = new KsSockServer(1024))
            using (KsSockClient client = new KsSockClient(1024))
            {
                // Records every server event and echoes each received payload upper-cased to the
                // client it came from. This is why the blocking reply is PING and the asynchronous
                // one is ASYNC, while the broadcast sent by SendAll arrives unchanged.
                server.OnSocketEvt += (s, e) =>
                {
                    serverEvents.Add(e);
                    KsSockError sendErr;
                    if (e.EventType == KsSockEventType.Receive)
                        server.Send(e.ClientID, Encoding.ASCII.GetBytes(Encoding.ASCII.GetString(e.Data).ToUpper()), out sendErr);
                };
                Assert.True(server.Start(Port, out err), err.Message);

                Assert.True(client.Connect("127.0.0.1", Port, 3000, out err), err.Message);
                // The client ID from the Accept event is kept so it can be matched against the
                // Dispose event after the disconnect.
                string id = Next(serverEvents, KsSockEventType.Accept).ClientID;
                Assert.True(client.Send(Encoding.ASCII.GetBytes("ping"), 3000, out err));
                byte[] reply;
                Assert.True(client.Receicve(3000, out reply, out err), err.Message);
                Assert.Equal("PING", Encoding.ASCII.GetString(reply));
                // The server's own Receive event still carries the original lower-case bytes; the
                // Accept event was already taken above.
                Assert.Equal("ping", Encoding.ASCII.GetString(Next(serverEvents, KsSockEventType.Receive).Data));

                // Attached only after the blocking exchange, so clientEvents holds only events
                // from the asynchronous calls below.
                client.OnSocketEvt += (s, e) => clientEvents.Add(e);
                Assert.True(client.SendAsync(Encoding.ASCII.GetBytes("async"), out err));
                // SendAsync reports completion as a Send event whose Data is the payload that was
                // sent.
                Assert.Equal("async", Encoding.ASCII.GetString(Next(clientEvents, KsSockEventType.Send).Data));
                // One ReceicveAsync call is made before each expected message, and the message
                // arrives as a Receive event.
                Assert.True(client.ReceicveAsync(out err));
                Assert.Equal("ASYNC", Encoding.ASCII.GetString(Next(clientEvents, KsSockEventType.Receive).Data));

                server.SendAll(Encoding.ASCII.GetBytes("all"));
                Assert.True(client.ReceicveAsync(out err));
                Assert.Equal("all", Encoding.ASCII.GetString(Next(clientEvents, KsSockEventType.Receive).Data));

                client.Disconnect();
                // Disconnecting the client must produce a Dispose event on the server for the same
                // ID and must remove that ID from Clients.
                Assert.Equal(id, Next(serverEvents, KsSockEventType.Dispose).ClientID);
                Assert.False(server.Clients.ContainsKey(id));
            }
        }

        [Fact]
        public void ClosedPortAndUnconnectedClientReportErrors()
        {
            KsSockError err;
            KsSockClient client = new KsSockClient(64);
            Assert.False(client.Connect("127.0.0.1", PayStandins.DeadPort, 3000, out err));
            // A refused connect returns a WinSock-typed error with code 10061; the two failures
            // below use the library's own defined codes.
            Assert.Equal(KsSockErrorType.WinSock, err.ErrorType);
            Assert.Equal(10061, err.Code);
            Assert.False(client.Send(new byte[] { 1 }, 1000, out err));
            Assert.Equal(KsSockErrorDefine.Code_NotConnected, err.Code);
            Assert.False(client.Connect("localhost", PayStandins.DeadPort, 3000, out err));   // literal addresses only
            Assert.Equal(KsSockErrorDefine.Code_Etc, err.Code);
        }
    }
}
