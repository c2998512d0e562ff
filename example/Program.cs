/*
 * Runs a client against a server given as HOST:PORT. It opens a connection, adds two records and
 * queries them, subscribes and adds a third, asks for today's history, posts a user event, then
 * closes. Event callbacks print what arrives and release a semaphore. After each step that should
 * raise an event, Main waits on that semaphore, so events line up in the output with the calls
 * that caused them. Main disposes its native wrappers through using blocks.
 */
using System;
using System.Threading;
using PMPClientAPI;

/// <summary>
/// Prints each event the client raises, and lets the example wait for the next one.
/// </summary>
class PrintingEvents : PMPClientEventsDirector {
  /// <summary>
  /// Starts at zero so Wait blocks until an event has been printed. Each event adds one, so an
  /// early event is not lost but satisfies the next Wait.
  /// </summary>
  readonly SemaphoreSlim arrived = new SemaphoreSlim(0);

  public void Wait() {
    // A missing event only prints a note after ten seconds, and the example carries on.
    if (!arrived.Wait(TimeSpan.FromSeconds(10))) Console.WriteLine("  (no event in 10 seconds)");
  }

  void Print(string text) {
    Console.WriteLine("  event: " + text);
    arrived.Release();
  }

  public override void OnUserEvent(int eventID, int iParam32, long iParam64) { Print($"user event {eventID} ({iParam32}, {iParam64})"); }
  public override void OnOpenning(PMPClientPtr clt, string address) { Print("opening " + address); }
  public override void OnOpen(PMPClientPtr clt, string address) { Print("open " + address); }
  public override void OnClose(PMPClientPtr clt, PMPErrorCodePtr err) { Print("closed: " + pmp.PMPErrorCodeMessage(err)); }
  public override void OnDBSResponse(PMPClientPtr clt, PMPDBSCommandPtr msg) { Print($"store reply {msg.GetID()} {msg.GetErrorValue()}"); }

  public override void OnMessage(PMPClientPtr clt, PMPClientMessagePtr msg) {
    string text = $"message on {msg.GetTopicName()}, day {msg.GetDayNum()}, page {msg.GetPageNum()}: {pmp.PMPErrorCodeMessage(msg.GetErrorCode())}";
    // Data items are walked until GetNextData returns an empty pointer. The field cursor then
    // appends each field as id=value.
    for (PMPTopicDataPtr data = msg.GetFirstData(); !data.IsNull(); data = msg.GetNextData()) {
      text += $"\n    item {data.GetItemIndex()}:";
      using (PMPFieldListPtr fields = data.AsFieldList())
        for (fields.First(); !fields.IsEof(); fields.Next()) text += $" {fields.GetFieldIDAsString()}={fields.GetFieldValueAsString()}";
    }
    Print(text);
  }
}

static class Program {
  const string Topic = "example.prices";

  static string Text(PMPErrorCodePtr err) {
    // Disposes the owning error-code wrapper once its message has been read.
    using (err) return pmp.PMPErrorCodeMessage(err);
  }

  static void Add(PMPClientPtr client, string json) {
    using (PMPJsonMessagePtr data = pmp.PMPCreateJsonMessage(json))
    using (PMPDBSCommandPtr request = pmp.CreateAddRequest(Topic, data))
    using (PMPDBSCommandPtr reply = client.SendRequest(request))
    using (PMPJsonMessagePtr body = reply.GetJsonBody())
      Console.WriteLine($"added {json}: {(PMPErrorValue)pmp.CheckAddReply(reply)} {body.ToText()}");
  }

  static int Main(string[] args) {
    // Exit code 2 marks wrong usage, 1 a connection that did not open, and 0 a full run.
    if (args.Length != 1) {
      Console.Error.WriteLine("usage: dotnet run --project example -- HOST:PORT   (a running pmpserver)");
      return 2;
    }
    foreach (string[] info in new[] { new DevExpress.UserSkins.WXIDarknessDemo.Skin().SkinInfo1,
                                      new DevExpress.UserSkins.NovaDemo.Skin().SkinInfo1,
                                      new DevExpress.UserSkins.NovaDemo.Skin().SkinInfo2,
                                      new DevExpress.UserSkins.NovaDemo.Skin().SkinInfo3 })
      Console.WriteLine($"skin {info[0]}, resources {info[1]}");

    using (var events = new PrintingEvents())
    using (PMPClientPtr client = pmp.PMPCreateClient(events.GetCallback(), PMPEventModel.EM_WORKTHREAD)) {
      client.Intialize();
      using (PMPClientOpenParamPtr param = client.GetOpenParam()) {
        param.SetServerAddress(args[0]);
        param.SetUserName("example");
      }
      Console.WriteLine("open: " + Text(client.Open()));
      events.Wait();
      // Two waits, for the events that opening raises. IsOpenned then decides whether to carry on.
      events.Wait();
      if (!client.IsOpenned()) return 1;

      Add(client, "{\"price\":101}");
      Add(client, "{\"price\":102}");
      using (PMPDBSCommandPtr query = pmp.CreateQueryMessageRequest(Topic, 1, 10))
      using (PMPDBSCommandPtr reply = client.SendRequest(query))
      using (PMPJsonMessagePtr body = reply.GetJsonBody())
        Console.WriteLine($"query: {(PMPErrorValue)pmp.CheckQueryMessageReply(reply)} {body.ToText()}");

      Console.WriteLine("subscribe: " + Text(client.AddSubscribeRequest(Topic, true, "")) + ", " + Text(client.SubmitRequest()));
      Console.WriteLine("heartbeat: " + Text(client.HeartBeat()));
      Add(client, "{\"price\":103}");
      events.Wait();

      // Days since the Unix epoch by integer division: 1,700,000,000,000 ms / 86,400,000 =
      // 19675.9, truncated to 19675.
      int today = (int)(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() / 86400000);
      Console.WriteLine("history: " + Text(client.AddQueryRequest(Topic, today, 0, "")) + ", " + Text(client.SubmitRequest()));
      events.Wait();

      client.PostUserEvent((int)PMPEventID.EVID_USER, 1, 2);
      events.Wait();
      client.Close();
      events.Wait();
      client.Terminate();
    }
    return 0;
  }
}
