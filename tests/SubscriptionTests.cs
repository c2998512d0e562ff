/*
 * Exercises a client library against an in-process server. Each test opens clients through
 * StoreTests.Open, with a Recorder that collects callbacks as strings. It then drives
 * subscription, history query and request-queue calls and checks the recorded events in order.
 * Times are built as a day number times DayMs plus an offset, so the server files each record
 * under that day.
 */
using System;
using PMPClientAPI;
using Xunit;
using static ErrorCodes;

public class SubscriptionTests {
  /// <summary>
  /// Day * DayMs is the first millisecond of day Day, so adding less than DayMs keeps a time inside
  /// that day, while (Day + 1) * DayMs lands in the next one.
  /// </summary>
  const long Day = 19675, DayMs = 86400000;

  /// <summary>
  /// Stores one record with the given key and time and fails the test unless the call returns
  /// EV_OK; the data length is taken from the string's character count.
  /// </summary>
  static void Add(PMPClientPtr client, string topic, string key, long time, string data) {
    using (var err = client.AddDBSRequest(topic, key, 0, time, 1, false, (uint)data.Length, data))
      Assert.Equal((int)PMPErrorValue.EV_OK, err.GetValue());
  }

  [Fact]
  public void SubscribersReceiveOtherClientsRecordsUntilTheyUnsubscribe() {
    using (var server = new PmpServer())
    using (var subscriberEvents = new Recorder())
    using (var publisherEvents = new Recorder())
    using (var subscriber = StoreTests.Open(server, subscriberEvents))
    using (var publisher = StoreTests.Open(server, publisherEvents)) {
      // Subscribing only queues the request; SubmitRequest sends the queue, and the heartbeat
      // follows before the publisher writes anything.
      Assert.Equal(PMPErrorValue.EV_OK, Value(subscriber.AddSubscribeRequest("news", true, "")));
      Assert.Equal(PMPErrorValue.EV_OK, Value(subscriber.SubmitRequest()));
      Assert.Equal(PMPErrorValue.EV_OK, Value(subscriber.HeartBeat()));

      Add(publisher, "news", "k", Day * DayMs + 5, "first");
      Assert.StartsWith("OnDBSResponse PMPDBSCID_ADD_REPLY EV_OK", publisherEvents.Next());
      // The subscriber receives the record written by the other client, with SN 1 as the first
      // record for key k.
      Assert.Equal($"OnMessage news {Day} 0 EV_OK [0 0 DF_FIELDS news Key=k SN=1 Time={Day * DayMs + 5} Flag=1 Version=1 Data=first]",
                   subscriberEvents.Next());
      // Updating the time to 1000 moves the record into day 0, which the message reports as 0
      // instead of Day, and raises Version to 2.
      Assert.Equal(PMPErrorValue.EV_OK, Value(publisher.UpdateDBSRequest("news", "k", 1, 1000, 0, 0, 7, "updated")));
      Assert.StartsWith("OnDBSResponse PMPDBSCID_UPDATE_REPLY EV_OK", publisherEvents.Next());
      Assert.Equal("OnMessage news 0 0 EV_OK [0 0 DF_FIELDS news Key=k SN=1 Time=1000 Flag=0 Version=2 Data=updated]",
                   subscriberEvents.Next());

      // Passing false unsubscribes through the same queue, submit and heartbeat sequence.
      Assert.Equal(PMPErrorValue.EV_OK, Value(subscriber.AddSubscribeRequest("news", false, "")));
      Assert.Equal(PMPErrorValue.EV_OK, Value(subscriber.SubmitRequest()));
      Assert.Equal(PMPErrorValue.EV_OK, Value(subscriber.HeartBeat()));
      Add(publisher, "news", "k", Day * DayMs + 6, "second");
      // Discards the publisher's add reply so its recorder stays in step.
      publisherEvents.Next();
      Assert.Equal(PMPErrorValue.EV_OK, Value(subscriber.HeartBeat()));
      // The user event acts as a marker: it must be the subscriber's next event, so a message for
      // the second record arriving first would fail the test.
      subscriber.PostUserEvent(100, 0, 0);
      Assert.Equal("OnUserEvent 100 0 0", subscriberEvents.Next());
      subscriber.Terminate();
      publisher.Terminate();
    }
  }

  [Fact]
  public void HistoryQueriesReturnTheRecordsOfTheDayAsked() {
    using (var server = new PmpServer())
    using (var events = new Recorder())
    using (var client = StoreTests.Open(server, events)) {
      // Records are written out of time order and one falls on the next day, so the expected reply
      // shows the query returns only day Day, ordered by time.
      Add(client, "hist", "a", (Day + 1) * DayMs, "next day");
      Add(client, "hist", "b", Day * DayMs + 3000, "third");
      Add(client, "hist", "a", Day * DayMs + 1000, "first");
      Add(client, "hist", "a", Day * DayMs + 2000, "second");
      // Discards the four add replies.
      for (int i = 0; i < 4; i++) events.Next();
      using (var data = pmp.PMPCreateJsonMessage("{\"n\":2}"))
      using (var add = pmp.CreateAddRequest("hist", data, 0, Day * DayMs + 4000))
      using (var reply = client.SendRequest(add))
        Assert.Equal((int)PMPErrorValue.EV_OK, pmp.CheckAddReply(reply));
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.AddQueryRequest("hist", (int)Day, 0, "")));
      // The second query, with 1, yields a message carrying no records, and the replies arrive in
      // the order the queries were queued.
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.AddQueryRequest("hist", (int)Day, 1, "")));
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.SubmitRequest()));
      // Key a has SN 2 and 3 because its next-day record took SN 1, and the JSON record has an
      // empty key; doubled braces print literal braces.
      Assert.Equal($"OnMessage hist {Day} 0 EV_OK" +
                   $" [0 0 DF_FIELDS hist Key=a SN=2 Time={Day * DayMs + 1000} Flag=1 Version=1 Data=first]" +
                   $" [1 0 DF_FIELDS hist Key=a SN=3 Time={Day * DayMs + 2000} Flag=1 Version=1 Data=second]" +
                   $" [2 0 DF_FIELDS hist Key=b SN=1 Time={Day * DayMs + 3000} Flag=1 Version=1 Data=third]" +
                   $" [3 0 DF_FIELDS hist Key= SN=1 Time={Day * DayMs + 4000} Flag=0 Version=1 Data={{\"n\":2}}]", events.Next());
      Assert.Equal($"OnMessage hist {Day} 1 EV_OK", events.Next());
      client.Terminate();
    }
  }

  [Fact]
  public void RequestQueuesReportTheirErrors() {
    using (var server = new PmpServer())
    using (var events = new Recorder())
    using (var client = StoreTests.Open(server, events)) {
      // Submitting an empty queue fails.
      Assert.Equal(PMPErrorValue.EV_INVALID_REQUEST, Value(client.SubmitRequest()));
      Assert.Equal(PMPErrorValue.EV_INVALID_PARAM, Value(client.AddSubscribeRequest("", true, "")));
      Assert.Equal(PMPErrorValue.EV_INVALID_PARAM, Value(client.AddQueryRequest(null, 1, 0, "")));
      // An unknown topic is accepted when queued and only rejected in the reply.
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.AddQueryRequest("unknown", 1, 0, "")));
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.SubmitRequest()));
      Assert.Equal("OnMessage unknown 1 0 EV_INVALID_TOPIC", events.Next());
      client.Close();
      // Discards the one event that follows Close.
      events.Next();
      // Queuing still succeeds after Close, but submitting reports that the client is not open.
      Assert.Equal(PMPErrorValue.EV_OK, Value(client.AddQueryRequest("unknown", 1, 0, "")));
      Assert.Equal(PMPErrorValue.EV_NOT_OPEN, Value(client.SubmitRequest()));
      client.Terminate();
    }
  }
}
