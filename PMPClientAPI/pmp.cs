/*
 * Gathers the library's free functions as static members that forward to pmpPINVOKE. They cover a
 * raw native byte array with indexed get and set, error-code text, factories for field lists, JSON
 * messages and database-store commands, and reply checkers that reduce a command to an int. The
 * types chain as create, send and check: the Create...Request methods return a PMPDBSCommandPtr,
 * PMPClient.SendRequest takes and returns that type, and the Check...Reply methods take one. Batch
 * adds go through the PMPJsonMessageCreatorPtr that BatchAddRequestInit returns and that
 * BatchAddRequestAddItem and CreateBatchAddRequest take. Every factory except new_ByteArray passes
 * true as the ownership flag.
 */
using System;

namespace PMPClientAPI {
public class pmp {
  /// <summary>
  /// A zero pointer from the native allocation gives null instead of a wrapper. Otherwise the
  /// wrapper is built with ownership false, so freeing the array is left to delete_ByteArray.
  /// </summary>
  public static SWIGTYPE_p_unsigned_char new_ByteArray(int nelements) {
    IntPtr cPtr = pmpPINVOKE.new_ByteArray(nelements);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
  }

  public static void delete_ByteArray(SWIGTYPE_p_unsigned_char ary) {
    // The wrapper passed in is left as it is, so it still holds the old pointer after this call
    // and must not be used again.
    pmpPINVOKE.delete_ByteArray(SWIGTYPE_p_unsigned_char.getCPtr(ary));
  }

  public static byte ByteArray_getitem(SWIGTYPE_p_unsigned_char ary, int index) {
    // index is passed unchanged, with no check against the size given to new_ByteArray. Keeping it
    // in range is the caller's job; for nelements 16, that range is 0 to 15.
    return pmpPINVOKE.ByteArray_getitem(SWIGTYPE_p_unsigned_char.getCPtr(ary), index);
  }

  public static void ByteArray_setitem(SWIGTYPE_p_unsigned_char ary, int index, byte value) {
    // Writes one byte using the same unchecked index as ByteArray_getitem.
    pmpPINVOKE.ByteArray_setitem(SWIGTYPE_p_unsigned_char.getCPtr(ary), index, value);
  }

  public static string PMPErrorCodeMessage(PMPErrorCodePtr err) {
    // Turns an error-code wrapper returned by PMPClient calls into text. A fault raised in native
    // code is rethrown rather than returned as a string.
    string ret = pmpPINVOKE.PMPErrorCodeMessage(PMPErrorCodePtr.getCPtr(err));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPFieldListPtr PMPCreateFieldList() {
    // Returns a new list wrapper marked as owning its native object.
    return new PMPFieldListPtr(pmpPINVOKE.PMPCreateFieldList(), true);
  }

  public static PMPJsonMessagePtr PMPCreateJsonMessage(string txt, int txtLen) {
    // This overload passes an explicit txtLen along with the text. The overload below passes only
    // the text.
    return new PMPJsonMessagePtr(pmpPINVOKE.PMPCreateJsonMessage__SWIG_0(txt, txtLen), true);
  }

  public static PMPJsonMessagePtr PMPCreateJsonMessage(string txt) {
    return new PMPJsonMessagePtr(pmpPINVOKE.PMPCreateJsonMessage__SWIG_1(txt), true);
  }

  public static PMPJsonMessageCreatorPtr PMPCreateJsonMessageCreator() {
    // Returns a fresh creator, the same type that BatchAddRequestInit returns, wrapped as owning.
    return new PMPJsonMessageCreatorPtr(pmpPINVOKE.PMPCreateJsonMessageCreator(), true);
  }

  public static PMPDBSCommandPtr PMPCreateDBStoreMessage() {
    return new PMPDBSCommandPtr(pmpPINVOKE.PMPCreateDBStoreMessage(), true);
  }

  public static PMPDBSCommandPtr CreateAddRequest(string tpcName, PMPJsonMessagePtr data, long sn, long timeStamp, uint flag) {
    // The CreateAddRequest overloads drop flag, then timeStamp, then sn, and each maps to its own
    // numbered native entry. The JSON message goes by handle, and any native fault is rethrown
    // before the command is returned.
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.CreateAddRequest__SWIG_0(tpcName, PMPJsonMessagePtr.getCPtr(data), sn, timeStamp, flag), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateAddRequest(string tpcName, PMPJsonMessagePtr data, long sn, long timeStamp) {
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.CreateAddRequest__SWIG_1(tpcName, PMPJsonMessagePtr.getCPtr(data), sn, timeStamp), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateAddRequest(string tpcName, PMPJsonMessagePtr data, long sn) {
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.CreateAddRequest__SWIG_2(tpcName, PMPJsonMessagePtr.getCPtr(data), sn), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateAddRequest(string tpcName, PMPJsonMessagePtr data) {
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.CreateAddRequest__SWIG_3(tpcName, PMPJsonMessagePtr.getCPtr(data)), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateAddAlwaysRequest(string tpcName, PMPJsonMessagePtr data, long sn, long timeStamp, uint flag) {
    // Uses the same four-step overload ladder as CreateAddRequest, but calls the
    // CreateAddAlwaysRequest entries.
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.CreateAddAlwaysRequest__SWIG_0(tpcName, PMPJsonMessagePtr.getCPtr(data), sn, timeStamp, flag), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateAddAlwaysRequest(string tpcName, PMPJsonMessagePtr data, long sn, long timeStamp) {
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.CreateAddAlwaysRequest__SWIG_1(tpcName, PMPJsonMessagePtr.getCPtr(data), sn, timeStamp), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateAddAlwaysRequest(string tpcName, PMPJsonMessagePtr data, long sn) {
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.CreateAddAlwaysRequest__SWIG_2(tpcName, PMPJsonMessagePtr.getCPtr(data), sn), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateAddAlwaysRequest(string tpcName, PMPJsonMessagePtr data) {
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.CreateAddAlwaysRequest__SWIG_3(tpcName, PMPJsonMessagePtr.getCPtr(data)), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPJsonMessageCreatorPtr BatchAddRequestInit() {
    return new PMPJsonMessageCreatorPtr(pmpPINVOKE.BatchAddRequestInit(), true);
  }

  public static void BatchAddRequestAddItem(PMPJsonMessageCreatorPtr jmc, PMPJsonMessagePtr data, long sn, long timeStamp, uint flag, int overWrite) {
    // Adds one item to jmc per call. The overloads drop overWrite, flag, timeStamp and sn in turn,
    // down to the message alone. Here overWrite is an int, unlike the bool taken by the typed
    // PMPClient.AddDBSRequest.
    pmpPINVOKE.BatchAddRequestAddItem__SWIG_0(PMPJsonMessageCreatorPtr.getCPtr(jmc), PMPJsonMessagePtr.getCPtr(data), sn, timeStamp, flag, overWrite);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void BatchAddRequestAddItem(PMPJsonMessageCreatorPtr jmc, PMPJsonMessagePtr data, long sn, long timeStamp, uint flag) {
    pmpPINVOKE.BatchAddRequestAddItem__SWIG_1(PMPJsonMessageCreatorPtr.getCPtr(jmc), PMPJsonMessagePtr.getCPtr(data), sn, timeStamp, flag);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void BatchAddRequestAddItem(PMPJsonMessageCreatorPtr jmc, PMPJsonMessagePtr data, long sn, long timeStamp) {
    pmpPINVOKE.BatchAddRequestAddItem__SWIG_2(PMPJsonMessageCreatorPtr.getCPtr(jmc), PMPJsonMessagePtr.getCPtr(data), sn, timeStamp);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void BatchAddRequestAddItem(PMPJsonMessageCreatorPtr jmc, PMPJsonMessagePtr data, long sn) {
    pmpPINVOKE.BatchAddRequestAddItem__SWIG_3(PMPJsonMessageCreatorPtr.getCPtr(jmc), PMPJsonMessagePtr.getCPtr(data), sn);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void BatchAddRequestAddItem(PMPJsonMessageCreatorPtr jmc, PMPJsonMessagePtr data) {
    pmpPINVOKE.BatchAddRequestAddItem__SWIG_4(PMPJsonMessageCreatorPtr.getCPtr(jmc), PMPJsonMessagePtr.getCPtr(data));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static PMPDBSCommandPtr CreateBatchAddRequest(string tpcName, PMPJsonMessageCreatorPtr jmc) {
    // Takes the creator after its items have gone in through BatchAddRequestAddItem. The topic is
    // named here, since BatchAddRequestAddItem takes no topic.
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.CreateBatchAddRequest(tpcName, PMPJsonMessageCreatorPtr.getCPtr(jmc)), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int CheckAddReply(PMPDBSCommandPtr reply) {
    // Every Check...Reply function has this shape: one reply command in, an int out, and any
    // pending native fault rethrown.
    int ret = pmpPINVOKE.CheckAddReply(PMPDBSCommandPtr.getCPtr(reply));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateUpdateRequest(string tpcName, PMPJsonMessagePtr data, long sn, long timeStamp, uint flag) {
    // There are only two overloads here. flag may be left out, but sn and timeStamp are required.
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.CreateUpdateRequest__SWIG_0(tpcName, PMPJsonMessagePtr.getCPtr(data), sn, timeStamp, flag), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateUpdateRequest(string tpcName, PMPJsonMessagePtr data, long sn, long timeStamp) {
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.CreateUpdateRequest__SWIG_1(tpcName, PMPJsonMessagePtr.getCPtr(data), sn, timeStamp), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateCheckedUpdateRequest(string tpcName, PMPJsonMessagePtr data, long sn, long timeStamp, long version, uint flag) {
    // Carries a version in addition to the fields of CreateUpdateRequest. The overload below drops
    // flag.
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.CreateCheckedUpdateRequest__SWIG_0(tpcName, PMPJsonMessagePtr.getCPtr(data), sn, timeStamp, version, flag), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateCheckedUpdateRequest(string tpcName, PMPJsonMessagePtr data, long sn, long timeStamp, long version) {
    PMPDBSCommandPtr ret = new PMPDBSCommandPtr(pmpPINVOKE.CreateCheckedUpdateRequest__SWIG_1(tpcName, PMPJsonMessagePtr.getCPtr(data), sn, timeStamp, version), true);
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int CheckUpdateReply(PMPDBSCommandPtr reply) {
    int ret = pmpPINVOKE.CheckUpdateReply(PMPDBSCommandPtr.getCPtr(reply));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateRemoveRequest(string tpcName, long sn, int count) {
    // This factory takes only plain values, so unlike the factories that take a message handle it
    // makes no pending-exception check.
    return new PMPDBSCommandPtr(pmpPINVOKE.CreateRemoveRequest(tpcName, sn, count), true);
  }

  public static int CheckRemoveReply(PMPDBSCommandPtr reply) {
    int ret = pmpPINVOKE.CheckRemoveReply(PMPDBSCommandPtr.getCPtr(reply));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateRemoveByTimeRequest(string tpcName, long timeBegin, long timeEnd, long sn, int count) {
    // Takes a time range ahead of the same sn and count that CreateRemoveRequest uses.
    return new PMPDBSCommandPtr(pmpPINVOKE.CreateRemoveByTimeRequest(tpcName, timeBegin, timeEnd, sn, count), true);
  }

  public static int CheckRemoveByTimeReply(PMPDBSCommandPtr reply) {
    int ret = pmpPINVOKE.CheckRemoveByTimeReply(PMPDBSCommandPtr.getCPtr(reply));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateRemoveTopicRequest(string tpcName) {
    return new PMPDBSCommandPtr(pmpPINVOKE.CreateRemoveTopicRequest(tpcName), true);
  }

  public static int CheckRemoveTopicReply(PMPDBSCommandPtr reply) {
    int ret = pmpPINVOKE.CheckRemoveTopicReply(PMPDBSCommandPtr.getCPtr(reply));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateQueryMessageRequest(string tpcName, long sn, int count) {
    // The by-time variant below adds timeBegin and timeEnd after sn and count. That order differs
    // from CreateRemoveByTimeRequest, which puts the range first.
    return new PMPDBSCommandPtr(pmpPINVOKE.CreateQueryMessageRequest(tpcName, sn, count), true);
  }

  public static PMPDBSCommandPtr CreateQueryMessageByTimeRequest(string tpcName, long sn, int count, long timeBegin, long timeEnd) {
    return new PMPDBSCommandPtr(pmpPINVOKE.CreateQueryMessageByTimeRequest(tpcName, sn, count, timeBegin, timeEnd), true);
  }

  public static int CheckQueryMessageReply(PMPDBSCommandPtr reply) {
    int ret = pmpPINVOKE.CheckQueryMessageReply(PMPDBSCommandPtr.getCPtr(reply));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateQueryTopicRequest(string tpcName, long timeBegin, long timeEnd) {
    // Queries one topic over a time range. Its reply is checked with CheckQueryTopicRequestReply.
    return new PMPDBSCommandPtr(pmpPINVOKE.CreateQueryTopicRequest(tpcName, timeBegin, timeEnd), true);
  }

  public static int CheckQueryTopicRequestReply(PMPDBSCommandPtr reply) {
    int ret = pmpPINVOKE.CheckQueryTopicRequestReply(PMPDBSCommandPtr.getCPtr(reply));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPDBSCommandPtr CreateQueryTopicListRequest(string tpcName, string startTopic, int count) {
    // Pairs with CheckQueryTopicListRequestReply. Like the other value-only factories, it makes no
    // pending-exception check.
    return new PMPDBSCommandPtr(pmpPINVOKE.CreateQueryTopicListRequest(tpcName, startTopic, count), true);
  }

  public static int CheckQueryTopicListRequestReply(PMPDBSCommandPtr reply) {
    int ret = pmpPINVOKE.CheckQueryTopicListRequestReply(PMPDBSCommandPtr.getCPtr(reply));
    if (pmpPINVOKE.SWIGPendingException.Pending) throw pmpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PMPClientPtr PMPCreateClient(PMPClientEvents events, PMPEventModel em) {
    // The enum is cast to int for the native call. events goes by handle, and the new client
    // wrapper is marked as owning its native object.
    return new PMPClientPtr(pmpPINVOKE.PMPCreateClient(PMPClientEvents.getCPtr(events), (int)em), true);
  }

  /// <summary>
  /// Read once from native code during type initialization, then fixed for the life of the process.
  /// </summary>
  public static readonly int PMPCPPVERION = pmpPINVOKE.PMPCPPVERION_get();
}

}
