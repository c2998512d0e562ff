/*
 * End-to-end tests of the storage requests against a live pmpserver. Open gives a client that is
 * connected and has an empty event queue. Send makes a synchronous request and turns the reply
 * into the error name followed by the body. The tests assert the store's rules step by step:
 * sequence numbers are assigned in turn, records have versions, and queries and removals filter by
 * sn and by time. Asynchronous requests deliver their replies through OnDBSResponse instead, in
 * the order sent, and a client that is not open refuses every request form.
 */
using System;
using PMPClientAPI;
using Xunit;
using static ErrorCodes;

public class StoreTests {
  /// <summary>
  /// Creates a client, initializes it, opens it, and takes both open events, so callers start with
  /// an empty event queue. The caller owns the client and must dispose it.
  /// </summary>
  internal static PMPClientPtr Open(PmpServer server, Recorder events) {
    PMPClientPtr client = pmp.PMPCreateClient(events.GetCallback(), PMPEventModel.EM_WORKTHREAD);
    client.Intialize();
    using (var param = client.GetOpenParam()) param.SetServerAddress(server.Address);
    using (var err = client.Open()) Assert.Equal((int)PMPErrorValue.EV_OK, err.GetValue());
    Assert.StartsWith("OnOpenning", events.Next());
    Assert.StartsWith("OnOpen ", events.Next());
    return client;
  }

  static PMPJsonMessagePtr Json(string text) { return pmp.PMPCreateJsonMessage(text); }

  /// <summary>
  /// Disposes the request, the reply and the body. The check's int result is cast to the enum so
  /// that the string begins with the name, for example "EV_OK".
  /// </summary>
  static string Send(PMPClientPtr client, PMPDBSCommandPtr request, Func<PMPDBSCommandPtr, int> check) {
    using (request)
    using (var reply = client.SendRequest(request))
    using (var body = reply.GetJsonBody())
      return (PMPErrorValue)check(reply) + " " + body.ToText();
  }

  [Fact]
  public void AddedRecordsAreReadBack() {
    using (var server = new PmpServer())
    using (var events = new Recorder())
    using (var client = Open(server, events))
    using (var a = Json("{\"v\":1}"))
    using (var b = Json("[\"two\"]")) {
      // Passing sn 0 lets the server assign the next number: 1 here and 2 for the next add. A new
      // record starts at version 1.
      Assert.Equal("EV_OK {\"sn\":1,\"version\":1}", Send(client, pmp.CreateAddRequest("tp", a, 0, 1000, 3), pmp.CheckAddReply));
      Assert.Equal("EV_OK {\"sn\":2,\"version\":1}", Send(client, pmp.CreateAddRequest("tp", b, 0, 2000), pmp.CheckAddReply));
      // The query returns records in sn order. The key is empty because these requests carry none.
      Assert.Equal("EV_OK {\"records\":[{\"key\":\"\",\"sn\":1,\"time\":1000,\"flag\":3,\"version\":1,\"data\":{\"v\":1}}," +
                   "{\"key\":\"\",\"sn\":2,\"time\":2000,\"flag\":0,\"version\":1,\"data\":[\"two\"]}]}",
                   Send(client, pmp.CreateQueryMessageRequest("tp", 1, 10), pmp.CheckQueryMessageReply));
      client.Terminate();
    }
  }

  [Fact]
  public void StoreRulesHoldForEveryRequest() {
    using (var server = new PmpServer())
    using (var events = new Recorder())
    using (var client = Open(server, events))
    using (var a = Json("{\"v\":1}"))
    using (var b = Json("{\"v\":2}")) {
      Send(client, pmp.CreateAddRequest("tp", a, 1, 1000), pmp.CheckAddReply);
      // Adding again at an sn that is taken fails with EV_ALREAD_EXISTS. Adding with overWrite set
      // replaces the record at version 1.
      Assert.StartsWith("EV_ALREAD_EXISTS", Send(client, pmp.CreateAddRequest("tp", b, 1, 1000), pmp.CheckAddReply));
      Assert.Equal("EV_OK {\"sn\":1,\"version\":1}", Send(client, pmp.CreateAddAlwaysRequest("tp", b, 1, 1000), pmp.CheckAddReply));
      // An update raises the version from 1 to 2.
      Assert.Equal("EV_OK {\"sn\":1,\"version\":2}", Send(client, pmp.CreateUpdateRequest("tp", a, 1, 1500), pmp.CheckUpdateReply));
      // A checked update that names version 1 fails with EV_FAIL, because the record is now at
      // version 2. Naming 2 succeeds and moves it to version 3.
      Assert.StartsWith("EV_FAIL", Send(client, pmp.CreateCheckedUpdateRequest("tp", b, 1, 1500, 1), pmp.CheckUpdateReply));
      Assert.Equal("EV_OK {\"sn\":1,\"version\":3}", Send(client, pmp.CreateCheckedUpdateRequest("tp", b, 1, 1500, 2), pmp.CheckUpdateReply));
      Assert.StartsWith("EV_NOT_FOUND", Send(client, pmp.CreateUpdateRequest("tp", b, 9, 0), pmp.CheckUpdateReply));

      using (var jmc = pmp.BatchAddRequestInit()) {
        pmp.BatchAddRequestAddItem(jmc, a, 0, 2000);
        pmp.BatchAddRequestAddItem(jmc, a, 0, 3000);
        pmp.BatchAddRequestAddItem(jmc, a, 0, 4000);
        // The three items get sns 2, 3 and 4, and the reply reports the last of them, 4.
        Assert.Equal("EV_OK {\"sn\":4,\"version\":1}", Send(client, pmp.CreateBatchAddRequest("tp", jmc), pmp.CheckAddReply));
      }
      // Bounds of 0 and 0 do not limit time. There are four records, and the earliest time is
      // 1500, set by the update.
      Assert.Equal("EV_OK {\"count\":4,\"firstSn\":1,\"lastSn\":4,\"firstTime\":1500,\"lastTime\":4000}",
                   Send(client, pmp.CreateQueryTopicRequest("tp", 0, 0), pmp.CheckQueryTopicRequestReply));
      // The range 2000 to 3500 includes the records at 2000 and 3000, which are sns 2 and 3.
      Assert.Equal("EV_OK {\"count\":2,\"firstSn\":2,\"lastSn\":3,\"firstTime\":2000,\"lastTime\":3000}",
                   Send(client, pmp.CreateQueryTopicRequest("tp", 2000, 3500), pmp.CheckQueryTopicRequestReply));
      Assert.Equal("EV_OK [2,3]", SnsOf(Send(client, pmp.CreateQueryMessageByTimeRequest("tp", 0, 0, 1800, 3500), pmp.CheckQueryMessageReply)));
      // Starting at sn 3 with a count of 1 returns only sn 3.
      Assert.Equal("EV_OK [3]", SnsOf(Send(client, pmp.CreateQueryMessageByTimeRequest("tp", 3, 1, 0, 0), pmp.CheckQueryMessageReply)));

      // Only sn 3, at time 3000, falls in 2500 to 3500. The next request then removes sn 1, which
      // leaves sns 2 and 4.
      Assert.Equal("EV_OK {\"count\":1}", Send(client, pmp.CreateRemoveByTimeRequest("tp", 2500, 3500, 0, 0), pmp.CheckRemoveByTimeReply));
      Assert.Equal("EV_OK {\"count\":1}", Send(client, pmp.CreateRemoveRequest("tp", 1, 1), pmp.CheckRemoveReply));
      Assert.StartsWith("EV_NOT_FOUND", Send(client, pmp.CreateRemoveRequest("tp", 9, 0), pmp.CheckRemoveReply));

      Send(client, pmp.CreateAddRequest("tp.b", a), pmp.CheckAddReply);
      Send(client, pmp.CreateAddRequest("tp.c", a), pmp.CheckAddReply);
      Send(client, pmp.CreateAddRequest("other", a), pmp.CheckAddReply);
      // The list holds the topics named tp, tp.b and tp.c, and leaves out other.
      Assert.Equal("EV_OK {\"topics\":[\"tp\",\"tp.b\",\"tp.c\"]}", Send(client, pmp.CreateQueryTopicListRequest("tp", "", 0), pmp.CheckQueryTopicListRequestReply));
      // Starting from tp.a with a count of 1 returns the first topic at or after it, tp.b.
      Assert.Equal("EV_OK {\"topics\":[\"tp.b\"]}", Send(client, pmp.CreateQueryTopicListRequest("tp", "tp.a", 1), pmp.CheckQueryTopicListRequestReply));
      Assert.StartsWith("EV_NOT_FOUND", Send(client, pmp.CreateQueryTopicListRequest("none", "", 0), pmp.CheckQueryTopicListRequestReply));

      // The count of 2 matches the records left in tp, sns 2 and 4.
      Assert.Equal("EV_OK {\"count\":2}", Send(client, pmp.CreateRemoveTopicRequest("tp"), pmp.CheckRemoveTopicReply));
      Assert.StartsWith("EV_NOT_FOUND", Send(client, pmp.CreateRemoveTopicRequest("tp"), pmp.CheckRemoveTopicReply));
      using (var unknown = pmp.PMPCreateDBStoreMessage()) {
        unknown.SetTopicName("tp");
        // A command with no ID set is refused. A duplicate is sent because Send disposes its
        // request, and the using block already disposes unknown.
        Assert.StartsWith("EV_INVALID_REQUEST", Send(client, unknown.Duplicate(), reply => (int)reply.GetErrorValue()));
      }
      // Each body holds a string where the add expects a number, and the server answers
      // EV_INVALID_PARAM.
      foreach (string body in new[] { "{\"sn\":\"5\"}", "{\"flag\":\"high\"}" })
        using (var wrong = pmp.PMPCreateDBStoreMessage())
        using (var data = Json(body)) {
          wrong.SetID(PMPDBSCommandID.PMPDBSCID_ADD);
          wrong.SetJsonBody(data);
          Assert.StartsWith("EV_INVALID_PARAM", Send(client, wrong.Duplicate(), reply => (int)reply.GetErrorValue()));
        }
      // The server keeps serving after bad requests, and adding to tp works again after the topic
      // was removed.
      Assert.StartsWith("EV_OK", Send(client, pmp.CreateAddRequest("tp", a), pmp.CheckAddReply));
      client.Terminate();
    }
  }

  /// <summary>
  /// Splits the reply string at its first space, reads the records array from the JSON after it,
  /// and returns the error name followed by the list of sns, such as "EV_OK [2,3]".
  /// </summary>
  static string SnsOf(string reply) {
    using (var msg = Json(reply.Substring(reply.IndexOf(' ') + 1)))
    using (var records = msg.ValueAsMessage("records")) {
      var sns = new System.Collections.Generic.List<long>();
      for (records.FirstValue(); !records.IsEof(); records.NextValue())
        using (var record = records.GetValueAsMessage()) sns.Add(record.ValueAsInt64("sn"));
      return reply.Substring(0, reply.IndexOf(' ')) + " [" + string.Join(",", sns) + "]";
    }
  }

  [Fact]
  public void ClientRequestsReplyThroughOnDBSResponse() {
    using (var server = new PmpServer())
    using (var events = new Recorder())
    using (var client = Open(server, events))
    using (var a = Json("{\"v\":1}")) {
      // The request only queues the send. The reply arrives later as an OnDBSResponse event.
      using (var add = pmp.CreateAddRequest("tp", a)) Assert.True(client.SendDBSRequest(add));
      Assert.Equal("OnDBSResponse PMPDBSCID_ADD_REPLY EV_OK {\"sn\":1,\"version\":1}", events.Next());

      Assert.Equal(PMPErrorValue.EV_OK, Value(client.AddDBSRequest("kv", "Name=k1&SN=5&Time=1000&Flag=2&Data=pairs")));
      Assert.Equal("OnDBSResponse PMPDBSCID_ADD_REPLY EV_OK {\"sn\":5,\"version\":1}", events.Next());
      // Explicit arguments override the request string: key k1, sn 6, time 2000 and flag 4 replace
      // Name=k0 and SN=5, and the data is "given". The query below shows this record.
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.AddDBSRequest("kv", "Name=k0&SN=5&Data=pairs", "k1", "6", "2000", "4", "0", "given")));
      Assert.Equal("OnDBSResponse PMPDBSCID_ADD_REPLY EV_OK {\"sn\":6,\"version\":1}", events.Next());
      // Null arguments keep the values from the string. The "1" passed explicitly wins over
      // OverWrite=0, which lets the add replace the record at sn 5 with time 3000 and empty data.
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.AddDBSRequest("kv", "Name=k1&SN=5&Time=3000&OverWrite=0", "k1", null, null, null, "1")));
      events.Next();
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.QueryDBSRequest("kv", "Name=k1&SN=5&CNT=10")));
      Assert.Equal("OnDBSResponse PMPDBSCID_QUERY_MESSAGE_REPLY EV_OK {\"records\":[" +
                   "{\"key\":\"k1\",\"sn\":5,\"time\":3000,\"flag\":0,\"version\":1,\"data\":\"\"}," +
                   "{\"key\":\"k1\",\"sn\":6,\"time\":2000,\"flag\":4,\"version\":1,\"data\":\"given\"}]}", events.Next());
      // The explicit sn "6" overrides SN=1, so the query returns sn 6.
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.QueryDBSRequest("kv", "SN=1&CNT=1", "k1", "6")));
      Assert.Contains("\"sn\":6,\"time\":2000", events.Next());
      // A value that is not a number fails at once with EV_INVALID_PARAM and queues no event: the
      // next event checked is the typed add.
      Assert.Equal(PMPErrorValue.EV_INVALID_PARAM, Value(client.AddDBSRequest("kv", "Name=k1&SN=five")));
      Assert.Equal(PMPErrorValue.EV_INVALID_PARAM, Value(client.QueryDBSRequest("kv", "Name=k1", "k1", "1", "ten")));

      // The argument before the data is a length, which cuts the stored data. The update below
      // uses length 2 on "xyz", and the later query reads "xy".
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.AddDBSRequest("typed", "k2", 0, 1000, 1, false, 3, "abcdef")));
      Assert.Equal("OnDBSResponse PMPDBSCID_ADD_REPLY EV_OK {\"sn\":1,\"version\":1}", events.Next());
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.UpdateDBSRequest("typed", "k2", 1, 1500, 2, 1, 2, "xyz")));
      Assert.Equal("OnDBSResponse PMPDBSCID_UPDATE_REPLY EV_OK {\"sn\":1,\"version\":2}", events.Next());
      // The same checked update, sent again, still names version 1 while the record is now at
      // version 2, so it fails with EV_FAIL.
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.UpdateDBSRequest("typed", "k2", 1, 1500, 2, 1, 2, "xyz")));
      Assert.StartsWith("OnDBSResponse PMPDBSCID_UPDATE_REPLY EV_FAIL", events.Next());

      using (var list = new PMPDBSBatchListPtr()) {
        Assert.Equal(PMPErrorValue.EV_OK, Value(client.CreateDBSBatchList(list)));
        Assert.True(list.Append(0, 3000, 0, false, 1, "b1"));
        // A length of 9 is longer than "b2", so Append returns false and adds nothing. The batch
        // then assigns sns 2 and 3 to b1 and b3.
        Assert.False(list.Append(0, 3000, 0, false, 9, "b2"));
        Assert.True(list.Append(0, 4000, 0, false, 2, "b3"));
        Assert.Equal(PMPErrorValue.EV_OK, Value(client.AddDBSBatchRequest("typed", "k2", list)));
        Assert.Equal("OnDBSResponse PMPDBSCID_ADD_REPLY EV_OK {\"sn\":3,\"version\":1}", events.Next());
        list.Clear();
        // A cleared list can still be sent, and it yields one reply event, which is taken without
        // checking.
        Assert.Equal(PMPErrorValue.EV_OK, Value(client.AddDBSBatchRequest("typed", "k2", list)));
        events.Next();
      }
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.QueryDBSRequest("typed", "k2", 1, 10)));
      Assert.Equal("OnDBSResponse PMPDBSCID_QUERY_MESSAGE_REPLY EV_OK {\"records\":[" +
                   "{\"key\":\"k2\",\"sn\":1,\"time\":1500,\"flag\":2,\"version\":2,\"data\":\"xy\"}," +
                   "{\"key\":\"k2\",\"sn\":2,\"time\":3000,\"flag\":0,\"version\":1,\"data\":\"b\"}," +
                   "{\"key\":\"k2\",\"sn\":3,\"time\":4000,\"flag\":0,\"version\":1,\"data\":\"b3\"}]}", events.Next());
      // The bounds 2000 to 3500 leave sn 2, at time 3000, as the first record returned.
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.QueryDBSRequest("typed", "k2", 1, 10, 2000, 3500)));
      Assert.Contains("\"records\":[{\"key\":\"k2\",\"sn\":2,", events.Next());
      client.Terminate();
    }
  }

  [Fact]
  public void ClosedClientsRefuseRequests() {
    using (var events = new Recorder())
    using (var client = pmp.PMPCreateClient(events.GetCallback(), PMPEventModel.EM_WORKTHREAD))
    using (var a = Json("{}"))
    using (var add = pmp.CreateAddRequest("tp", a))
    using (var list = new PMPDBSBatchListPtr()) {
      client.Intialize();
      // None of these calls is opened first, so each request form reports EV_NOT_OPEN.
      Assert.Equal(PMPErrorValue.EV_NOT_OPEN, Value(client.AddDBSRequest("tp", "Name=k&SN=1")));
      Assert.Equal(PMPErrorValue.EV_NOT_OPEN, Value(client.QueryDBSRequest("tp", "k", 1, 1)));
      Assert.Equal(PMPErrorValue.EV_NOT_OPEN, Value(client.UpdateDBSRequest("tp", "k", 1, 0, 0, 0, 0, "")));
      Assert.Equal(PMPErrorValue.EV_NOT_OPEN, Value(client.AddDBSBatchRequest("tp", "k", list)));
      // A synchronous send on a client that is not open returns a reply that reads as null, and an
      // asynchronous send returns false.
      using (var reply = client.SendRequest(add)) Assert.True(reply.IsNull());
      Assert.False(client.SendDBSRequest(add));
      Assert.Throws<ArgumentNullException>(() => client.SendRequest(null));
      Assert.Throws<ArgumentNullException>(() => client.CreateDBSBatchList(null));
      client.Terminate();
      // The refused requests must have queued no events.
      events.AssertNone();
    }
  }
}
