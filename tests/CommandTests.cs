/*
 * Tests of the request builders, the command message and the reply checks, all without a server.
 * Each builder is checked for its command ID, category, topic and exact JSON body, so the field
 * order and the default values in the body are fixed by these tests. The batch builder collects
 * items in a creator and then wraps them in a single add. Other tests check that command bodies
 * replace one another, that Duplicate is deep, and that a reply check reads the error value only
 * from the reply ID it expects.
 */
using System;
using PMPClientAPI;
using Xunit;

public class CommandTests {
  /// <summary>
  /// Renders the command's JSON body as compact text and disposes the body wrapper afterwards.
  /// </summary>
  static string Body(PMPDBSCommandPtr cmd) {
    using (var body = cmd.GetJsonBody()) return body.ToText();
  }

  /// <summary>
  /// Takes ownership of cmd and disposes it, so that callers can pass a builder's result inline.
  /// </summary>
  static void AssertRequest(PMPDBSCommandPtr cmd, PMPDBSCommandID id, string body) {
    Assert.Equal(id, cmd.GetID());
    // Every builder checked here puts its command in the historical-data category, under the enum
    // name as it is spelled.
    Assert.Equal(PMPDBSCommandCategory.PMPDBSCCAT_HISTOCIALDATA, cmd.GetCategory());
    Assert.Equal("tp", cmd.GetTopicName());
    Assert.Equal(PMPDataFormat.DF_JSONMSG, cmd.GetBodyFormat());
    Assert.Equal(body, Body(cmd));
    cmd.Dispose();
  }

  [Fact]
  public void RequestBuildersCarryTheirArgumentsAndDefaults() {
    using (var data = pmp.PMPCreateJsonMessage("{\"v\":1}")) {
      // Example: the arguments 3, 1000 and 7 become sn, time and flag, in that order, and
      // overWrite stays false for a plain add.
      AssertRequest(pmp.CreateAddRequest("tp", data, 3, 1000, 7), PMPDBSCommandID.PMPDBSCID_ADD,
                    "{\"sn\":3,\"time\":1000,\"flag\":7,\"overWrite\":false,\"data\":{\"v\":1}}");
      // With only the topic and the data given, sn, time and flag all default to 0.
      AssertRequest(pmp.CreateAddRequest("tp", data), PMPDBSCommandID.PMPDBSCID_ADD,
                    "{\"sn\":0,\"time\":0,\"flag\":0,\"overWrite\":false,\"data\":{\"v\":1}}");
      // The add-always form differs from a plain add only in setting overWrite to true. The value
      // 4 is the sn, and time and flag take their defaults.
      AssertRequest(pmp.CreateAddAlwaysRequest("tp", data, 4), PMPDBSCommandID.PMPDBSCID_ADD,
                    "{\"sn\":4,\"time\":0,\"flag\":0,\"overWrite\":true,\"data\":{\"v\":1}}");
      // A plain update writes version 0 and flag 0.
      AssertRequest(pmp.CreateUpdateRequest("tp", data, 3, 2000), PMPDBSCommandID.PMPDBSCID_UPDATE,
                    "{\"sn\":3,\"time\":2000,\"flag\":0,\"version\":0,\"data\":{\"v\":1}}");
      // The checked update takes the version before the flag: 5 becomes version and 9 becomes
      // flag.
      AssertRequest(pmp.CreateCheckedUpdateRequest("tp", data, 3, 2000, 5, 9), PMPDBSCommandID.PMPDBSCID_UPDATE,
                    "{\"sn\":3,\"time\":2000,\"flag\":9,\"version\":5,\"data\":{\"v\":1}}");
    }
    AssertRequest(pmp.CreateRemoveRequest("tp", 2, 10), PMPDBSCommandID.PMPDBSCID_REMOVE, "{\"sn\":2,\"count\":10}");
    // The arguments map in order to timeBegin, timeEnd, sn and count.
    AssertRequest(pmp.CreateRemoveByTimeRequest("tp", 100, 200, 1, 0), PMPDBSCommandID.PMPDBSCID_REMOVE_BYTIME,
                  "{\"timeBegin\":100,\"timeEnd\":200,\"sn\":1,\"count\":0}");
    // Removing a topic sends an empty object as its body, because the topic name alone identifies
    // the target.
    AssertRequest(pmp.CreateRemoveTopicRequest("tp"), PMPDBSCommandID.PMPDBSCID_REMOVE_TOPIC, "{}");
    AssertRequest(pmp.CreateQueryMessageRequest("tp", 1, 50), PMPDBSCommandID.PMPDBSCID_QUERY_MESSAGE, "{\"sn\":1,\"count\":50}");
    // The query by time uses the same command ID as the plain query and adds the two time bounds
    // after sn and count.
    AssertRequest(pmp.CreateQueryMessageByTimeRequest("tp", 1, 50, 100, 200), PMPDBSCommandID.PMPDBSCID_QUERY_MESSAGE,
                  "{\"sn\":1,\"count\":50,\"timeBegin\":100,\"timeEnd\":200}");
    AssertRequest(pmp.CreateQueryTopicRequest("tp", 100, 200), PMPDBSCommandID.PMPDBSCID_QUERY_TOPIC,
                  "{\"timeBegin\":100,\"timeEnd\":200}");
    // The topic list request has the ID after QUERY_TOPIC_REPLY, which the enum does not name.
    AssertRequest(pmp.CreateQueryTopicListRequest("tp", "tp.b", 5), PMPDBSCommandID.PMPDBSCID_QUERY_TOPIC_REPLY + 1,
                  "{\"startTopic\":\"tp.b\",\"count\":5}");
  }

  [Fact]
  public void BatchAddCarriesEveryItemInOneAdd() {
    using (var a = pmp.PMPCreateJsonMessage("{\"n\":1}"))
    using (var b = pmp.PMPCreateJsonMessage("[2]"))
    using (var jmc = pmp.BatchAddRequestInit()) {
      // Items keep the order in which they are added, and the same message may be added more than
      // once.
      pmp.BatchAddRequestAddItem(jmc, a);
      // Example: the arguments 5, 1000, 2 and 1 give sn 5, time 1000, flag 2 and overWrite true.
      // An array body such as [2] is accepted as item data.
      pmp.BatchAddRequestAddItem(jmc, b, 5, 1000, 2, 1);
      pmp.BatchAddRequestAddItem(jmc, a, 6, 2000);
      AssertRequest(pmp.CreateBatchAddRequest("tp", jmc), PMPDBSCommandID.PMPDBSCID_ADD,
                    "{\"items\":[{\"sn\":0,\"time\":0,\"flag\":0,\"overWrite\":false,\"data\":{\"n\":1}}," +
                    "{\"sn\":5,\"time\":1000,\"flag\":2,\"overWrite\":true,\"data\":[2]}," +
                    "{\"sn\":6,\"time\":2000,\"flag\":0,\"overWrite\":false,\"data\":{\"n\":1}}]}");
      // Adding a null item is rejected with ArgumentNullException.
      Assert.Throws<ArgumentNullException>(() => pmp.BatchAddRequestAddItem(jmc, null));
    }
  }

  [Fact]
  public void CommandsHoldOneBodyAndDuplicateDeeply() {
    using (var cmd = pmp.PMPCreateDBStoreMessage()) {
      cmd.SetID(PMPDBSCommandID.PMPDBSCID_UPDATE);
      cmd.SetCategory(PMPDBSCommandCategory.PMPDBSCCAT_HISTOCIALDATA);
      cmd.SetVersion(3);
      cmd.SetTopicName("tp");
      cmd.SetUserName("user");
      cmd.SetSessionID("session");
      cmd.SetConnectionID("connection");
      cmd.SetErrorValue(PMPErrorValue.EV_FAIL);
      // A string body sets the format to DF_STRING, and its size is counted as 5 for "hello".
      // While the body is a string, the JSON body reads as null.
      cmd.SetStringBody("hello");
      Assert.Equal(PMPDataFormat.DF_STRING, cmd.GetBodyFormat());
      Assert.Equal("hello", cmd.GetStringBody());
      Assert.Equal(5, cmd.GetStringBodySize());
      Assert.True(cmd.GetJsonBody().IsNull());

      // Only byte 1 of the three-byte native array is set. The array is freed before the body is
      // read back, yet the read must still return 9.
      SWIGTYPE_p_unsigned_char bytes = pmp.new_ByteArray(3);
      pmp.ByteArray_setitem(bytes, 1, 9);
      cmd.SetBinaryBody(bytes, 3);
      pmp.delete_ByteArray(bytes);
      Assert.Equal(PMPDataFormat.DF_BINARY, cmd.GetBodyFormat());
      Assert.Equal(3, cmd.GetBinaryBodySize());
      Assert.Equal(9, pmp.ByteArray_getitem(cmd.GetBinaryBodyAddress(), 1));
      // Setting a binary body replaces the string body, which now reads as empty.
      Assert.Equal("", cmd.GetStringBody());

      // The JSON wrapper is disposed right after SetJsonBody, yet the duplicate below must still
      // render this body.
      using (var json = pmp.PMPCreateJsonMessage("{\"a\":1}")) cmd.SetJsonBody(json);
      Assert.Equal(PMPDataFormat.DF_JSONMSG, cmd.GetBodyFormat());
      // The topic and the body are changed after Duplicate, and the copy must keep every earlier
      // field.
      using (var copy = cmd.Duplicate()) {
        cmd.SetTopicName("changed");
        cmd.SetStringBody("changed");
        Assert.Equal(PMPDBSCommandID.PMPDBSCID_UPDATE, copy.GetID());
        Assert.Equal(3, copy.GetVersion());
        Assert.Equal("tp", copy.GetTopicName());
        Assert.Equal("user", copy.GetUserName());
        Assert.Equal("session", copy.GetSessionID());
        Assert.Equal("connection", copy.GetConnectionID());
        Assert.Equal(PMPErrorValue.EV_FAIL, copy.GetErrorValue());
        Assert.Equal("{\"a\":1}", Body(copy));
      }
      Assert.Throws<ArgumentNullException>(() => cmd.SetJsonBody(null));
    }
  }

  [Fact]
  public void ReplyChecksReadTheMatchingReplyOnly() {
    using (var reply = pmp.PMPCreateDBStoreMessage()) {
      // Each Check function returns the reply's error value only if the reply ID is the one that
      // it expects. For any other ID it returns EV_INVALID_REQUEST.
      reply.SetErrorValue(PMPErrorValue.EV_NOT_FOUND);
      reply.SetID(PMPDBSCommandID.PMPDBSCID_ADD_REPLY);
      Assert.Equal((int)PMPErrorValue.EV_NOT_FOUND, pmp.CheckAddReply(reply));
      Assert.Equal((int)PMPErrorValue.EV_INVALID_REQUEST, pmp.CheckUpdateReply(reply));
      // The topic-list check accepts QUERY_TOPIC_REPLY + 2, which the plain topic check refuses.
      reply.SetID(PMPDBSCommandID.PMPDBSCID_QUERY_TOPIC_REPLY + 2);
      Assert.Equal((int)PMPErrorValue.EV_NOT_FOUND, pmp.CheckQueryTopicListRequestReply(reply));
      Assert.Equal((int)PMPErrorValue.EV_INVALID_REQUEST, pmp.CheckQueryTopicRequestReply(reply));
    }
    // A null reply or null data is rejected with ArgumentNullException.
    Assert.Throws<ArgumentNullException>(() => pmp.CheckRemoveReply(null));
    Assert.Throws<ArgumentNullException>(() => pmp.CreateAddRequest("tp", null));
  }
}
