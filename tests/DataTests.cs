/*
 * Tests of the data containers: field lists of byte IDs and values, JSON messages, and the creator
 * that builds them. A field list and a JSON message each keep a cursor: First or FirstValue sets
 * it, Next or NextValue moves it, and IsEof ends the walk. Locate, LocateValue or a delete also
 * moves the cursor, and every getter reads the value under it. Name and value lengths passed as
 * arguments limit how much of a string is used, which the creator and locate tests rely on. The
 * last test fixes the fallbacks returned for bad input, missing names and values of the wrong
 * kind.
 */
using System;
using System.Linq;
using System.Text;
using PMPClientAPI;
using Xunit;

public class DataTests {
  /// <summary>
  /// Copies size bytes from the native pointer one at a time and decodes them as UTF-8. Names and
  /// values are read through their address and their length, not through a terminator.
  /// </summary>
  static string Read(SWIGTYPE_p_unsigned_char address, uint size) {
    var bytes = new byte[size];
    for (int i = 0; i < size; i++) bytes[i] = pmp.ByteArray_getitem(address, i);
    return Encoding.UTF8.GetString(bytes);
  }

  /// <summary>
  /// Returns a new native array holding the given bytes. The caller must free it with
  /// delete_ByteArray.
  /// </summary>
  static SWIGTYPE_p_unsigned_char Bytes(params byte[] values) {
    SWIGTYPE_p_unsigned_char array = pmp.new_ByteArray(values.Length);
    for (int i = 0; i < values.Length; i++) pmp.ByteArray_setitem(array, i, values[i]);
    return array;
  }

  [Fact]
  public void FieldListsWalkLocateDeleteAndTravelThroughTheirStorage() {
    using (var list = pmp.PMPCreateFieldList()) {
      list.Append("Key", "k1");
      SWIGTYPE_p_unsigned_char id = Bytes((byte)'R', (byte)'a', (byte)'w'), value = Bytes(1, 0, 2);
      // The value 1, 0, 2 holds a zero byte, so its length of 3 must be passed explicitly.
      list.Append(id, 3, value, 3);
      list.Append("Data", "text");
      var seen = new StringBuilder();
      // The walk returns the fields in the order in which they were appended.
      for (list.First(); !list.IsEof(); list.Next()) seen.Append(list.GetFieldIDAsString()).Append(';');
      Assert.Equal("Key;Raw;Data;", seen.ToString());

      // Locate moves the cursor to the matching field, and the getters below read that field.
      Assert.True(list.Locate("Raw"));
      Assert.Equal(3u, list.GetFieldValueLength());
      Assert.Equal(new byte[] { 1, 0, 2 }, new[] { 0, 1, 2 }.Select(i => pmp.ByteArray_getitem(list.GetFieldValue(), i)));
      Assert.Equal("Raw", Read(list.GetFieldID(), list.GetFieldIDLength()));

      using (var copy = pmp.PMPCreateFieldList()) {
        // A second list is loaded from the first list's storage address and size. It must find the
        // same fields, including the zero byte inside Raw.
        copy.SetStorage(list.GetStorageAddress(), list.GetStorageSize(), true);
        Assert.True(copy.Locate("Raw"));
        Assert.Equal(3u, copy.GetFieldValueLength());
        Assert.Equal(0, pmp.ByteArray_getitem(copy.GetFieldValue(), 1));
        Assert.True(copy.Locate("Data"));
        Assert.Equal("text", copy.GetFieldValueAsString());
      }

      using (var duplicate = list.Duplicate()) {
        list.Locate("Key");
        // Deleting the field under the cursor leaves the cursor on the next field, here Raw.
        list.Delete();
        Assert.Equal("Raw", list.GetFieldIDAsString());
        Assert.False(list.Locate("Key"));
        // The duplicate keeps Key, so deleting from and clearing the original does not touch it.
        Assert.True(duplicate.Locate("Key"));
        list.Clear();
        list.First();
        Assert.True(list.IsEof());
        // After Clear, First reaches end of list at once, and the field ID reads as null.
        Assert.Null(list.GetFieldID());
        Assert.True(duplicate.Locate("Data"));
      }
      pmp.delete_ByteArray(id);
      pmp.delete_ByteArray(value);
    }
  }

  /// <summary>
  /// Holds one member of each JSON value kind. The value of big is larger than Int32.MaxValue, so
  /// it needs the 64-bit reader.
  /// </summary>
  const string Text = "{\"s\":\"txt\",\"i\":42,\"big\":9000000000,\"b\":true,\"n\":null,\"o\":{\"x\":1},\"a\":[1,\"two\"]}";

  [Fact]
  public void JsonMessagesWalkEveryValueKind() {
    using (var msg = pmp.PMPCreateJsonMessage(Text)) {
      Assert.False(msg.IsNull());
      Assert.True(msg.IsObject());
      // Compact output reproduces the input exactly, and the pretty form must contain line breaks.
      Assert.Equal(Text, msg.ToText());
      Assert.Equal(Text, msg.ToText(false));
      Assert.Contains("\n", msg.ToText(true));

      var kinds = new StringBuilder();
      for (msg.FirstValue(); !msg.IsEof(); msg.NextValue())
        kinds.Append(msg.GetValueName()).Append('=').Append((PMPJsonValueFormat)msg.GetValueFormat()).Append(';');
      Assert.Equal("s=JF_STRING;i=JF_INTEGER;big=JF_INTEGER;b=JF_BOOLEAN;n=JF_NULL;o=JF_OBJECT;a=JF_ARRAY;", kinds.ToString());

      msg.FirstValue();
      // The raw value of a string has no quotes, while GetValueAsText keeps them as JSON text.
      Assert.Equal("s", Read(msg.GetValueNameAddress(), msg.GetValueNameSize()));
      Assert.Equal("txt", Read(msg.GetValueAddress(), msg.GetValueSize()));
      Assert.Equal("txt", msg.GetValueAsString());
      Assert.Equal("\"txt\"", msg.GetValueAsText());
      msg.NextValue();
      Assert.Equal("42", Read(msg.GetValueAddress(), msg.GetValueSize()));
      Assert.Equal(42, msg.GetValueAsInt32());
      msg.NextValue();
      Assert.Equal(9000000000L, msg.GetValueAsInt64());
      msg.NextValue();
      Assert.True(msg.GetValueAsBoolean());

      Assert.True(msg.LocateValue("o"));
      using (var nested = msg.GetValueAsMessage()) {
        Assert.Equal("{\"x\":1}", nested.ToText());
        Assert.Equal(1, nested.ValueAsInt32("x"));
      }
      // The length argument 1 limits the name to its first character, so "aXYZ" finds the member
      // a.
      Assert.True(msg.LocateValue("aXYZ", 1));
      using (var array = msg.GetValueAsMessage()) {
        Assert.False(array.IsObject());
        array.FirstValue();
        array.NextValue();
        Assert.Equal("two", array.GetValueAsString());
        // Elements of an array have empty names.
        Assert.Equal("", array.GetValueName());
      }

      Assert.Equal("txt", msg.ValueAsString("s"));
      Assert.Equal("txt", msg.ValueAsString("s", "fail"));
      Assert.Equal(42, msg.ValueAsInt32("i", -1));
      Assert.Equal(9000000000L, msg.ValueAsInt64("big"));
      Assert.True(msg.ValueAsBoolean("b", false));
      Assert.Equal("[1,\"two\"]", msg.ValueAsText("a"));
      // Each box overload returns true only on success and writes the result into box.value.
      using (var box = new PMPStringBox()) Assert.True(msg.ValueAsString("s", box) && box.value == "txt");
      using (var box = new PMPBoolBox()) Assert.True(msg.ValueAsBoolean("b", box) && box.value);
      using (var box = new PMPIntBox()) Assert.True(msg.ValueAsInt32("i", box) && box.value == 42);
      using (var box = new PMPInt64Box()) Assert.True(msg.ValueAsInt64("big", box) && box.value == 9000000000L);
      using (var o = msg.ValueAsMessage("o")) Assert.Equal("{\"x\":1}", o.ToText());
      using (var o = new PMPJsonMessagePtr()) {
        // This overload fills a message pointer that the caller supplies and reports success as a
        // bool.
        Assert.True(msg.ValueAsMessage("a", o));
        Assert.Equal("[1,\"two\"]", o.ToText());
      }
      using (var copy = msg.Duplicate()) Assert.Equal(Text, copy.ToText());
    }
  }

  [Fact]
  public void JsonCreatorBuildsNestedMessages() {
    using (var inner = pmp.PMPCreateJsonMessage("{\"z\":true}"))
    using (var creator = pmp.PMPCreateJsonMessageCreator()) {
      creator.BeginObject();
      creator.AddInt32(1, "i");
      // A name length cuts the name, so "jXX" with length 1 adds the member j. The same rule makes
      // k, f, msg, empty and list below.
      creator.AddInt32(2, "jXX", 1);
      creator.AddInt64(9000000000L, "l");
      creator.AddInt64(5, "kXX", 1);
      creator.AddBoolean(true, "t");
      creator.AddBoolean(false, "fXX", 1);
      creator.AddString("text", -1, "s");
      // A value length cuts the string, so "abcdef" with length 3 gives "abc", while -1 keeps the
      // whole string.
      creator.AddString("abcdef", 3, "cut");
      creator.AddString("str", -1, "whole", -1);
      creator.AddMessage(inner, "m");
      creator.AddMessage(inner, "msgXX", 3);
      creator.BeginArray();
      creator.AddInt32(3);
      creator.AddInt64(4);
      creator.AddBoolean(true);
      creator.AddString("u");
      creator.AddString("vw", 1);
      creator.AddMessage(inner);
      creator.BeginObject();
      creator.AddString("deep", 4, "d");
      // This object is an element of the array, so the name given to EndObject is not used.
      creator.EndObject("ignored");
      // The name given to EndArray names the finished array in the enclosing object. Elements
      // inside the array take no names.
      creator.EndArray("arr");
      creator.BeginObject();
      creator.EndObject("emptyXX", 5);
      creator.BeginArray();
      creator.EndArray("listXX", 4);
      creator.EndObject();
      using (var msg = creator.CreateMessage())
        Assert.Equal("{\"i\":1,\"j\":2,\"l\":9000000000,\"k\":5,\"t\":true,\"f\":false,\"s\":\"text\",\"cut\":\"abc\"," +
                     "\"whole\":\"str\",\"m\":{\"z\":true},\"msg\":{\"z\":true}," +
                     "\"arr\":[3,4,true,\"u\",\"v\",{\"z\":true},{\"d\":\"deep\"}],\"empty\":{},\"list\":[]}", msg.ToText());
    }
  }

  [Fact]
  public void BadInputMissingNamesAndOtherKindsGiveTheFallbacks() {
    using (var bad = pmp.PMPCreateJsonMessage("{\"a\":"))
    using (var scalar = pmp.PMPCreateJsonMessage("42"))
    using (var cut = pmp.PMPCreateJsonMessage("{\"a\":1} trailing", 7)) {
      // Both malformed JSON and a top-level scalar produce a null message.
      Assert.True(bad.IsNull());
      Assert.True(scalar.IsNull());
      // The length 7 limits parsing to the first seven characters, {"a":1}, so the trailing text
      // is never read.
      Assert.Equal("{\"a\":1}", cut.ToText());
    }
    using (var msg = pmp.PMPCreateJsonMessage("{\"s\":\"txt\",\"i\":42}")) {
      Assert.Equal("fail", msg.ValueAsString("missing", "fail"));
      // When no fallback is given, missing values read as "", 0 or a null message.
      Assert.Equal("", msg.ValueAsString("missing"));
      Assert.Equal(-1, msg.ValueAsInt32("missing", -1));
      Assert.Equal(0, msg.ValueAsInt32("missing"));
      Assert.Equal(-1L, msg.ValueAsInt64("missing", -1L));
      Assert.True(msg.ValueAsBoolean("missing", true));
      Assert.Equal("", msg.ValueAsText("missing"));
      Assert.True(msg.ValueAsMessage("missing").IsNull());
      using (var box = new PMPStringBox()) {
        box.value = "untouched";
        // A missing name, or a value of another kind, makes the box overload return false and
        // leaves box.value as it was.
        Assert.False(msg.ValueAsString("missing", box));
        Assert.False(msg.ValueAsString("i", box));
        Assert.Equal("untouched", box.value);
      }
      using (var box = new PMPIntBox()) Assert.False(msg.ValueAsInt32("s", box));
      // A value of the wrong kind is not converted: the fallback is returned instead.
      Assert.Equal("fail", msg.ValueAsString("i", "fail"));
      Assert.Equal(-1, msg.ValueAsInt32("s", -1));
      Assert.False(msg.ValueAsBoolean("i", false));
      // Reading a string value as a message fails, and the output pointer stays null.
      using (var o = new PMPJsonMessagePtr()) Assert.False(msg.ValueAsMessage("s", o) || !o.IsNull());
      Assert.False(msg.LocateValue("missing"));
      // With length 2 the whole name "ix" is searched for, and it does not exist.
      Assert.False(msg.LocateValue("ix", 2));
      Assert.Throws<ArgumentNullException>(() => msg.ValueAsString("s", (string)null));
    }
    using (var creator = pmp.PMPCreateJsonMessageCreator()) {
      creator.BeginObject();
      Assert.Throws<ArgumentNullException>(() => creator.AddMessage(null, "m"));
      creator.EndObject();
      // CreateMessage leaves the creator ready for another message, which the next two calls show.
      using (var msg = creator.CreateMessage()) Assert.Equal("{}", msg.ToText());
      creator.BeginArray();
      // The length counts UTF-8 bytes, so 2 cuts the first three-byte character. The partial
      // character comes back as U+FFFD.
      creator.AddString("\u65E5\u672C", 2);
      creator.EndArray();
      using (var msg = creator.CreateMessage()) Assert.Equal("[\"\uFFFD\"]", msg.ToText());
    }
    using (var list = pmp.PMPCreateFieldList()) {
      Assert.Throws<ArgumentNullException>(() => list.Append(null, "v"));
      Assert.False(list.Locate("absent"));
      list.First();
      // An empty list is at end of list as soon as First is called.
      Assert.True(list.IsEof());
    }
  }
}
