namespace PMPClientAPI {

using System;

/// <summary>
/// Opaque holder for a native unsigned char pointer. It has no Dispose or finalizer, so it never
/// frees what it points at, and the futureUse argument is ignored.
/// </summary>
public class SWIGTYPE_p_unsigned_char {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_unsigned_char(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_unsigned_char() {
    // A subclass built through this constructor holds a zero handle.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
