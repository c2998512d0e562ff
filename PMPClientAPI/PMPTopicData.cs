/*
 * Read-only view of one native topic data item. Each access to the name, page number, item index,
 * byte address, size or format makes its own pmpPINVOKE call. Duplicate and AsFieldList return
 * pointer wrappers that own their native objects, so callers should dispose them. Instances handed
 * out by PMPTopicDataPtr's __ref__ and __deref__ own nothing.
 */
namespace PMPClientAPI {

using System;

public class PMPTopicData : IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PMPTopicData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(PMPTopicData obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PMPTopicData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pmpPINVOKE.delete_PMPTopicData(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public PMPTopicDataPtr Duplicate() {
    // The new PMPTopicDataPtr owns its native result, so disposing it frees that native pointer
    // object.
    return new PMPTopicDataPtr(pmpPINVOKE.PMPTopicData_Duplicate(swigCPtr), true);
  }

  public virtual string GetTopicName() {
    return pmpPINVOKE.PMPTopicData_GetTopicName(swigCPtr);
  }

  public virtual int GetPageNum() {
    return pmpPINVOKE.PMPTopicData_GetPageNum(swigCPtr);
  }

  public virtual int GetItemIndex() {
    return pmpPINVOKE.PMPTopicData_GetItemIndex(swigCPtr);
  }

  public virtual SWIGTYPE_p_unsigned_char GetAddress() {
    IntPtr cPtr = pmpPINVOKE.PMPTopicData_GetAddress(swigCPtr);
    // A zero address gives null. Otherwise the byte pointer wrapper has no Dispose and never frees
    // the memory.
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

  public virtual int GetSize() {
    return pmpPINVOKE.PMPTopicData_GetSize(swigCPtr);
  }

  public virtual PMPDataFormat GetFormat() {
    // The native int is cast without a range check, so a number outside PMPDataFormat comes
    // through as an unnamed enum value.
    return (PMPDataFormat)pmpPINVOKE.PMPTopicData_GetFormat(swigCPtr);
  }

  public PMPFieldListPtr AsFieldList() {
    return new PMPFieldListPtr(pmpPINVOKE.PMPTopicData_AsFieldList(swigCPtr), true);
  }

}

}
