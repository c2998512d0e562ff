/*
 * Wraps a native list of records that can be appended one at a time and cleared. Dispose frees the
 * list only when this wrapper owns it; lists obtained from a batch-list pointer's __ref__ or
 * __deref__ do not own it.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

public class PMPDBSBatchList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPDBSBatchList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PMPDBSBatchList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPDBSBatchList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPDBSBatchList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool Append(long sn, long tm, int flag, bool overWrite, uint dataSize, string data) {
    // Returns the native success flag. dataSize goes through as given, with no check against data
    // here.
    return pmpPINVOKE.PMPDBSBatchList_Append(swigCPtr, sn, tm, flag, overWrite, dataSize, data);
  }

  public virtual void Clear() {
    pmpPINVOKE.PMPDBSBatchList_Clear(swigCPtr);
  }
}

}
