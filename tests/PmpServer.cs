/*
 * Shared test support: a helper that reads and frees an error code, a pmpserver child process for
 * each test that needs one, and a director that records events. The server is started on a
 * loopback address with port 0, and the address it prints on its first output line tells the tests
 * where to connect. The Recorder turns each callback into one line of text and queues it, and the
 * tests take the lines in order with a timeout. Disposing the server kills its process, which the
 * client tests use to drop a live connection.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using PMPClientAPI;
using Xunit;

public static class ErrorCodes {
  /// <summary>
  /// The value of an error code that a call returned, which it then frees.
  /// </summary>
  public static PMPErrorValue Value(PMPErrorCodePtr err) {
    // The value is cast to the enum so that failed assertions print names rather than numbers.
    using (err) return (PMPErrorValue)err.GetValue();
  }
}

/// <summary>
/// A pmpserver on 127.0.0.1 with a port of its own choosing, ended on Dispose.
/// </summary>
public sealed class PmpServer : IDisposable {
  readonly Process process;
  public readonly string Address;

  public PmpServer() {
    // The program is looked up next to the test binaries. UseShellExecute must be false for
    // standard output to be redirected.
    process = Process.Start(new ProcessStartInfo(Path.Combine(AppContext.BaseDirectory, "pmpserver"), "127.0.0.1:0") {
      RedirectStandardOutput = true, UseShellExecute = false });
    // Waiting on an asynchronous read, with a 10-second limit, makes a server that never prints
    // fail the test instead of hanging it.
    var line = process.StandardOutput.ReadLineAsync();
    Assert.True(line.Wait(TimeSpan.FromSeconds(10)), "pmpserver did not start");
    Assert.StartsWith("listening on 127.0.0.1:", line.Result);
    Address = line.Result.Substring("listening on ".Length);
  }

  public void Dispose() {
    // WaitForExit makes sure the process is gone before Dispose returns, so its port and the
    // client's connection are closed by then.
    process.Kill();
    process.WaitForExit();
  }
}

/// <summary>
/// Records each event it receives as one line, read back in order with Next.
/// </summary>
public class Recorder : PMPClientEventsDirector {
  readonly BlockingCollection<string> events = new BlockingCollection<string>();

  public string Next() {
    string e;
    // If no event arrives within 10 seconds the test fails, so a missing callback cannot hang the
    // test.
    Assert.True(events.TryTake(out e, TimeSpan.FromSeconds(10)), "no event arrived");
    return e;
  }

  public void AssertNone() {
    Assert.Empty(events);
  }

  void Add(Func<string> describe) {
    // An exception thrown while describing an event is queued as text rather than thrown back
    // through the callback, so it appears as an event that does not match.
    try { events.Add(describe()); } catch (Exception e) { events.Add(e.ToString()); }
  }

  public override void OnUserEvent(int eventID, int iParam32, long iParam64) { Add(() => $"OnUserEvent {eventID} {iParam32} {iParam64}"); }
  public override void OnOpen(PMPClientPtr clt, string address) { Add(() => "OnOpen " + address); }
  public override void OnOpenning(PMPClientPtr clt, string address) { Add(() => "OnOpenning " + address); }
  public override void OnClose(PMPClientPtr clt, PMPErrorCodePtr err) { Add(() => "OnClose " + (PMPErrorValue)err.GetValue()); }

  public override void OnDBSResponse(PMPClientPtr clt, PMPDBSCommandPtr msg) {
    Add(() => {
      using (var body = msg.GetJsonBody()) return $"OnDBSResponse {msg.GetID()} {msg.GetErrorValue()} {body.ToText()}";
    });
  }

  public override void OnMessage(PMPClientPtr clt, PMPClientMessagePtr msg) {
    Add(() => {
      var text = $"OnMessage {msg.GetTopicName()} {msg.GetDayNum()} {msg.GetPageNum()} {(PMPErrorValue)msg.GetErrorCode().GetValue()}";
      // Walks the message's data items with its own cursor until an item reads as null.
      for (PMPTopicDataPtr data = msg.GetFirstData(); !data.IsNull(); data = msg.GetNextData()) {
        text += $" [{data.GetItemIndex()} {data.GetPageNum()} {data.GetFormat()} {data.GetTopicName()}";
        using (var copy = data.Duplicate())
        using (var fields = copy.AsFieldList()) {
          // Each item is duplicated and read as a field list. A storage size that differs from the
          // item's size is recorded as text rather than failing here.
          if (data.GetSize() != fields.GetStorageSize()) text += " size differs";
          for (fields.First(); !fields.IsEof(); fields.Next()) text += $" {fields.GetFieldIDAsString()}={fields.GetFieldValueAsString()}";
        }
        text += "]";
      }
      return text;
    });
  }
}
