/*
 * Tests of the client's lifecycle: creating it, opening and closing it against a pmpserver child
 * process, posting user events, and the errors that Open and HeartBeat report. Events from the
 * native callback reach a director whose overrides queue each one as text. Each test then takes
 * the queued events in order and compares them with the calls it made. Most tests follow the order
 * create, Intialize, set the address in the open parameters, Open, and finally Terminate, and each
 * failure test breaks one step of that order.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using PMPClientAPI;
using Xunit;
using static ErrorCodes;

/// <summary>
/// A director that overrides only OnUserEvent: the other events reach the native do-nothing handlers.
/// </summary>
class UserEventsOnly : PMPClientEventsDirector {
  /// <summary>
  /// A blocking collection lets the test wait, with a timeout, for each event posted to the
  /// director, instead of polling.
  /// </summary>
  public readonly System.Collections.Concurrent.BlockingCollection<string> Seen = new System.Collections.Concurrent.BlockingCollection<string>();
  public override void OnUserEvent(int eventID, int iParam32, long iParam64) { Seen.Add($"{eventID} {iParam32} {iParam64}"); }
}

public class ClientTests {
  [Fact]
  public void ClientOpensBeatsAndClosesThroughTheDirector() {
    using (var server = new PmpServer())
    using (var events = new Recorder())
    using (var client = pmp.PMPCreateClient(events.GetCallback(), PMPEventModel.EM_WORKTHREAD)) {
      // Intialize has to come before Open: the error test below shows that Open on a client that
      // was not initialized returns EV_INVALID_REQUEST.
      Assert.True(client.Intialize());
      using (var param = client.GetOpenParam()) {
        param.SetServerAddress(server.Address);
        param.SetUserName("alice");
        param.SetSessionID("given-session");
        // Open returns EV_OK at once, and the two open events then follow through the director in
        // the order checked below.
        Assert.Equal(PMPErrorValue.EV_OK, Value(client.Open()));
        Assert.Equal("OnOpenning " + server.Address, events.Next());
        Assert.Equal("OnOpen " + server.Address, events.Next());
        Assert.True(client.IsOpenned());
        Assert.Equal(PMPErrorValue.EV_OK, Value(client.HeartBeat()));
        // After a successful open, the parameters still hold the session ID given here, and the
        // connection ID has been filled with a value that is not empty.
        Assert.Equal("given-session", param.GetSessionID());
        Assert.NotEqual("", param.GetConnectionID());
      }
      client.Close();
      // A requested close is reported through OnClose with EV_OK rather than with an error value.
      Assert.Equal("OnClose EV_OK", events.Next());
      Assert.False(client.IsOpenned());
      client.Terminate();
      // Terminate after Close must queue no further events, so the queue must now be empty.
      events.AssertNone();
    }
  }

  [Fact]
  public void ClosesFromTwoThreadsAtOnceBothReturn() {
    // One server is shared by all 100 rounds. Each round opens a fresh client through
    // StoreTests.Open, which has already consumed the two open events.
    using (var server = new PmpServer())
      for (int i = 0; i < 100; i++)
        using (var events = new Recorder())
        using (var client = StoreTests.Open(server, events)) {
          // Both threads wait on this one event, so that their Close calls start as close together
          // as possible.
          var go = new ManualResetEventSlim();
          var closes = new[] { new Thread(() => { go.Wait(); client.Close(); }), new Thread(() => { go.Wait(); client.Close(); }) };
          // The threads are background threads so that a Close that never returns cannot keep the
          // test process alive after the assertion fails.
          foreach (var t in closes) { t.IsBackground = true; t.Start(); }
          go.Set();
          foreach (var t in closes) Assert.True(t.Join(TimeSpan.FromSeconds(10)), "a Close did not return");
          client.Terminate();
        }
  }

  [Fact]
  public void UserEventsArriveInOrderWithTheirValues() {
    using (var events = new UserEventsOnly())
    using (var client = pmp.PMPCreateClient(events.GetCallback(), PMPEventModel.EM_GUI)) {
      client.Intialize();
      // The expected text shows that EVID_USER is 100, and that the 64-bit parameter 1L << 40
      // comes back whole as 1099511627776.
      Assert.True(client.PostUserEvent((int)PMPEventID.EVID_USER, 1, 1L << 40));
      // Negative values in both parameters must keep their sign, and the second event must arrive
      // after the first.
      Assert.True(client.PostUserEvent((int)PMPEventID.EVID_USER + 1, -2, -3));
      string first, second;
      Assert.True(events.Seen.TryTake(out first, TimeSpan.FromSeconds(10)));
      Assert.True(events.Seen.TryTake(out second, TimeSpan.FromSeconds(10)));
      Assert.Equal("100 1 1099511627776", first);
      Assert.Equal("101 -2 -3", second);
      client.Terminate();
    }
  }

  [Fact]
  public void OpenAndHeartBeatReportTheirErrors() {
    int freePort;
    // Binding to port 0 makes the system choose a free port. Stopping the listener right away
    // leaves that port closed, so a connect to it is refused.
    var listener = new TcpListener(IPAddress.Loopback, 0);
    listener.Start();
    freePort = ((IPEndPoint)listener.LocalEndpoint).Port;
    listener.Stop();

    using (var events = new Recorder())
    using (var client = pmp.PMPCreateClient(events.GetCallback(), PMPEventModel.EM_WORKTHREAD))
    using (var param = client.GetOpenParam()) {
      param.SetServerAddress("127.0.0.1:" + freePort);
      // Open before Intialize fails with EV_INVALID_REQUEST, and no event is queued: the first
      // event checked below comes from the later Open.
      Assert.Equal(PMPErrorValue.EV_INVALID_REQUEST, Value(client.Open()));
      client.Intialize();
      Assert.Equal(PMPErrorValue.EV_NOT_OPEN, Value(client.HeartBeat()));

      // A refused connect gives EV_NOT_CONNECTED in the OS category, and the error message begins
      // with the category name and then the value name.
      using (var err = client.Open()) {
        Assert.Equal((int)PMPErrorValue.EV_NOT_CONNECTED, err.GetValue());
        Assert.Equal(PMPErrorCategory.EC_OS, err.GetCategory());
        Assert.StartsWith("EC_OS EV_NOT_CONNECTED", pmp.PMPErrorCodeMessage(err));
      }
      // A failed open still sends OnOpenning, then sends OnClose with the error. OnOpen never
      // comes.
      Assert.Equal("OnOpenning 127.0.0.1:" + freePort, events.Next());
      Assert.Equal("OnClose EV_NOT_CONNECTED", events.Next());
      Assert.False(client.IsOpenned());

      param.SetServerAddress("");
      // An empty server address is refused with EV_INVALID_PARAM.
      Assert.Equal(PMPErrorValue.EV_INVALID_PARAM, Value(client.Open()));

      using (var server = new PmpServer()) {
        param.SetServerAddress(server.Address);
        Assert.Equal(PMPErrorValue.EV_OK, Value(client.Open()));
        // The two open events of the successful open are taken without being checked.
        events.Next();
        events.Next();
      }
      // Disposing the server kills its process, and the client reports the lost connection as
      // OnClose with EV_NOT_CONNECTED.
      Assert.Equal("OnClose EV_NOT_CONNECTED", events.Next());
      Assert.False(client.IsOpenned());
      Assert.Equal(PMPErrorValue.EV_NOT_OPEN, Value(client.HeartBeat()));

      client.Terminate();
      // Once the client is terminated, it refuses user events and PostUserEvent returns false.
      Assert.False(client.PostUserEvent(100, 0, 0));
      Assert.Throws<ArgumentNullException>(() => pmp.PMPErrorCodeMessage(null));
    }
  }
}
