/*
 * Wraps a native byte buffer reached through P/Invoke calls, exposing indexed byte reads and
 * writes and freeing the native memory on Dispose only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {
public class ByteArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ByteArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public ByteArray(int nelements) : this(pmpPINVOKE.new_ByteArray(nelements), true) {
  }

  public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before deletion, so a repeated Dispose call skips the native
        // delete.
        swigCMemOwn = false;
        pmpPINVOKE.delete_ByteArray(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public byte this[int index] {
    set {
      pmpPINVOKE.ByteArray_setitem(swigCPtr, index, value);
    } 
    get {
      return pmpPINVOKE.ByteArray_getitem(swigCPtr, index);
    } 
  }

}

}
