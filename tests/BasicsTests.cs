/*
 * Unit tests for the wrapper layer that need no server. They cover skin info arrays, byte buffers,
 * how native argument errors surface as exceptions, shared ownership between field-list pointers,
 * and the native version constant.
 */
using System;
using PMPClientAPI;
using Xunit;

public class BasicsTests {
  [Fact]
  public void SkinInfosGiveNameThenLowercasePrefixInANewArrayEachRead() {
    var darkness = new DevExpress.UserSkins.WXIDarknessDemo.Skin();
    Assert.Equal(new[] { "WXIDarknessDemo", "wxidarknessdemo." }, darkness.SkinInfo1);
    // Writing into a returned array leaves later reads unchanged, because each read builds a new
    // array.
    darkness.SkinInfo1[0] = "changed";
    Assert.Equal("WXIDarknessDemo", darkness.SkinInfo1[0]);
    Assert.NotSame(darkness.SkinInfo1, darkness.SkinInfo1);

    var nova = new DevExpress.UserSkins.NovaDemo.Skin();
    Assert.Equal(new[] { "My WXI", "my wxi." }, nova.SkinInfo1);
    Assert.Equal(new[] { "NovaDemoWXI", "novademowxi." }, nova.SkinInfo2);
    Assert.Equal(new[] { "NovaDemoDarkWXI", "novademodarkwxi." }, nova.SkinInfo3);
    Assert.NotSame(nova.SkinInfo2, nova.SkinInfo2);
  }

  [Fact]
  public void ByteArraysKeepWhatIsWritten() {
    using (var bytes = new ByteArray(3)) {
      bytes[0] = 7;
      bytes[2] = 255;
      // Element 1 is never written, so this assertion relies on a new buffer reading as zero.
      Assert.Equal(new byte[] { 7, 0, 255 }, new[] { bytes[0], bytes[1], bytes[2] });
    }
    SWIGTYPE_p_unsigned_char raw = pmp.new_ByteArray(2);
    pmp.ByteArray_setitem(raw, 1, 42);
    Assert.Equal(42, pmp.ByteArray_getitem(raw, 1));
    Assert.Equal(0, pmp.ByteArray_getitem(raw, 0));
    // The raw buffer has no wrapper, so it is freed explicitly.
    pmp.delete_ByteArray(raw);
  }

  [Fact]
  public void NullReferencesThrowArgumentNullExceptionThroughThePendingException() {
    Assert.Throws<ArgumentNullException>(() => new PMPErrorCodePtr((PMPErrorCodePtr)null));
    using (var box = new PMPStringBox()) {
      box.value = "kept";
      // A rejected set leaves the old value in place.
      Assert.Throws<ArgumentNullException>(() => box.value = null);
      Assert.Equal("kept", box.value);
    }
    // The exception was taken by the call that raised it; the next call is clean.
    using (var empty = new PMPErrorCodePtr())
    using (var copy = new PMPErrorCodePtr(empty))
      Assert.True(copy.IsNull());
  }

  [Fact]
  public void HandlesShareSwapAndReset() {
    using (var empty = new PMPFieldListPtr())
    using (var list = pmp.PMPCreateFieldList()) {
      Assert.True(empty.IsNull());
      Assert.Null(empty.__deref__());
      list.Append("a", "1");
      using (var shared = new PMPFieldListPtr(list.__ref__())) {
        shared.Append("b", "2");
        // Swap moves the list into empty and leaves list null. Finding b through it then shows
        // that shared and the original list point at one object.
        empty.Swap(list);
        Assert.True(list.IsNull());
        Assert.False(empty.IsNull());
        empty.Locate("b");
        Assert.Equal("2", empty.GetFieldValueAsString());
        list.Reset(shared.__ref__());
        Assert.False(list.IsNull());
        empty.Reset();
        Assert.True(empty.IsNull());
      }
      // shared has been disposed by now, yet list still holds the object it was reset to, so its
      // first field is still a.
      list.First();
      Assert.Equal("a", list.GetFieldIDAsString());
    }
  }

  [Fact]
  public void VersionIsReadFromTheNativeLibrary() {
    Assert.True(pmp.PMPCPPVERION > 0);
  }
}
