/*
 * Declares the managed entry points into one native library, one static extern method for each
 * exported CSharp_ function. The entries cover value boxes, a byte array, error codes, field
 * lists, topic data, JSON messages and their builder, store commands and request factories, proxy
 * and open parameters, client messages, the client, its event callbacks and batch lists. Most
 * native types appear twice: a Ptr form whose jarg1 is a smart-pointer handle, and a raw form
 * taking the object itself, with matching accessors. Objects come back as bare IntPtr and go in as
 * HandleRef, so whoever wraps an IntPtr owns it and calls the matching delete_ entry once. Strings
 * cross with the default ANSI marshalling, and bool crosses as a 4-byte value.
 */
using System;
using System.Runtime.InteropServices;

namespace PMPClientAPI {

internal partial class pmpPINVOKE {

  /// <summary>
  /// Creating this static helper when pmpPINVOKE first initialises registers the exception
  /// callbacks before any native entry point can raise one. Removing it would leave native errors
  /// with no managed path.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Like the exception helper, this must be built at type initialisation so native code can build
  /// managed strings for any string returned below.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Every entry point loads from this one native DLL by its exported CSharp_ name. Renaming an
  /// EntryPoint breaks the binding at the first call, not at compile time.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_ByteArray")]
  public static extern IntPtr new_ByteArray(int jarg1);

  /// <summary>
  /// Frees the array that new_ByteArray returned. Call it once per address, because nothing on this
  /// side records whether an address has already been freed.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_ByteArray")]
  public static extern void delete_ByteArray(HandleRef jarg1);

  /// <summary>
  /// The index in jarg2 reaches native code unchanged as a signed int. Nothing here compares it
  /// with the array's size, so negative or too-large indexes pass through as they are.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_ByteArray_getitem")]
  public static extern byte ByteArray_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes one byte per native call, so filling n bytes costs n transitions. A filled array handle
  /// is the kind of buffer that parameters such as Append__SWIG_1 or SetBinaryBody take.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_ByteArray_setitem")]
  public static extern void ByteArray_setitem(HandleRef jarg1, int jarg2, byte jarg3);

  /// <summary>
  /// The string is marshalled with the default ANSI character set, as a temporary null-terminated
  /// copy that lasts only for this call. Characters the current code page lacks are replaced, and
  /// native code reading it as a C string stops at any embedded zero character.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPStringBox_value_set")]
  public static extern void PMPStringBox_value_set(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The marshaller copies the returned native text into a new managed string and then frees the
  /// native buffer with CoTaskMemFree. Every string-returning entry in this class relies on the
  /// native side handing back memory allocated that way.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPStringBox_value_get")]
  public static extern string PMPStringBox_value_get(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments, so a new box holds whatever the native constructor sets. It can be passed
  /// as the out box of ValueAsString__SWIG_2 and read afterwards with value_get.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPStringBox")]
  public static extern IntPtr new_PMPStringBox();

  /// <summary>
  /// Pair each new_PMPStringBox with exactly one call here. Reading value_get on the same handle
  /// afterwards touches freed native memory.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPStringBox")]
  public static extern void delete_PMPStringBox(HandleRef jarg1);

  /// <summary>
  /// By default bool crosses as a 4-byte Win32 BOOL, with false sent as zero and true as nonzero.
  /// The native parameter must therefore read a 4-byte value, not a one-byte C++ bool.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPBoolBox_value_set")]
  public static extern void PMPBoolBox_value_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Any nonzero 4-byte value returned by native code reads as true. Read the box only after the
  /// ValueAsBoolean__SWIG_2 call that fills it. Before that it holds the constructor's value.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPBoolBox_value_get")]
  public static extern bool PMPBoolBox_value_get(HandleRef jarg1);

  /// <summary>
  /// Like every constructor entry here, it returns a bare address with no managed owner. Wrap it
  /// straight away so that delete_PMPBoolBox runs exactly once.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPBoolBox")]
  public static extern IntPtr new_PMPBoolBox();

  /// <summary>
  /// HandleRef carries no native type, so nothing stops an int or string box handle from being
  /// passed here. Keep each box with the delete of its own kind.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPBoolBox")]
  public static extern void delete_PMPBoolBox(HandleRef jarg1);

  /// <summary>
  /// C# int is always signed 32-bit, so values from -2147483648 to 2147483647 pass unchanged.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPIntBox_value_set")]
  public static extern void PMPIntBox_value_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Filled by ValueAsInt32__SWIG_2. Numbers wider than 32 bits belong in a PMPInt64Box instead.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPIntBox_value_get")]
  public static extern int PMPIntBox_value_get(HandleRef jarg1);

  /// <summary>
  /// Returns an address the caller owns until delete_PMPIntBox is called on it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPIntBox")]
  public static extern IntPtr new_PMPIntBox();

  /// <summary>
  /// Frees the int box, under the same one-call-per-address rule as the other boxes.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPIntBox")]
  public static extern void delete_PMPIntBox(HandleRef jarg1);

  /// <summary>
  /// C# long is 64 bits on every platform, so the native parameter must be a 64-bit integer for the
  /// arguments to line up.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPInt64Box_value_set")]
  public static extern void PMPInt64Box_value_set(HandleRef jarg1, long jarg2);

  /// <summary>
  /// Returns the full 64-bit value. For example, 5000000000 survives here but would not fit an int
  /// box.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPInt64Box_value_get")]
  public static extern long PMPInt64Box_value_get(HandleRef jarg1);

  /// <summary>
  /// Returns an address to pair with exactly one delete_PMPInt64Box call.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPInt64Box")]
  public static extern IntPtr new_PMPInt64Box();

  /// <summary>
  /// Frees the 64-bit box. Its value must be read before this call.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPInt64Box")]
  public static extern void delete_PMPInt64Box(HandleRef jarg1);

  /// <summary>
  /// uint is unsigned 32-bit, so an unchecked managed cast of -1 arrives as 4294967295.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPUIntBox_value_set")]
  public static extern void PMPUIntBox_value_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// None of the ValueAs overloads in this class takes a PMPUIntBox as its out box.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPUIntBox_value_get")]
  public static extern uint PMPUIntBox_value_get(HandleRef jarg1);

  /// <summary>
  /// Returns an address to pair with exactly one delete_PMPUIntBox call.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPUIntBox")]
  public static extern IntPtr new_PMPUIntBox();

  /// <summary>
  /// Frees the unsigned box.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPUIntBox")]
  public static extern void delete_PMPUIntBox(HandleRef jarg1);

  /// <summary>
  /// Reads a version constant compiled into the native library. The managed and native builds can
  /// differ, and this is the way to compare them at run time.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPCPPVERION_get")]
  public static extern int PMPCPPVERION_get();

  /// <summary>
  /// jarg4 is a 64-bit long to match the PostUserEvent payload below. Narrowing it would cut off
  /// the high bits of the user value.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPBasicEvents_OnUserEvent")]
  public static extern void PMPBasicEvents_OnUserEvent(HandleRef jarg1, int jarg2, int jarg3, long jarg4);

  /// <summary>
  /// This class has no constructor entry for PMPBasicEvents itself, so the object freed here was
  /// created through another entry. It must not also be freed through a second delete.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPBasicEvents")]
  public static extern void delete_PMPBasicEvents(HandleRef jarg1);

  /// <summary>
  /// Category and value are read by separate native calls and returned as independent ints. This
  /// class defines no constants for either.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPErrorCode_GetCategory")]
  public static extern int PMPErrorCode_GetCategory(HandleRef jarg1);

  /// <summary>
  /// No entry in this class turns an error value into a managed exception. Callers judge the
  /// outcome by reading this int together with the category.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPErrorCode_GetValue")]
  public static extern int PMPErrorCode_GetValue(HandleRef jarg1);

  /// <summary>
  /// The text is a managed copy, as described at PMPStringBox_value_get, so it can be kept after
  /// the error code is freed.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPErrorCode_GetMsg")]
  public static extern string PMPErrorCode_GetMsg(HandleRef jarg1);

  /// <summary>
  /// Frees a raw error code. The Ptr form has its own delete_PMPErrorCodePtr, and each handle goes
  /// to the delete of its own kind.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPErrorCode")]
  public static extern void delete_PMPErrorCode(HandleRef jarg1);

  /// <summary>
  /// The __SWIG_n suffixes tell apart overloads with the same native name. _0 is the empty smart
  /// pointer, _1 takes a raw object, _2 copies another Ptr. The same pattern repeats for every Ptr
  /// type below.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPErrorCodePtr__SWIG_0")]
  public static extern IntPtr new_PMPErrorCodePtr__SWIG_0();

  /// <summary>
  /// Each IntPtr from any of the three new_PMPErrorCodePtr overloads needs exactly one call here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPErrorCodePtr")]
  public static extern void delete_PMPErrorCodePtr(HandleRef jarg1);

  /// <summary>
  /// jarg1 wraps a raw error code address. Every Ptr constructor here takes a HandleRef, so an
  /// IntPtr from a factory is wrapped with new HandleRef(owner, ptr) first.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPErrorCodePtr__SWIG_1")]
  public static extern IntPtr new_PMPErrorCodePtr__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// _1 and _2 both take one HandleRef, so only the kind of object behind jarg1 tells them apart.
  /// Passing a raw object where a Ptr is expected compiles, and nothing catches it before native
  /// code runs.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPErrorCodePtr__SWIG_2")]
  public static extern IntPtr new_PMPErrorCodePtr__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Swap exchanges the contents of two smart pointers and returns the native reference to jarg1.
  /// The IntPtr it returns is not owned and must not be deleted.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPErrorCodePtr_Swap")]
  public static extern IntPtr PMPErrorCodePtr_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// __ref__ and __deref__ give the raw object inside the smart pointer. That pointer lives only as
  /// long as the smart pointer, so a wrapper built on it must not own it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPErrorCodePtr___ref__")]
  public static extern IntPtr PMPErrorCodePtr___ref__(HandleRef jarg1);

  /// <summary>
  /// Returns the same sort of raw address as __ref__. That address is usable as jarg1 of the
  /// PMPErrorCode_ entries above.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPErrorCodePtr___deref__")]
  public static extern IntPtr PMPErrorCodePtr___deref__(HandleRef jarg1);

  /// <summary>
  /// Reset_0 replaces the held object with jarg2, and Reset_1 empties the pointer. Existing raw
  /// pointers taken from __deref__ become stale after either call.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPErrorCodePtr_Reset__SWIG_0")]
  public static extern void PMPErrorCodePtr_Reset__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// After this call IsNull reports true, so the member entries below must wait until Reset__SWIG_0
  /// supplies a new object.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPErrorCodePtr_Reset__SWIG_1")]
  public static extern void PMPErrorCodePtr_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Check IsNull before calling members through a Ptr. Member calls on an empty smart pointer
  /// dereference null in native code.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPErrorCodePtr_IsNull")]
  public static extern bool PMPErrorCodePtr_IsNull(HandleRef jarg1);

  /// <summary>
  /// Reads through the smart pointer directly. It matches PMPErrorCode_GetCategory on the held
  /// object without a __deref__ step.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPErrorCodePtr_GetCategory")]
  public static extern int PMPErrorCodePtr_GetCategory(HandleRef jarg1);

  /// <summary>
  /// Ptr counterpart of PMPErrorCode_GetValue. It returns an independent int, so the result stays
  /// valid after the pointer is reset.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPErrorCodePtr_GetValue")]
  public static extern int PMPErrorCodePtr_GetValue(HandleRef jarg1);

  /// <summary>
  /// Ptr counterpart of PMPErrorCode_GetMsg. The result is a managed copy, so it survives a Reset
  /// or delete of the smart pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPErrorCodePtr_GetMsg")]
  public static extern string PMPErrorCodePtr_GetMsg(HandleRef jarg1);

  /// <summary>
  /// Formats an error code into one message string. It takes the smart-pointer form, not the raw
  /// PMPErrorCode.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPErrorCodeMessage")]
  public static extern string PMPErrorCodeMessage(HandleRef jarg1);

  /// <summary>
  /// Creates an empty list pointer. Before any list member is called, pass PMPCreateFieldList's
  /// result to _1, or to Reset__SWIG_0 on this pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPFieldListPtr__SWIG_0")]
  public static extern IntPtr new_PMPFieldListPtr__SWIG_0();

  /// <summary>
  /// Frees a field list smart pointer. A raw list from PMPCreateFieldList that was never handed to
  /// a Ptr goes to delete_PMPFieldList instead.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPFieldListPtr")]
  public static extern void delete_PMPFieldListPtr(HandleRef jarg1);

  /// <summary>
  /// jarg1 is a raw list, for example the address from PMPCreateFieldList wrapped in a HandleRef.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPFieldListPtr__SWIG_1")]
  public static extern IntPtr new_PMPFieldListPtr__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// jarg1 is another list pointer. Afterwards each of the two wrappers needs its own
  /// delete_PMPFieldListPtr call.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPFieldListPtr__SWIG_2")]
  public static extern IntPtr new_PMPFieldListPtr__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Both arguments must be field list pointers. HandleRef carries no type, so a pointer of another
  /// kind is not rejected before native code runs.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_Swap")]
  public static extern IntPtr PMPFieldListPtr_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The raw list it returns is the jarg1 that the PMPFieldList_ entries expect.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr___ref__")]
  public static extern IntPtr PMPFieldListPtr___ref__(HandleRef jarg1);

  /// <summary>
  /// A second way to reach the raw list, returning an IntPtr just as __ref__ does.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr___deref__")]
  public static extern IntPtr PMPFieldListPtr___deref__(HandleRef jarg1);

  /// <summary>
  /// jarg2 is a raw list, not another Ptr. Addresses taken from GetFieldID, GetFieldValue or
  /// GetStorageAddress on the previous list should be dropped along with it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_Reset__SWIG_0")]
  public static extern void PMPFieldListPtr_Reset__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the pointer. IsNull is then true, and the walk entries below must not be called.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_Reset__SWIG_1")]
  public static extern void PMPFieldListPtr_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Guards every member call below, because no extern entry checks for an empty pointer on the
  /// managed side.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_IsNull")]
  public static extern bool PMPFieldListPtr_IsNull(HandleRef jarg1);

  /// <summary>
  /// Duplicate returns a new native object, separate from jarg1. The wrapper built on it owns it
  /// and must free it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_Duplicate")]
  public static extern IntPtr PMPFieldListPtr_Duplicate(HandleRef jarg1);

  /// <summary>
  /// Field lists are walked with a cursor. Call First before Next, and stop when IsEof is true.
  /// Reading the field accessors past the end is not guarded on this side.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_First")]
  public static extern void PMPFieldListPtr_First(HandleRef jarg1);

  /// <summary>
  /// Advances one field. A full walk is First, then, while IsEof is false, read the accessors and
  /// call Next.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_Next")]
  public static extern void PMPFieldListPtr_Next(HandleRef jarg1);

  /// <summary>
  /// Locate moves the cursor to the named field and returns false when it is absent. After a false
  /// result the cursor position is not defined here, so restart with First.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_Locate")]
  public static extern bool PMPFieldListPtr_Locate(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Check it before the first read as well as after each Next. It returns the 4-byte bool
  /// described at PMPBoolBox.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_IsEof")]
  public static extern bool PMPFieldListPtr_IsEof(HandleRef jarg1);

  /// <summary>
  /// Delete removes the field under the cursor, so the cursor moves. Do not call Next expecting the
  /// old order after it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_Delete")]
  public static extern void PMPFieldListPtr_Delete(HandleRef jarg1);

  /// <summary>
  /// The ID and value accessors return a raw address plus a separate length. The bytes are not
  /// null-terminated on this side, so read exactly the length returned, and only while the list is
  /// unchanged.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_GetFieldID")]
  public static extern IntPtr PMPFieldListPtr_GetFieldID(HandleRef jarg1);

  /// <summary>
  /// Byte length of the ID at GetFieldID. To copy the ID, pass both values to Marshal.Copy with the
  /// length cast to int; a length of 12 fills a 12-byte managed array.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_GetFieldIDLength")]
  public static extern uint PMPFieldListPtr_GetFieldIDLength(HandleRef jarg1);

  /// <summary>
  /// Address of the current value's bytes. It is valid under the same conditions as the ID address
  /// above.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_GetFieldValue")]
  public static extern IntPtr PMPFieldListPtr_GetFieldValue(HandleRef jarg1);

  /// <summary>
  /// The length is a uint, so one above 2147483647 cannot go to Marshal.Copy in a single call,
  /// because Marshal.Copy takes an int count.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_GetFieldValueLength")]
  public static extern uint PMPFieldListPtr_GetFieldValueLength(HandleRef jarg1);

  /// <summary>
  /// Removes every field. Restart any walk with First instead of continuing with Next.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_Clear")]
  public static extern void PMPFieldListPtr_Clear(HandleRef jarg1);

  /// <summary>
  /// Storage size and address describe the whole serialised buffer. The address becomes invalid
  /// after Append, Clear or SetStorage.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_GetStorageSize")]
  public static extern uint PMPFieldListPtr_GetStorageSize(HandleRef jarg1);

  /// <summary>
  /// Together with GetStorageSize this spans the whole serialised list. For example, a size of 40
  /// covers the bytes from this address up to the address plus 39.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_GetStorageAddress")]
  public static extern IntPtr PMPFieldListPtr_GetStorageAddress(HandleRef jarg1);

  /// <summary>
  /// The AsString forms copy into a managed string. Use them in place of the raw address whenever
  /// the data must outlive the next change to the list.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_GetFieldIDAsString")]
  public static extern string PMPFieldListPtr_GetFieldIDAsString(HandleRef jarg1);

  /// <summary>
  /// The marshaller reads the returned text only up to its first zero byte. A value holding zero
  /// bytes therefore arrives cut short here and must be read through GetFieldValue with its length.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_GetFieldValueAsString")]
  public static extern string PMPFieldListPtr_GetFieldValueAsString(HandleRef jarg1);

  /// <summary>
  /// Append_0 takes text for both ID and value. Append_1 takes raw buffers with explicit lengths,
  /// so embedded zero bytes are kept only by the second form.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_Append__SWIG_0")]
  public static extern void PMPFieldListPtr_Append__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// jarg2 and jarg4 are buffer handles such as a ByteArray, and jarg3 and jarg5 are their byte
  /// counts. Each buffer must hold at least its count, for example a 4-byte ByteArray with jarg3
  /// set to 4.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_Append__SWIG_1")]
  public static extern void PMPFieldListPtr_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, uint jarg3, HandleRef jarg4, uint jarg5);

  /// <summary>
  /// SetStorage points the list at an external buffer of jarg3 bytes. Judging by the signature,
  /// jarg4 chooses whether the list copies or takes the buffer, and when it does not copy, the
  /// buffer must outlive the list.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldListPtr_SetStorage")]
  public static extern void PMPFieldListPtr_SetStorage(HandleRef jarg1, HandleRef jarg2, uint jarg3, bool jarg4);

  /// <summary>
  /// The PMPFieldList_ entries mirror the Ptr entries but take the raw object, such as one returned
  /// by __deref__ or AsFieldList.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_Duplicate")]
  public static extern IntPtr PMPFieldList_Duplicate(HandleRef jarg1);

  /// <summary>
  /// Raw-object form of PMPFieldListPtr_First. Raw lists have no IsNull guard, so jarg1 must refer
  /// to a live list.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_First")]
  public static extern void PMPFieldList_First(HandleRef jarg1);

  /// <summary>
  /// Raw form of Next, following the same walk order as the Ptr form.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_Next")]
  public static extern void PMPFieldList_Next(HandleRef jarg1);

  /// <summary>
  /// jarg2 goes over as ANSI text. An ID that holds a zero byte or characters outside the code page
  /// can only be found by walking the list and comparing GetFieldID bytes.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_Locate")]
  public static extern bool PMPFieldList_Locate(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw form of IsEof. It is the loop test for walks over lists reached through __deref__ or
  /// AsFieldList.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_IsEof")]
  public static extern bool PMPFieldList_IsEof(HandleRef jarg1);

  /// <summary>
  /// Raw form of Delete, acting on the field under the cursor.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_Delete")]
  public static extern void PMPFieldList_Delete(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetFieldID. Read exactly GetFieldIDLength bytes from it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_GetFieldID")]
  public static extern IntPtr PMPFieldList_GetFieldID(HandleRef jarg1);

  /// <summary>
  /// Raw form of the ID length, a uint count of bytes.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_GetFieldIDLength")]
  public static extern uint PMPFieldList_GetFieldIDLength(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetFieldValue, used together with GetFieldValueLength below.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_GetFieldValue")]
  public static extern IntPtr PMPFieldList_GetFieldValue(HandleRef jarg1);

  /// <summary>
  /// Raw form of the value length. It must be cast to int before it is passed to Marshal.Copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_GetFieldValueLength")]
  public static extern uint PMPFieldList_GetFieldValueLength(HandleRef jarg1);

  /// <summary>
  /// Raw form of Clear. Any walk restarts with First afterwards.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_Clear")]
  public static extern void PMPFieldList_Clear(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetStorageSize, a uint byte count.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_GetStorageSize")]
  public static extern uint PMPFieldList_GetStorageSize(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetStorageAddress. Copy the bytes out before the list is next changed.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_GetStorageAddress")]
  public static extern IntPtr PMPFieldList_GetStorageAddress(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetFieldIDAsString, converted through the default ANSI marshalling.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_GetFieldIDAsString")]
  public static extern string PMPFieldList_GetFieldIDAsString(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetFieldValueAsString. Like the Ptr form, it is cut at the first zero byte.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_GetFieldValueAsString")]
  public static extern string PMPFieldList_GetFieldValueAsString(HandleRef jarg1);

  /// <summary>
  /// Raw form of Append__SWIG_0. Both strings are converted to ANSI and end at any embedded zero
  /// character.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_Append__SWIG_0")]
  public static extern void PMPFieldList_Append__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Raw form of the buffer Append, with the same count rules for jarg3 and jarg5.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_Append__SWIG_1")]
  public static extern void PMPFieldList_Append__SWIG_1(HandleRef jarg1, HandleRef jarg2, uint jarg3, HandleRef jarg4, uint jarg5);

  /// <summary>
  /// Raw form of SetStorage. jarg3 is the uint byte count of the buffer in jarg2.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPFieldList_SetStorage")]
  public static extern void PMPFieldList_SetStorage(HandleRef jarg1, HandleRef jarg2, uint jarg3, bool jarg4);

  /// <summary>
  /// Frees a raw list the caller owns, such as one from PMPCreateFieldList that was never handed to
  /// a Ptr. Lists reached through __deref__ or AsFieldList do not come here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPFieldList")]
  public static extern void delete_PMPFieldList(HandleRef jarg1);

  /// <summary>
  /// Factory for a new field list. Its result is handed to a Ptr constructor, which then owns it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPCreateFieldList")]
  public static extern IntPtr PMPCreateFieldList();

  /// <summary>
  /// Empty topic data pointer. It holds no object until _1, _2 or Reset__SWIG_0 supplies one.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPTopicDataPtr__SWIG_0")]
  public static extern IntPtr new_PMPTopicDataPtr__SWIG_0();

  /// <summary>
  /// Each IntPtr from the three new_PMPTopicDataPtr overloads needs exactly one call here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPTopicDataPtr")]
  public static extern void delete_PMPTopicDataPtr(HandleRef jarg1);

  /// <summary>
  /// jarg1 is a raw topic data object.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPTopicDataPtr__SWIG_1")]
  public static extern IntPtr new_PMPTopicDataPtr__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// jarg1 is another topic data pointer. The new wrapper needs its own delete.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPTopicDataPtr__SWIG_2")]
  public static extern IntPtr new_PMPTopicDataPtr__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Follows the same rules as PMPErrorCodePtr_Swap. Both handles must be topic data pointers.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr_Swap")]
  public static extern IntPtr PMPTopicDataPtr_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Yields the raw topic data that the PMPTopicData_ entries take.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr___ref__")]
  public static extern IntPtr PMPTopicDataPtr___ref__(HandleRef jarg1);

  /// <summary>
  /// Returns the same kind of result as __ref__.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr___deref__")]
  public static extern IntPtr PMPTopicDataPtr___deref__(HandleRef jarg1);

  /// <summary>
  /// jarg2 is a raw topic data object, not a Ptr.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr_Reset__SWIG_0")]
  public static extern void PMPTopicDataPtr_Reset__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the pointer, after which IsNull is true.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr_Reset__SWIG_1")]
  public static extern void PMPTopicDataPtr_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// None of the accessors below checks for an empty pointer on the managed side, so test this
  /// first.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr_IsNull")]
  public static extern bool PMPTopicDataPtr_IsNull(HandleRef jarg1);

  /// <summary>
  /// Produces an object the caller owns. AsFieldList differs: its result points into this object.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr_Duplicate")]
  public static extern IntPtr PMPTopicDataPtr_Duplicate(HandleRef jarg1);

  /// <summary>
  /// ANSI text copied into a managed string, as described at PMPStringBox_value_get.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr_GetTopicName")]
  public static extern string PMPTopicDataPtr_GetTopicName(HandleRef jarg1);

  /// <summary>
  /// Page number and item index locate this data inside its message. They stay meaningful only
  /// together with GetTopicName.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr_GetPageNum")]
  public static extern int PMPTopicDataPtr_GetPageNum(HandleRef jarg1);

  /// <summary>
  /// Returns a plain int, and nothing on this side checks its range.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr_GetItemIndex")]
  public static extern int PMPTopicDataPtr_GetItemIndex(HandleRef jarg1);

  /// <summary>
  /// GetAddress and GetSize give the raw payload. GetFormat says how to read it, and AsFieldList is
  /// meaningful only for the field-list format.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr_GetAddress")]
  public static extern IntPtr PMPTopicDataPtr_GetAddress(HandleRef jarg1);

  /// <summary>
  /// Returns an int, not the uint used by field lists. Copy with Marshal.Copy(address, buffer, 0,
  /// size), where buffer holds at least size bytes.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr_GetSize")]
  public static extern int PMPTopicDataPtr_GetSize(HandleRef jarg1);

  /// <summary>
  /// Returns a plain int. This class declares no named values for the formats.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr_GetFormat")]
  public static extern int PMPTopicDataPtr_GetFormat(HandleRef jarg1);

  /// <summary>
  /// The returned pointer refers into this topic data. It must not outlive the message that
  /// produced it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicDataPtr_AsFieldList")]
  public static extern IntPtr PMPTopicDataPtr_AsFieldList(HandleRef jarg1);

  /// <summary>
  /// Raw form of Duplicate, for objects reached through __deref__.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicData_Duplicate")]
  public static extern IntPtr PMPTopicData_Duplicate(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetTopicName, returning a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicData_GetTopicName")]
  public static extern string PMPTopicData_GetTopicName(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetPageNum.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicData_GetPageNum")]
  public static extern int PMPTopicData_GetPageNum(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetItemIndex.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicData_GetItemIndex")]
  public static extern int PMPTopicData_GetItemIndex(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetAddress. Copy GetSize bytes while the object is alive.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicData_GetAddress")]
  public static extern IntPtr PMPTopicData_GetAddress(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetSize, a signed int count.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicData_GetSize")]
  public static extern int PMPTopicData_GetSize(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetFormat.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicData_GetFormat")]
  public static extern int PMPTopicData_GetFormat(HandleRef jarg1);

  /// <summary>
  /// Raw form of AsFieldList. Walk the result with the PMPFieldList_ entries.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPTopicData_AsFieldList")]
  public static extern IntPtr PMPTopicData_AsFieldList(HandleRef jarg1);

  /// <summary>
  /// Frees a raw topic data object the caller owns.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPTopicData")]
  public static extern void delete_PMPTopicData(HandleRef jarg1);

  /// <summary>
  /// Empty JSON message pointer. A factory result such as PMPCreateJsonMessage's goes to _1 or to
  /// Reset__SWIG_0.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPJsonMessagePtr__SWIG_0")]
  public static extern IntPtr new_PMPJsonMessagePtr__SWIG_0();

  /// <summary>
  /// Each IntPtr from the three constructor overloads needs exactly one call here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPJsonMessagePtr")]
  public static extern void delete_PMPJsonMessagePtr(HandleRef jarg1);

  /// <summary>
  /// jarg1 is a raw message, for example a PMPCreateJsonMessage result wrapped in a HandleRef.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPJsonMessagePtr__SWIG_1")]
  public static extern IntPtr new_PMPJsonMessagePtr__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// jarg1 is another message pointer, so each of the two wrappers needs its own delete.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPJsonMessagePtr__SWIG_2")]
  public static extern IntPtr new_PMPJsonMessagePtr__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Both handles must be message pointers. A pointer of another kind is not rejected before native
  /// code runs.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_Swap")]
  public static extern IntPtr PMPJsonMessagePtr_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the raw message that the PMPJsonMessage_ entries take.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr___ref__")]
  public static extern IntPtr PMPJsonMessagePtr___ref__(HandleRef jarg1);

  /// <summary>
  /// Returns the same kind of result as __ref__.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr___deref__")]
  public static extern IntPtr PMPJsonMessagePtr___deref__(HandleRef jarg1);

  /// <summary>
  /// jarg2 is a raw message, not a Ptr.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_Reset__SWIG_0")]
  public static extern void PMPJsonMessagePtr_Reset__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the pointer so that IsNull turns true.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_Reset__SWIG_1")]
  public static extern void PMPJsonMessagePtr_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Test this before the walk or lookup entries below, which do no managed null check.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_IsNull")]
  public static extern bool PMPJsonMessagePtr_IsNull(HandleRef jarg1);

  /// <summary>
  /// Wrap the returned message at once, so it is not left without an owner if a later step throws.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_Duplicate")]
  public static extern IntPtr PMPJsonMessagePtr_Duplicate(HandleRef jarg1);

  /// <summary>
  /// ToText_0 takes a bool formatting flag, and ToText_1 uses the native default for it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ToText__SWIG_0")]
  public static extern string PMPJsonMessagePtr_ToText__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Same text conversion, with the flag left to its native default. The result is a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ToText__SWIG_1")]
  public static extern string PMPJsonMessagePtr_ToText__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// JSON values are walked the same way as field lists: FirstValue, then NextValue until IsEof.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_FirstValue")]
  public static extern void PMPJsonMessagePtr_FirstValue(HandleRef jarg1);

  /// <summary>
  /// Moves to the next value. Call IsEof after each step and before reading.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_NextValue")]
  public static extern void PMPJsonMessagePtr_NextValue(HandleRef jarg1);

  /// <summary>
  /// Loop test for a FirstValue and NextValue walk.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_IsEof")]
  public static extern bool PMPJsonMessagePtr_IsEof(HandleRef jarg1);

  /// <summary>
  /// Value format is unsigned and tells which GetValueAs accessor fits the current value. Calling
  /// the wrong one is not checked on this side.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_GetValueFormat")]
  public static extern uint PMPJsonMessagePtr_GetValueFormat(HandleRef jarg1);

  /// <summary>
  /// The name and value addresses are raw buffers whose sizes come from separate calls. Read only
  /// that many bytes, and do not advance the cursor while using them.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_GetValueNameAddress")]
  public static extern IntPtr PMPJsonMessagePtr_GetValueNameAddress(HandleRef jarg1);

  /// <summary>
  /// Byte count of the name at GetValueNameAddress, as an unsigned 32-bit value.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_GetValueNameSize")]
  public static extern uint PMPJsonMessagePtr_GetValueNameSize(HandleRef jarg1);

  /// <summary>
  /// Copies the name into a managed string. Unlike the raw name address, that string stays usable
  /// after the cursor moves.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_GetValueName")]
  public static extern string PMPJsonMessagePtr_GetValueName(HandleRef jarg1);

  /// <summary>
  /// Raw address of the current value, read together with GetValueSize.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_GetValueAddress")]
  public static extern IntPtr PMPJsonMessagePtr_GetValueAddress(HandleRef jarg1);

  /// <summary>
  /// Unsigned byte count for GetValueAddress. Cast it to int for Marshal.Copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_GetValueSize")]
  public static extern uint PMPJsonMessagePtr_GetValueSize(HandleRef jarg1);

  /// <summary>
  /// Reads the current value as a string. The marshaller cuts the result at any zero byte.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_GetValueAsString")]
  public static extern string PMPJsonMessagePtr_GetValueAsString(HandleRef jarg1);

  /// <summary>
  /// Returns the current value as the default 4-byte bool.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_GetValueAsBoolean")]
  public static extern bool PMPJsonMessagePtr_GetValueAsBoolean(HandleRef jarg1);

  /// <summary>
  /// Returns 32 bits only. A value that needs more bits must be read with GetValueAsInt64.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_GetValueAsInt32")]
  public static extern int PMPJsonMessagePtr_GetValueAsInt32(HandleRef jarg1);

  /// <summary>
  /// Returns the current value as a 64-bit long.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_GetValueAsInt64")]
  public static extern long PMPJsonMessagePtr_GetValueAsInt64(HandleRef jarg1);

  /// <summary>
  /// A separate text accessor from GetValueAsString. The two call different native functions, so
  /// their output for one value need not match.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_GetValueAsText")]
  public static extern string PMPJsonMessagePtr_GetValueAsText(HandleRef jarg1);

  /// <summary>
  /// Returns a nested message for object or array values. Use IsObject first to tell which kind the
  /// value is.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_GetValueAsMessage")]
  public static extern IntPtr PMPJsonMessagePtr_GetValueAsMessage(HandleRef jarg1);

  /// <summary>
  /// Answers only object or not-object. Any finer kind comes from GetValueFormat.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_IsObject")]
  public static extern bool PMPJsonMessagePtr_IsObject(HandleRef jarg1);

  /// <summary>
  /// LocateValue_0 adds an int argument to the by-name search. _1 omits it and uses the native
  /// default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_LocateValue__SWIG_0")]
  public static extern bool PMPJsonMessagePtr_LocateValue__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Same search as _0 with the int left to its native default. The name is sent as ANSI text.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_LocateValue__SWIG_1")]
  public static extern bool PMPJsonMessagePtr_LocateValue__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Looks up the name in jarg2 in one call. GetValueAsText, by contrast, reads the value under the
  /// cursor.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsText")]
  public static extern string PMPJsonMessagePtr_ValueAsText(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The ValueAs overloads come in three kinds. _0 returns jarg3 when the name is missing, _1 uses
  /// a native default, and _2 writes into a box object passed as a HandleRef and returns false on a
  /// miss. Use _2 to tell a missing value from one equal to the default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsString__SWIG_0")]
  public static extern string PMPJsonMessagePtr_ValueAsString__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Same as _0 with the fallback string left to its native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsString__SWIG_1")]
  public static extern string PMPJsonMessagePtr_ValueAsString__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// jarg3 must be a PMPStringBox handle. The result lands in its value and the return tells
  /// whether the name was found.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsString__SWIG_2")]
  public static extern bool PMPJsonMessagePtr_ValueAsString__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Example: with jarg3 false, a missing name and a stored false both return false.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsBoolean__SWIG_0")]
  public static extern bool PMPJsonMessagePtr_ValueAsBoolean__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

  /// <summary>
  /// Bool lookup with the fallback left to its native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsBoolean__SWIG_1")]
  public static extern bool PMPJsonMessagePtr_ValueAsBoolean__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// jarg3 must be a PMPBoolBox handle, because the bool result is found only through it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsBoolean__SWIG_2")]
  public static extern bool PMPJsonMessagePtr_ValueAsBoolean__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Example: ValueAsInt32__SWIG_0(msg, "n", -1) returns -1 when n is absent. Pick a fallback
  /// outside the values a present field can hold.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsInt32__SWIG_0")]
  public static extern int PMPJsonMessagePtr_ValueAsInt32__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Int lookup with the fallback left to its native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsInt32__SWIG_1")]
  public static extern int PMPJsonMessagePtr_ValueAsInt32__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// jarg3 must be a PMPIntBox handle.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsInt32__SWIG_2")]
  public static extern bool PMPJsonMessagePtr_ValueAsInt32__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// 64-bit counterpart of ValueAsInt32__SWIG_0, taking a long fallback.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsInt64__SWIG_0")]
  public static extern long PMPJsonMessagePtr_ValueAsInt64__SWIG_0(HandleRef jarg1, string jarg2, long jarg3);

  /// <summary>
  /// Long lookup with the fallback left to its native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsInt64__SWIG_1")]
  public static extern long PMPJsonMessagePtr_ValueAsInt64__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// jarg3 must be a PMPInt64Box handle. A 32-bit box does not fit here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsInt64__SWIG_2")]
  public static extern bool PMPJsonMessagePtr_ValueAsInt64__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns a bare IntPtr with no found flag, unlike _1, so the caller must inspect the address
  /// before wrapping it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsMessage__SWIG_0")]
  public static extern IntPtr PMPJsonMessagePtr_ValueAsMessage__SWIG_0(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns false and leaves jarg3 untouched when the name is absent or is not an object.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessagePtr_ValueAsMessage__SWIG_1")]
  public static extern bool PMPJsonMessagePtr_ValueAsMessage__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Raw form of Duplicate, for messages reached through __deref__ or GetValueAsMessage.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_Duplicate")]
  public static extern IntPtr PMPJsonMessage_Duplicate(HandleRef jarg1);

  /// <summary>
  /// Raw form of ToText with an explicit formatting flag.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ToText__SWIG_0")]
  public static extern string PMPJsonMessage_ToText__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Raw form of ToText with the flag left to its native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ToText__SWIG_1")]
  public static extern string PMPJsonMessage_ToText__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Raw form of FirstValue, which starts the walk.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_FirstValue")]
  public static extern void PMPJsonMessage_FirstValue(HandleRef jarg1);

  /// <summary>
  /// Raw form of NextValue.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_NextValue")]
  public static extern void PMPJsonMessage_NextValue(HandleRef jarg1);

  /// <summary>
  /// Raw form of IsEof, the loop test for the raw walk.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_IsEof")]
  public static extern bool PMPJsonMessage_IsEof(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetValueFormat, an unsigned value.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_GetValueFormat")]
  public static extern uint PMPJsonMessage_GetValueFormat(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetValueNameAddress, paired with GetValueNameSize.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_GetValueNameAddress")]
  public static extern IntPtr PMPJsonMessage_GetValueNameAddress(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetValueNameSize.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_GetValueNameSize")]
  public static extern uint PMPJsonMessage_GetValueNameSize(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetValueName, returning a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_GetValueName")]
  public static extern string PMPJsonMessage_GetValueName(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetValueAddress, paired with GetValueSize.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_GetValueAddress")]
  public static extern IntPtr PMPJsonMessage_GetValueAddress(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetValueSize.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_GetValueSize")]
  public static extern uint PMPJsonMessage_GetValueSize(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetValueAsString.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_GetValueAsString")]
  public static extern string PMPJsonMessage_GetValueAsString(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetValueAsBoolean.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_GetValueAsBoolean")]
  public static extern bool PMPJsonMessage_GetValueAsBoolean(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetValueAsInt32.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_GetValueAsInt32")]
  public static extern int PMPJsonMessage_GetValueAsInt32(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetValueAsInt64.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_GetValueAsInt64")]
  public static extern long PMPJsonMessage_GetValueAsInt64(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetValueAsText.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_GetValueAsText")]
  public static extern string PMPJsonMessage_GetValueAsText(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetValueAsMessage. Check IsObject before calling it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_GetValueAsMessage")]
  public static extern IntPtr PMPJsonMessage_GetValueAsMessage(HandleRef jarg1);

  /// <summary>
  /// Raw form of IsObject.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_IsObject")]
  public static extern bool PMPJsonMessage_IsObject(HandleRef jarg1);

  /// <summary>
  /// Raw form of LocateValue, taking the extra int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_LocateValue__SWIG_0")]
  public static extern bool PMPJsonMessage_LocateValue__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Raw form of LocateValue with the int left to its native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_LocateValue__SWIG_1")]
  public static extern bool PMPJsonMessage_LocateValue__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw form of the by-name ValueAsText.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsText")]
  public static extern string PMPJsonMessage_ValueAsText(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw form of ValueAsString with an explicit fallback in jarg3.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsString__SWIG_0")]
  public static extern string PMPJsonMessage_ValueAsString__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Raw form of ValueAsString with the fallback left to its native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsString__SWIG_1")]
  public static extern string PMPJsonMessage_ValueAsString__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw form of ValueAsBoolean with an explicit fallback.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsBoolean__SWIG_0")]
  public static extern bool PMPJsonMessage_ValueAsBoolean__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

  /// <summary>
  /// Raw form of ValueAsBoolean with the fallback left to its native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsBoolean__SWIG_1")]
  public static extern bool PMPJsonMessage_ValueAsBoolean__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw form of ValueAsInt32 with an explicit fallback.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsInt32__SWIG_0")]
  public static extern int PMPJsonMessage_ValueAsInt32__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Raw form of ValueAsInt32 with the fallback left to its native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsInt32__SWIG_1")]
  public static extern int PMPJsonMessage_ValueAsInt32__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw form of ValueAsInt64 with an explicit long fallback.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsInt64__SWIG_0")]
  public static extern long PMPJsonMessage_ValueAsInt64__SWIG_0(HandleRef jarg1, string jarg2, long jarg3);

  /// <summary>
  /// Raw form of ValueAsInt64 with the fallback left to its native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsInt64__SWIG_1")]
  public static extern long PMPJsonMessage_ValueAsInt64__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw form of ValueAsMessage__SWIG_0, which has no found flag.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsMessage__SWIG_0")]
  public static extern IntPtr PMPJsonMessage_ValueAsMessage__SWIG_0(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw form of ValueAsMessage__SWIG_1, reporting found or missing through its bool.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsMessage__SWIG_1")]
  public static extern bool PMPJsonMessage_ValueAsMessage__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Raw form of ValueAsString__SWIG_2. Here too jarg3 must be a PMPStringBox handle.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsString__SWIG_2")]
  public static extern bool PMPJsonMessage_ValueAsString__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Raw form of ValueAsBoolean__SWIG_2. jarg3 must be a PMPBoolBox handle.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsBoolean__SWIG_2")]
  public static extern bool PMPJsonMessage_ValueAsBoolean__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Raw form of ValueAsInt32__SWIG_2. jarg3 must be a PMPIntBox handle.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsInt32__SWIG_2")]
  public static extern bool PMPJsonMessage_ValueAsInt32__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Raw form of ValueAsInt64__SWIG_2. jarg3 must be a PMPInt64Box handle.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessage_ValueAsInt64__SWIG_2")]
  public static extern bool PMPJsonMessage_ValueAsInt64__SWIG_2(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Frees a raw message the caller owns. Messages held by a Ptr, or returned by a command's
  /// GetJsonBody, are not passed here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPJsonMessage")]
  public static extern void delete_PMPJsonMessage(HandleRef jarg1);

  /// <summary>
  /// Parses JSON text into a message. The int in _0 goes with the text, and _1 uses the native
  /// default for it. On a parse failure the result may be empty, so check IsNull on the Ptr.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPCreateJsonMessage__SWIG_0")]
  public static extern IntPtr PMPCreateJsonMessage__SWIG_0(string jarg1, int jarg2);

  /// <summary>
  /// Same parse with the int left to its native default. jarg1 is sent as ANSI text, so JSON
  /// containing characters outside the code page can be altered before it is parsed.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPCreateJsonMessage__SWIG_1")]
  public static extern IntPtr PMPCreateJsonMessage__SWIG_1(string jarg1);

  /// <summary>
  /// Each BeginObject or BeginArray must be closed by the matching End call before CreateMessage.
  /// The End overloads can take a name, and an int as well, which the native side pairs with that
  /// name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_BeginObject")]
  public static extern void PMPJsonMessageCreator_BeginObject(HandleRef jarg1);

  /// <summary>
  /// jarg2 names the finished object within its parent, and jarg3 is the int paired with that name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_EndObject__SWIG_0")]
  public static extern void PMPJsonMessageCreator_EndObject__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Closes the object with a name, leaving the name's int to its native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_EndObject__SWIG_1")]
  public static extern void PMPJsonMessageCreator_EndObject__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Closes the object without a name, just as the Add _2 overloads add a value without one.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_EndObject__SWIG_2")]
  public static extern void PMPJsonMessageCreator_EndObject__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Example: BeginObject, BeginArray, AddInt32__SWIG_2 with 7, EndArray__SWIG_1 with "a", then
  /// EndObject__SWIG_2 nests one named array holding one number inside the outer object.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_BeginArray")]
  public static extern void PMPJsonMessageCreator_BeginArray(HandleRef jarg1);

  /// <summary>
  /// Closes the array with a name and its paired int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_EndArray__SWIG_0")]
  public static extern void PMPJsonMessageCreator_EndArray__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Closes the array with a name only.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_EndArray__SWIG_1")]
  public static extern void PMPJsonMessageCreator_EndArray__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Closes the array with no name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_EndArray__SWIG_2")]
  public static extern void PMPJsonMessageCreator_EndArray__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// The Add overloads drop trailing arguments: _0 gives value, name and an int, _1 value and name,
  /// _2 the value alone for array elements.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddInt32__SWIG_0")]
  public static extern void PMPJsonMessageCreator_AddInt32__SWIG_0(HandleRef jarg1, int jarg2, string jarg3, int jarg4);

  /// <summary>
  /// Adds a value and a name, leaving the name's int to its native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddInt32__SWIG_1")]
  public static extern void PMPJsonMessageCreator_AddInt32__SWIG_1(HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// Adds the value alone.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddInt32__SWIG_2")]
  public static extern void PMPJsonMessageCreator_AddInt32__SWIG_2(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Same three-part layout as AddInt32__SWIG_0, with a 64-bit value.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddInt64__SWIG_0")]
  public static extern void PMPJsonMessageCreator_AddInt64__SWIG_0(HandleRef jarg1, long jarg2, string jarg3, int jarg4);

  /// <summary>
  /// Adds a 64-bit value with a name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddInt64__SWIG_1")]
  public static extern void PMPJsonMessageCreator_AddInt64__SWIG_1(HandleRef jarg1, long jarg2, string jarg3);

  /// <summary>
  /// Adds a 64-bit value alone.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddInt64__SWIG_2")]
  public static extern void PMPJsonMessageCreator_AddInt64__SWIG_2(HandleRef jarg1, long jarg2);

  /// <summary>
  /// AddString takes an int right after the value, so the string's int travels separately from it,
  /// and the same holds for the name. Keep each int paired with the string before it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddString__SWIG_0")]
  public static extern void PMPJsonMessageCreator_AddString__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, string jarg4, int jarg5);

  /// <summary>
  /// Value, its int, then the name. The name's int takes the native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddString__SWIG_1")]
  public static extern void PMPJsonMessageCreator_AddString__SWIG_1(HandleRef jarg1, string jarg2, int jarg3, string jarg4);

  /// <summary>
  /// Value and its int, with no name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddString__SWIG_2")]
  public static extern void PMPJsonMessageCreator_AddString__SWIG_2(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Value alone, with its int left to the native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddString__SWIG_3")]
  public static extern void PMPJsonMessageCreator_AddString__SWIG_3(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Bool value marshalled as 4 bytes, followed by the name and the name's int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddBoolean__SWIG_0")]
  public static extern void PMPJsonMessageCreator_AddBoolean__SWIG_0(HandleRef jarg1, bool jarg2, string jarg3, int jarg4);

  /// <summary>
  /// Bool value and name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddBoolean__SWIG_1")]
  public static extern void PMPJsonMessageCreator_AddBoolean__SWIG_1(HandleRef jarg1, bool jarg2, string jarg3);

  /// <summary>
  /// Bool value alone.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddBoolean__SWIG_2")]
  public static extern void PMPJsonMessageCreator_AddBoolean__SWIG_2(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// AddMessage embeds another message given by handle. The embedded message must stay alive until
  /// this call returns.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddMessage__SWIG_0")]
  public static extern void PMPJsonMessageCreator_AddMessage__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  /// <summary>
  /// Embedded message and a name, with the name's int left to its native default.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddMessage__SWIG_1")]
  public static extern void PMPJsonMessageCreator_AddMessage__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Embedded message alone, with no name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_AddMessage__SWIG_2")]
  public static extern void PMPJsonMessageCreator_AddMessage__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// CreateMessage turns what has been built into a new message that the caller owns. Unclosed
  /// objects or arrays at this point are not checked here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreator_CreateMessage")]
  public static extern IntPtr PMPJsonMessageCreator_CreateMessage(HandleRef jarg1);

  /// <summary>
  /// Frees a raw creator the caller owns.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPJsonMessageCreator")]
  public static extern void delete_PMPJsonMessageCreator(HandleRef jarg1);

  /// <summary>
  /// Empty creator pointer. PMPCreateJsonMessageCreator's result goes to _1 or to Reset__SWIG_0.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPJsonMessageCreatorPtr__SWIG_0")]
  public static extern IntPtr new_PMPJsonMessageCreatorPtr__SWIG_0();

  /// <summary>
  /// Each IntPtr from the three constructor overloads needs exactly one call here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPJsonMessageCreatorPtr")]
  public static extern void delete_PMPJsonMessageCreatorPtr(HandleRef jarg1);

  /// <summary>
  /// jarg1 is a raw creator.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPJsonMessageCreatorPtr__SWIG_1")]
  public static extern IntPtr new_PMPJsonMessageCreatorPtr__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// jarg1 is another creator pointer, so each wrapper needs its own delete.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPJsonMessageCreatorPtr__SWIG_2")]
  public static extern IntPtr new_PMPJsonMessageCreatorPtr__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Both handles must be creator pointers.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_Swap")]
  public static extern IntPtr PMPJsonMessageCreatorPtr_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the raw creator that the PMPJsonMessageCreator_ entries take.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr___ref__")]
  public static extern IntPtr PMPJsonMessageCreatorPtr___ref__(HandleRef jarg1);

  /// <summary>
  /// Returns the same kind of result as __ref__.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr___deref__")]
  public static extern IntPtr PMPJsonMessageCreatorPtr___deref__(HandleRef jarg1);

  /// <summary>
  /// jarg2 is a raw creator, not a Ptr.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_Reset__SWIG_0")]
  public static extern void PMPJsonMessageCreatorPtr_Reset__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the pointer, after which IsNull is true.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_Reset__SWIG_1")]
  public static extern void PMPJsonMessageCreatorPtr_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The builder entries below do no managed null check, so test this first.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_IsNull")]
  public static extern bool PMPJsonMessageCreatorPtr_IsNull(HandleRef jarg1);

  /// <summary>
  /// Ptr form of BeginObject. Its matching close must be made on the same creator.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_BeginObject")]
  public static extern void PMPJsonMessageCreatorPtr_BeginObject(HandleRef jarg1);

  /// <summary>
  /// Ptr form of EndObject with a name and its int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_EndObject__SWIG_0")]
  public static extern void PMPJsonMessageCreatorPtr_EndObject__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Ptr form of EndObject with a name only.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_EndObject__SWIG_1")]
  public static extern void PMPJsonMessageCreatorPtr_EndObject__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ptr form of EndObject with no name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_EndObject__SWIG_2")]
  public static extern void PMPJsonMessageCreatorPtr_EndObject__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Ptr form of BeginArray.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_BeginArray")]
  public static extern void PMPJsonMessageCreatorPtr_BeginArray(HandleRef jarg1);

  /// <summary>
  /// Ptr form of EndArray with a name and its int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_EndArray__SWIG_0")]
  public static extern void PMPJsonMessageCreatorPtr_EndArray__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Ptr form of EndArray with a name only.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_EndArray__SWIG_1")]
  public static extern void PMPJsonMessageCreatorPtr_EndArray__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ptr form of EndArray with no name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_EndArray__SWIG_2")]
  public static extern void PMPJsonMessageCreatorPtr_EndArray__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Ptr form of AddInt32__SWIG_0: value, name and the name's int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddInt32__SWIG_0")]
  public static extern void PMPJsonMessageCreatorPtr_AddInt32__SWIG_0(HandleRef jarg1, int jarg2, string jarg3, int jarg4);

  /// <summary>
  /// Ptr form of AddInt32 with value and name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddInt32__SWIG_1")]
  public static extern void PMPJsonMessageCreatorPtr_AddInt32__SWIG_1(HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// Ptr form of AddInt32 with the value alone.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddInt32__SWIG_2")]
  public static extern void PMPJsonMessageCreatorPtr_AddInt32__SWIG_2(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Ptr form of AddInt64__SWIG_0.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddInt64__SWIG_0")]
  public static extern void PMPJsonMessageCreatorPtr_AddInt64__SWIG_0(HandleRef jarg1, long jarg2, string jarg3, int jarg4);

  /// <summary>
  /// Ptr form of AddInt64 with value and name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddInt64__SWIG_1")]
  public static extern void PMPJsonMessageCreatorPtr_AddInt64__SWIG_1(HandleRef jarg1, long jarg2, string jarg3);

  /// <summary>
  /// Ptr form of AddInt64 with the value alone.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddInt64__SWIG_2")]
  public static extern void PMPJsonMessageCreatorPtr_AddInt64__SWIG_2(HandleRef jarg1, long jarg2);

  /// <summary>
  /// Ptr form of AddString__SWIG_0, keeping each int right after its string.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddString__SWIG_0")]
  public static extern void PMPJsonMessageCreatorPtr_AddString__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, string jarg4, int jarg5);

  /// <summary>
  /// Ptr form of AddString: value, its int, then the name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddString__SWIG_1")]
  public static extern void PMPJsonMessageCreatorPtr_AddString__SWIG_1(HandleRef jarg1, string jarg2, int jarg3, string jarg4);

  /// <summary>
  /// Ptr form of AddString: value and its int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddString__SWIG_2")]
  public static extern void PMPJsonMessageCreatorPtr_AddString__SWIG_2(HandleRef jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Ptr form of AddString with the value alone.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddString__SWIG_3")]
  public static extern void PMPJsonMessageCreatorPtr_AddString__SWIG_3(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ptr form of AddBoolean__SWIG_0.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddBoolean__SWIG_0")]
  public static extern void PMPJsonMessageCreatorPtr_AddBoolean__SWIG_0(HandleRef jarg1, bool jarg2, string jarg3, int jarg4);

  /// <summary>
  /// Ptr form of AddBoolean with value and name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddBoolean__SWIG_1")]
  public static extern void PMPJsonMessageCreatorPtr_AddBoolean__SWIG_1(HandleRef jarg1, bool jarg2, string jarg3);

  /// <summary>
  /// Ptr form of AddBoolean with the value alone.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddBoolean__SWIG_2")]
  public static extern void PMPJsonMessageCreatorPtr_AddBoolean__SWIG_2(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Ptr form of AddMessage with a name and its int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddMessage__SWIG_0")]
  public static extern void PMPJsonMessageCreatorPtr_AddMessage__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, int jarg4);

  /// <summary>
  /// Ptr form of AddMessage with a name.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddMessage__SWIG_1")]
  public static extern void PMPJsonMessageCreatorPtr_AddMessage__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Ptr form of AddMessage with the message alone.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_AddMessage__SWIG_2")]
  public static extern void PMPJsonMessageCreatorPtr_AddMessage__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Ptr form of CreateMessage. The caller wraps the returned IntPtr as a new message.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPJsonMessageCreatorPtr_CreateMessage")]
  public static extern IntPtr PMPJsonMessageCreatorPtr_CreateMessage(HandleRef jarg1);

  /// <summary>
  /// Factory for a creator. Wrap it in a Ptr so it is freed.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPCreateJsonMessageCreator")]
  public static extern IntPtr PMPCreateJsonMessageCreator();

  /// <summary>
  /// Empty command pointer. PMPCreateDBStoreMessage's result goes to _1 or to Reset__SWIG_0.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPDBSCommandPtr__SWIG_0")]
  public static extern IntPtr new_PMPDBSCommandPtr__SWIG_0();

  /// <summary>
  /// Each IntPtr from the three new_PMPDBSCommandPtr overloads needs exactly one call here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPDBSCommandPtr")]
  public static extern void delete_PMPDBSCommandPtr(HandleRef jarg1);

  /// <summary>
  /// jarg1 is a raw command object.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPDBSCommandPtr__SWIG_1")]
  public static extern IntPtr new_PMPDBSCommandPtr__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// jarg1 is another command pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPDBSCommandPtr__SWIG_2")]
  public static extern IntPtr new_PMPDBSCommandPtr__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Both handles must be command pointers.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_Swap")]
  public static extern IntPtr PMPDBSCommandPtr_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the raw command that the PMPDBSCommand_ entries take.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr___ref__")]
  public static extern IntPtr PMPDBSCommandPtr___ref__(HandleRef jarg1);

  /// <summary>
  /// Returns the same kind of result as __ref__.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr___deref__")]
  public static extern IntPtr PMPDBSCommandPtr___deref__(HandleRef jarg1);

  /// <summary>
  /// jarg2 is a raw command, not a Ptr.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_Reset__SWIG_0")]
  public static extern void PMPDBSCommandPtr_Reset__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the pointer, after which IsNull is true.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_Reset__SWIG_1")]
  public static extern void PMPDBSCommandPtr_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The accessors below do no managed null check, so test this first.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_IsNull")]
  public static extern bool PMPDBSCommandPtr_IsNull(HandleRef jarg1);

  /// <summary>
  /// Wrap the returned IntPtr at once, so the copy has an owner.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_Duplicate")]
  public static extern IntPtr PMPDBSCommandPtr_Duplicate(HandleRef jarg1);

  /// <summary>
  /// Returns the command ID as a signed int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetID")]
  public static extern int PMPDBSCommandPtr_GetID(HandleRef jarg1);

  /// <summary>
  /// Stores the int in jarg2 as the command ID.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_SetID")]
  public static extern void PMPDBSCommandPtr_SetID(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the category as a plain int. This class declares no named values for it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetCategory")]
  public static extern int PMPDBSCommandPtr_GetCategory(HandleRef jarg1);

  /// <summary>
  /// Stores jarg2 as the category.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_SetCategory")]
  public static extern void PMPDBSCommandPtr_SetCategory(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns an int field. Nothing on this side compares it with PMPCPPVERION_get.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetVersion")]
  public static extern int PMPDBSCommandPtr_GetVersion(HandleRef jarg1);

  /// <summary>
  /// Stores jarg2 in the same int field.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_SetVersion")]
  public static extern void PMPDBSCommandPtr_SetVersion(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the topic name as a managed ANSI copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetTopicName")]
  public static extern string PMPDBSCommandPtr_GetTopicName(HandleRef jarg1);

  /// <summary>
  /// Sends the topic name as a temporary ANSI copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_SetTopicName")]
  public static extern void PMPDBSCommandPtr_SetTopicName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns the user name as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetUserName")]
  public static extern string PMPDBSCommandPtr_GetUserName(HandleRef jarg1);

  /// <summary>
  /// Sends the user name as a temporary ANSI copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_SetUserName")]
  public static extern void PMPDBSCommandPtr_SetUserName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns the session ID text as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetSessionID")]
  public static extern string PMPDBSCommandPtr_GetSessionID(HandleRef jarg1);

  /// <summary>
  /// Sends the session ID as ANSI text.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_SetSessionID")]
  public static extern void PMPDBSCommandPtr_SetSessionID(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns the connection ID text as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetConnectionID")]
  public static extern string PMPDBSCommandPtr_GetConnectionID(HandleRef jarg1);

  /// <summary>
  /// Sends the connection ID as ANSI text.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_SetConnectionID")]
  public static extern void PMPDBSCommandPtr_SetConnectionID(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns the error value as an int. Nothing here raises an exception for it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetErrorValue")]
  public static extern int PMPDBSCommandPtr_GetErrorValue(HandleRef jarg1);

  /// <summary>
  /// Stores jarg2 as the command's error value.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_SetErrorValue")]
  public static extern void PMPDBSCommandPtr_SetErrorValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Body format tells which body accessor holds the data: string, binary or JSON. The other
  /// accessors are not meaningful for that command.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetBodyFormat")]
  public static extern int PMPDBSCommandPtr_GetBodyFormat(HandleRef jarg1);

  /// <summary>
  /// The string body is converted by the marshaller and cut at its first zero byte.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetStringBody")]
  public static extern string PMPDBSCommandPtr_GetStringBody(HandleRef jarg1);

  /// <summary>
  /// The native count is reported separately from the string. The managed string's Length can
  /// differ from it when the text uses multi-byte characters.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetStringBodySize")]
  public static extern int PMPDBSCommandPtr_GetStringBodySize(HandleRef jarg1);

  /// <summary>
  /// Sends the body as ANSI text. A body that contains zero bytes must go through SetBinaryBody
  /// instead.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_SetStringBody")]
  public static extern void PMPDBSCommandPtr_SetStringBody(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The binary body address is valid only while the command is alive and its body unchanged. Copy
  /// GetBinaryBodySize bytes out before changing the command.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetBinaryBodyAddress")]
  public static extern IntPtr PMPDBSCommandPtr_GetBinaryBodyAddress(HandleRef jarg1);

  /// <summary>
  /// Signed int byte count for the binary body address.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetBinaryBodySize")]
  public static extern int PMPDBSCommandPtr_GetBinaryBodySize(HandleRef jarg1);

  /// <summary>
  /// jarg2 is a buffer handle of jarg3 bytes, such as a ByteArray, and must hold at least that
  /// many.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_SetBinaryBody")]
  public static extern void PMPDBSCommandPtr_SetBinaryBody(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// The returned JSON message belongs to the command. Do not give its wrapper ownership.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_GetJsonBody")]
  public static extern IntPtr PMPDBSCommandPtr_GetJsonBody(HandleRef jarg1);

  /// <summary>
  /// jarg2 is a message handle. HandleRef keeps its wrapper alive only until this call returns.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommandPtr_SetJsonBody")]
  public static extern void PMPDBSCommandPtr_SetJsonBody(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Raw form of Duplicate, for commands reached through __deref__.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_Duplicate")]
  public static extern IntPtr PMPDBSCommand_Duplicate(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetID.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetID")]
  public static extern int PMPDBSCommand_GetID(HandleRef jarg1);

  /// <summary>
  /// Raw form of SetID.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_SetID")]
  public static extern void PMPDBSCommand_SetID(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Raw form of GetCategory.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetCategory")]
  public static extern int PMPDBSCommand_GetCategory(HandleRef jarg1);

  /// <summary>
  /// Raw form of SetCategory.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_SetCategory")]
  public static extern void PMPDBSCommand_SetCategory(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Raw form of GetVersion.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetVersion")]
  public static extern int PMPDBSCommand_GetVersion(HandleRef jarg1);

  /// <summary>
  /// Raw form of SetVersion.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_SetVersion")]
  public static extern void PMPDBSCommand_SetVersion(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Raw form of GetTopicName.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetTopicName")]
  public static extern string PMPDBSCommand_GetTopicName(HandleRef jarg1);

  /// <summary>
  /// Raw form of SetTopicName.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_SetTopicName")]
  public static extern void PMPDBSCommand_SetTopicName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw form of GetUserName.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetUserName")]
  public static extern string PMPDBSCommand_GetUserName(HandleRef jarg1);

  /// <summary>
  /// Raw form of SetUserName.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_SetUserName")]
  public static extern void PMPDBSCommand_SetUserName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw form of GetSessionID.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetSessionID")]
  public static extern string PMPDBSCommand_GetSessionID(HandleRef jarg1);

  /// <summary>
  /// Raw form of SetSessionID.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_SetSessionID")]
  public static extern void PMPDBSCommand_SetSessionID(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw form of GetConnectionID.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetConnectionID")]
  public static extern string PMPDBSCommand_GetConnectionID(HandleRef jarg1);

  /// <summary>
  /// Raw form of SetConnectionID.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_SetConnectionID")]
  public static extern void PMPDBSCommand_SetConnectionID(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw form of GetErrorValue.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetErrorValue")]
  public static extern int PMPDBSCommand_GetErrorValue(HandleRef jarg1);

  /// <summary>
  /// Raw form of SetErrorValue.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_SetErrorValue")]
  public static extern void PMPDBSCommand_SetErrorValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Raw form of GetBodyFormat. It tells which body accessor applies.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetBodyFormat")]
  public static extern int PMPDBSCommand_GetBodyFormat(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetStringBody, cut at the first zero byte.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetStringBody")]
  public static extern string PMPDBSCommand_GetStringBody(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetStringBodySize.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetStringBodySize")]
  public static extern int PMPDBSCommand_GetStringBodySize(HandleRef jarg1);

  /// <summary>
  /// Raw form of SetStringBody, sent as ANSI text.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_SetStringBody")]
  public static extern void PMPDBSCommand_SetStringBody(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw form of GetBinaryBodyAddress. Copy the bytes out before changing the command.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetBinaryBodyAddress")]
  public static extern IntPtr PMPDBSCommand_GetBinaryBodyAddress(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetBinaryBodySize.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetBinaryBodySize")]
  public static extern int PMPDBSCommand_GetBinaryBodySize(HandleRef jarg1);

  /// <summary>
  /// Raw form of SetBinaryBody. The buffer in jarg2 must hold at least jarg3 bytes.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_SetBinaryBody")]
  public static extern void PMPDBSCommand_SetBinaryBody(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Raw form of GetJsonBody. The message belongs to the command.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_GetJsonBody")]
  public static extern IntPtr PMPDBSCommand_GetJsonBody(HandleRef jarg1);

  /// <summary>
  /// Raw form of SetJsonBody.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSCommand_SetJsonBody")]
  public static extern void PMPDBSCommand_SetJsonBody(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Frees a raw command the caller owns, such as one from PMPCreateDBStoreMessage that was never
  /// handed to a Ptr.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPDBSCommand")]
  public static extern void delete_PMPDBSCommand(HandleRef jarg1);

  /// <summary>
  /// Creates an empty store command. Set the topic, IDs and body before sending it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPCreateDBStoreMessage")]
  public static extern IntPtr PMPCreateDBStoreMessage();

  /// <summary>
  /// The CreateAddRequest overloads drop trailing arguments from _0 to _3. The longs and uint left
  /// out take native defaults, so an argument's meaning depends on its position.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateAddRequest__SWIG_0")]
  public static extern IntPtr CreateAddRequest__SWIG_0(string jarg1, HandleRef jarg2, long jarg3, long jarg4, uint jarg5);

  /// <summary>
  /// Same as _0 without the trailing uint.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateAddRequest__SWIG_1")]
  public static extern IntPtr CreateAddRequest__SWIG_1(string jarg1, HandleRef jarg2, long jarg3, long jarg4);

  /// <summary>
  /// Keeps only the first long after the handle.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateAddRequest__SWIG_2")]
  public static extern IntPtr CreateAddRequest__SWIG_2(string jarg1, HandleRef jarg2, long jarg3);

  /// <summary>
  /// Keeps only the string and the handle. All numeric arguments take native defaults.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateAddRequest__SWIG_3")]
  public static extern IntPtr CreateAddRequest__SWIG_3(string jarg1, HandleRef jarg2);

  /// <summary>
  /// AddAlways follows the same argument layout as CreateAddRequest, so a call can be switched
  /// between the two without reordering.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateAddAlwaysRequest__SWIG_0")]
  public static extern IntPtr CreateAddAlwaysRequest__SWIG_0(string jarg1, HandleRef jarg2, long jarg3, long jarg4, uint jarg5);

  /// <summary>
  /// Same as _0 without the trailing uint.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateAddAlwaysRequest__SWIG_1")]
  public static extern IntPtr CreateAddAlwaysRequest__SWIG_1(string jarg1, HandleRef jarg2, long jarg3, long jarg4);

  /// <summary>
  /// Keeps only the first long after the handle.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateAddAlwaysRequest__SWIG_2")]
  public static extern IntPtr CreateAddAlwaysRequest__SWIG_2(string jarg1, HandleRef jarg2, long jarg3);

  /// <summary>
  /// Keeps only the string and the handle.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateAddAlwaysRequest__SWIG_3")]
  public static extern IntPtr CreateAddAlwaysRequest__SWIG_3(string jarg1, HandleRef jarg2);

  /// <summary>
  /// A batch is built in three steps: BatchAddRequestInit, one or more BatchAddRequestAddItem
  /// calls, then CreateBatchAddRequest. The init handle must stay alive until the request is
  /// created.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_BatchAddRequestInit")]
  public static extern IntPtr BatchAddRequestInit();

  /// <summary>
  /// jarg1 is the BatchAddRequestInit handle and jarg2 the item. Two longs, a uint and an int
  /// follow, and _1 to _4 drop them from the end.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_BatchAddRequestAddItem__SWIG_0")]
  public static extern void BatchAddRequestAddItem__SWIG_0(HandleRef jarg1, HandleRef jarg2, long jarg3, long jarg4, uint jarg5, int jarg6);

  /// <summary>
  /// Drops the trailing int of _0.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_BatchAddRequestAddItem__SWIG_1")]
  public static extern void BatchAddRequestAddItem__SWIG_1(HandleRef jarg1, HandleRef jarg2, long jarg3, long jarg4, uint jarg5);

  /// <summary>
  /// Drops the uint and the int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_BatchAddRequestAddItem__SWIG_2")]
  public static extern void BatchAddRequestAddItem__SWIG_2(HandleRef jarg1, HandleRef jarg2, long jarg3, long jarg4);

  /// <summary>
  /// Keeps one long after the item.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_BatchAddRequestAddItem__SWIG_3")]
  public static extern void BatchAddRequestAddItem__SWIG_3(HandleRef jarg1, HandleRef jarg2, long jarg3);

  /// <summary>
  /// Keeps only the init handle and the item.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_BatchAddRequestAddItem__SWIG_4")]
  public static extern void BatchAddRequestAddItem__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// jarg2 is the init handle once all AddItem calls are done. The request comes back as a separate
  /// IntPtr to wrap.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateBatchAddRequest")]
  public static extern IntPtr CreateBatchAddRequest(string jarg1, HandleRef jarg2);

  /// <summary>
  /// The Check*Reply functions return an int status from a reply command. Each one expects the
  /// reply to the matching Create*Request.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CheckAddReply")]
  public static extern int CheckAddReply(HandleRef jarg1);

  /// <summary>
  /// Plain update: string, handle, two longs and a uint.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateUpdateRequest__SWIG_0")]
  public static extern IntPtr CreateUpdateRequest__SWIG_0(string jarg1, HandleRef jarg2, long jarg3, long jarg4, uint jarg5);

  /// <summary>
  /// Same as _0 without the trailing uint.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateUpdateRequest__SWIG_1")]
  public static extern IntPtr CreateUpdateRequest__SWIG_1(string jarg1, HandleRef jarg2, long jarg3, long jarg4);

  /// <summary>
  /// The checked update takes one more long than CreateUpdateRequest, just before the optional
  /// uint. The argument order differs from plain update.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateCheckedUpdateRequest__SWIG_0")]
  public static extern IntPtr CreateCheckedUpdateRequest__SWIG_0(string jarg1, HandleRef jarg2, long jarg3, long jarg4, long jarg5, uint jarg6);

  /// <summary>
  /// Checked update without the trailing uint.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateCheckedUpdateRequest__SWIG_1")]
  public static extern IntPtr CreateCheckedUpdateRequest__SWIG_1(string jarg1, HandleRef jarg2, long jarg3, long jarg4, long jarg5);

  /// <summary>
  /// Returns an int status for an update reply.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CheckUpdateReply")]
  public static extern int CheckUpdateReply(HandleRef jarg1);

  /// <summary>
  /// A string, a long and an int. An int variable in jarg2 compiles through implicit widening,
  /// while a long in jarg3 does not compile.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateRemoveRequest")]
  public static extern IntPtr CreateRemoveRequest(string jarg1, long jarg2, int jarg3);

  /// <summary>
  /// Returns an int status for a remove reply.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CheckRemoveReply")]
  public static extern int CheckRemoveReply(HandleRef jarg1);

  /// <summary>
  /// Remove by time carries three longs plus an int. Keep the order exactly as in the native
  /// signature, because all the longs share one type and a swap compiles silently.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateRemoveByTimeRequest")]
  public static extern IntPtr CreateRemoveByTimeRequest(string jarg1, long jarg2, long jarg3, long jarg4, int jarg5);

  /// <summary>
  /// Returns an int status for a remove-by-time reply.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CheckRemoveByTimeReply")]
  public static extern int CheckRemoveByTimeReply(HandleRef jarg1);

  /// <summary>
  /// Takes only the string argument.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateRemoveTopicRequest")]
  public static extern IntPtr CreateRemoveTopicRequest(string jarg1);

  /// <summary>
  /// Returns an int status for a remove-topic reply.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CheckRemoveTopicReply")]
  public static extern int CheckRemoveTopicReply(HandleRef jarg1);

  /// <summary>
  /// A string, a long and an int, the same layout as CreateRemoveRequest.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateQueryMessageRequest")]
  public static extern IntPtr CreateQueryMessageRequest(string jarg1, long jarg2, int jarg3);

  /// <summary>
  /// Query by time adds two longs after the int count of the plain query.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateQueryMessageByTimeRequest")]
  public static extern IntPtr CreateQueryMessageByTimeRequest(string jarg1, long jarg2, int jarg3, long jarg4, long jarg5);

  /// <summary>
  /// Returns an int status for a query message reply.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CheckQueryMessageReply")]
  public static extern int CheckQueryMessageReply(HandleRef jarg1);

  /// <summary>
  /// A string, then two longs whose order must follow the native signature.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateQueryTopicRequest")]
  public static extern IntPtr CreateQueryTopicRequest(string jarg1, long jarg2, long jarg3);

  /// <summary>
  /// The reply check is named after the request, so CheckQueryTopicRequestReply belongs to
  /// CreateQueryTopicRequest.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CheckQueryTopicRequestReply")]
  public static extern int CheckQueryTopicRequestReply(HandleRef jarg1);

  /// <summary>
  /// Two strings, then an int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CreateQueryTopicListRequest")]
  public static extern IntPtr CreateQueryTopicListRequest(string jarg1, string jarg2, int jarg3);

  /// <summary>
  /// Returns an int status for a topic list reply.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_CheckQueryTopicListRequestReply")]
  public static extern int CheckQueryTopicListRequestReply(HandleRef jarg1);

  /// <summary>
  /// Returns the proxy address as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParam_GetAddress")]
  public static extern string PMPProxyParam_GetAddress(HandleRef jarg1);

  /// <summary>
  /// Sends the address as a temporary ANSI copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParam_SetAddress")]
  public static extern void PMPProxyParam_SetAddress(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns the stored password text as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParam_GetPassword")]
  public static extern string PMPProxyParam_GetPassword(HandleRef jarg1);

  /// <summary>
  /// Sends the password as a temporary ANSI copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParam_SetPassword")]
  public static extern void PMPProxyParam_SetPassword(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The proxy type is a plain int here. Valid values are defined by the native library.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParam_GetType")]
  public static extern int PMPProxyParam_GetType(HandleRef jarg1);

  /// <summary>
  /// Stores the int type unchanged. Nothing on this side checks its range.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParam_SetType")]
  public static extern void PMPProxyParam_SetType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the proxy user name as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParam_GetUserName")]
  public static extern string PMPProxyParam_GetUserName(HandleRef jarg1);

  /// <summary>
  /// Sends the user name as ANSI text.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParam_SetUserName")]
  public static extern void PMPProxyParam_SetUserName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Frees a raw proxy parameter object the caller owns.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPProxyParam")]
  public static extern void delete_PMPProxyParam(HandleRef jarg1);

  /// <summary>
  /// Empty proxy parameter pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPProxyParamPtr__SWIG_0")]
  public static extern IntPtr new_PMPProxyParamPtr__SWIG_0();

  /// <summary>
  /// Each IntPtr from the three constructor overloads needs exactly one call here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPProxyParamPtr")]
  public static extern void delete_PMPProxyParamPtr(HandleRef jarg1);

  /// <summary>
  /// jarg1 is a raw proxy parameter object.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPProxyParamPtr__SWIG_1")]
  public static extern IntPtr new_PMPProxyParamPtr__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// jarg1 is another proxy parameter pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPProxyParamPtr__SWIG_2")]
  public static extern IntPtr new_PMPProxyParamPtr__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Both handles must be proxy parameter pointers.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr_Swap")]
  public static extern IntPtr PMPProxyParamPtr_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the raw object that the PMPProxyParam_ entries take.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr___ref__")]
  public static extern IntPtr PMPProxyParamPtr___ref__(HandleRef jarg1);

  /// <summary>
  /// Returns the same kind of result as __ref__.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr___deref__")]
  public static extern IntPtr PMPProxyParamPtr___deref__(HandleRef jarg1);

  /// <summary>
  /// jarg2 is a raw proxy parameter object, not a Ptr.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr_Reset__SWIG_0")]
  public static extern void PMPProxyParamPtr_Reset__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr_Reset__SWIG_1")]
  public static extern void PMPProxyParamPtr_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Test this before the accessors below, which do no managed null check.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr_IsNull")]
  public static extern bool PMPProxyParamPtr_IsNull(HandleRef jarg1);

  /// <summary>
  /// Ptr form of GetAddress.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr_GetAddress")]
  public static extern string PMPProxyParamPtr_GetAddress(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetAddress.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr_SetAddress")]
  public static extern void PMPProxyParamPtr_SetAddress(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ptr form of GetPassword.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr_GetPassword")]
  public static extern string PMPProxyParamPtr_GetPassword(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetPassword.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr_SetPassword")]
  public static extern void PMPProxyParamPtr_SetPassword(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ptr form of GetType, returning a plain int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr_GetType")]
  public static extern int PMPProxyParamPtr_GetType(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetType.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr_SetType")]
  public static extern void PMPProxyParamPtr_SetType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Ptr form of GetUserName.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr_GetUserName")]
  public static extern string PMPProxyParamPtr_GetUserName(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetUserName.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPProxyParamPtr_SetUserName")]
  public static extern void PMPProxyParamPtr_SetUserName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// GetProxy returns the proxy settings held inside the open parameters. They are not a separate
  /// object to delete.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetProxy")]
  public static extern IntPtr PMPClientOpenParam_GetProxy(HandleRef jarg1);

  /// <summary>
  /// Returns the connection type as a plain int. This class declares no named values for it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetConnectionType")]
  public static extern int PMPClientOpenParam_GetConnectionType(HandleRef jarg1);

  /// <summary>
  /// Stores the int unchanged. Nothing on this side checks its range.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetConnectionType")]
  public static extern void PMPClientOpenParam_SetConnectionType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the server address as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetServerAddress")]
  public static extern string PMPClientOpenParam_GetServerAddress(HandleRef jarg1);

  /// <summary>
  /// Sends the server address as a temporary ANSI copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetServerAddress")]
  public static extern void PMPClientOpenParam_SetServerAddress(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns the user name as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetUserName")]
  public static extern string PMPClientOpenParam_GetUserName(HandleRef jarg1);

  /// <summary>
  /// Sends the user name as ANSI text.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetUserName")]
  public static extern void PMPClientOpenParam_SetUserName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns the stored password as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetPassword")]
  public static extern string PMPClientOpenParam_GetPassword(HandleRef jarg1);

  /// <summary>
  /// Sends the password as ANSI text.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetPassword")]
  public static extern void PMPClientOpenParam_SetPassword(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Relogin, AutoReOpen and AutoReLogin are separate flags, and AutoReOpenInterval applies only
  /// while AutoReOpen is set.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetRelogin")]
  public static extern bool PMPClientOpenParam_GetRelogin(HandleRef jarg1);

  /// <summary>
  /// Writes the Relogin flag as a 4-byte bool.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetRelogin")]
  public static extern void PMPClientOpenParam_SetRelogin(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Returns the login parameter string as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetLoginParam")]
  public static extern string PMPClientOpenParam_GetLoginParam(HandleRef jarg1);

  /// <summary>
  /// Sends the login parameter as ANSI text.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetLoginParam")]
  public static extern void PMPClientOpenParam_SetLoginParam(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns the TrustedCA string as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetTrustedCA")]
  public static extern string PMPClientOpenParam_GetTrustedCA(HandleRef jarg1);

  /// <summary>
  /// Sends the TrustedCA string as ANSI text.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetTrustedCA")]
  public static extern void PMPClientOpenParam_SetTrustedCA(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Heartbeat interval is a signed int, while connect timeout and reopen interval are unsigned.
  /// Passing a negative value to the unsigned ones wraps it to a very large number.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetHeartBeatInterval")]
  public static extern int PMPClientOpenParam_GetHeartBeatInterval(HandleRef jarg1);

  /// <summary>
  /// Takes a signed int, so negative values reach native code as they are.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetHeartBeatInterval")]
  public static extern void PMPClientOpenParam_SetHeartBeatInterval(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reads the EnableSSL flag as a 4-byte bool.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetEnableSSL")]
  public static extern bool PMPClientOpenParam_GetEnableSSL(HandleRef jarg1);

  /// <summary>
  /// Writes the EnableSSL flag.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetEnableSSL")]
  public static extern void PMPClientOpenParam_SetEnableSSL(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Returns the connection ID as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetConnectionID")]
  public static extern string PMPClientOpenParam_GetConnectionID(HandleRef jarg1);

  /// <summary>
  /// Sends the connection ID as ANSI text.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetConnectionID")]
  public static extern void PMPClientOpenParam_SetConnectionID(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns the session ID as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetSessionID")]
  public static extern string PMPClientOpenParam_GetSessionID(HandleRef jarg1);

  /// <summary>
  /// Sends the session ID as ANSI text.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetSessionID")]
  public static extern void PMPClientOpenParam_SetSessionID(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Connect timeout is unsigned, so zero is the smallest value that can be sent.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetConnectTimeOut")]
  public static extern uint PMPClientOpenParam_GetConnectTimeOut(HandleRef jarg1);

  /// <summary>
  /// Takes an unsigned timeout. A managed unchecked cast of -1 arrives as 4294967295.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetConnectTimeOut")]
  public static extern void PMPClientOpenParam_SetConnectTimeOut(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Reads the AutoReOpen flag.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetAutoReOpen")]
  public static extern bool PMPClientOpenParam_GetAutoReOpen(HandleRef jarg1);

  /// <summary>
  /// Writes the AutoReOpen flag, which decides whether AutoReOpenInterval applies.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetAutoReOpen")]
  public static extern void PMPClientOpenParam_SetAutoReOpen(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Reads the AutoReLogin flag.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetAutoReLogin")]
  public static extern bool PMPClientOpenParam_GetAutoReLogin(HandleRef jarg1);

  /// <summary>
  /// Writes the AutoReLogin flag.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetAutoReLogin")]
  public static extern void PMPClientOpenParam_SetAutoReLogin(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Returns the reopen interval as an unsigned 32-bit value.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_GetAutoReOpenInterval")]
  public static extern uint PMPClientOpenParam_GetAutoReOpenInterval(HandleRef jarg1);

  /// <summary>
  /// Stores the unsigned interval.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParam_SetAutoReOpenInterval")]
  public static extern void PMPClientOpenParam_SetAutoReOpenInterval(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Frees a raw open parameter object the caller owns. The client's own parameters from
  /// GetOpenParam are not passed here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPClientOpenParam")]
  public static extern void delete_PMPClientOpenParam(HandleRef jarg1);

  /// <summary>
  /// Empty open parameter pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPClientOpenParamPtr__SWIG_0")]
  public static extern IntPtr new_PMPClientOpenParamPtr__SWIG_0();

  /// <summary>
  /// Each IntPtr from the three constructor overloads needs exactly one call here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPClientOpenParamPtr")]
  public static extern void delete_PMPClientOpenParamPtr(HandleRef jarg1);

  /// <summary>
  /// jarg1 is a raw open parameter object.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPClientOpenParamPtr__SWIG_1")]
  public static extern IntPtr new_PMPClientOpenParamPtr__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// jarg1 is another open parameter pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPClientOpenParamPtr__SWIG_2")]
  public static extern IntPtr new_PMPClientOpenParamPtr__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Both handles must be open parameter pointers.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_Swap")]
  public static extern IntPtr PMPClientOpenParamPtr_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the raw object that the PMPClientOpenParam_ entries take.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr___ref__")]
  public static extern IntPtr PMPClientOpenParamPtr___ref__(HandleRef jarg1);

  /// <summary>
  /// Returns the same kind of result as __ref__.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr___deref__")]
  public static extern IntPtr PMPClientOpenParamPtr___deref__(HandleRef jarg1);

  /// <summary>
  /// jarg2 is a raw open parameter object, not a Ptr.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_Reset__SWIG_0")]
  public static extern void PMPClientOpenParamPtr_Reset__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_Reset__SWIG_1")]
  public static extern void PMPClientOpenParamPtr_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Test this before the accessors below, which do no managed null check.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_IsNull")]
  public static extern bool PMPClientOpenParamPtr_IsNull(HandleRef jarg1);

  /// <summary>
  /// Ptr form of GetProxy. The proxy object belongs to the held parameters.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetProxy")]
  public static extern IntPtr PMPClientOpenParamPtr_GetProxy(HandleRef jarg1);

  /// <summary>
  /// Ptr form of GetConnectionType.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetConnectionType")]
  public static extern int PMPClientOpenParamPtr_GetConnectionType(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetConnectionType.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetConnectionType")]
  public static extern void PMPClientOpenParamPtr_SetConnectionType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Ptr form of GetServerAddress.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetServerAddress")]
  public static extern string PMPClientOpenParamPtr_GetServerAddress(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetServerAddress.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetServerAddress")]
  public static extern void PMPClientOpenParamPtr_SetServerAddress(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ptr form of GetUserName.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetUserName")]
  public static extern string PMPClientOpenParamPtr_GetUserName(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetUserName.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetUserName")]
  public static extern void PMPClientOpenParamPtr_SetUserName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ptr form of GetPassword.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetPassword")]
  public static extern string PMPClientOpenParamPtr_GetPassword(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetPassword.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetPassword")]
  public static extern void PMPClientOpenParamPtr_SetPassword(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ptr form of GetRelogin.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetRelogin")]
  public static extern bool PMPClientOpenParamPtr_GetRelogin(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetRelogin.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetRelogin")]
  public static extern void PMPClientOpenParamPtr_SetRelogin(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Ptr form of GetLoginParam.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetLoginParam")]
  public static extern string PMPClientOpenParamPtr_GetLoginParam(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetLoginParam.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetLoginParam")]
  public static extern void PMPClientOpenParamPtr_SetLoginParam(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ptr form of GetTrustedCA.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetTrustedCA")]
  public static extern string PMPClientOpenParamPtr_GetTrustedCA(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetTrustedCA.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetTrustedCA")]
  public static extern void PMPClientOpenParamPtr_SetTrustedCA(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ptr form of GetHeartBeatInterval, a signed int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetHeartBeatInterval")]
  public static extern int PMPClientOpenParamPtr_GetHeartBeatInterval(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetHeartBeatInterval.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetHeartBeatInterval")]
  public static extern void PMPClientOpenParamPtr_SetHeartBeatInterval(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Ptr form of GetEnableSSL.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetEnableSSL")]
  public static extern bool PMPClientOpenParamPtr_GetEnableSSL(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetEnableSSL.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetEnableSSL")]
  public static extern void PMPClientOpenParamPtr_SetEnableSSL(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Ptr form of GetConnectionID.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetConnectionID")]
  public static extern string PMPClientOpenParamPtr_GetConnectionID(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetConnectionID.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetConnectionID")]
  public static extern void PMPClientOpenParamPtr_SetConnectionID(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ptr form of GetSessionID.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetSessionID")]
  public static extern string PMPClientOpenParamPtr_GetSessionID(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetSessionID.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetSessionID")]
  public static extern void PMPClientOpenParamPtr_SetSessionID(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ptr form of GetConnectTimeOut, an unsigned value.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetConnectTimeOut")]
  public static extern uint PMPClientOpenParamPtr_GetConnectTimeOut(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetConnectTimeOut.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetConnectTimeOut")]
  public static extern void PMPClientOpenParamPtr_SetConnectTimeOut(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Ptr form of GetAutoReOpen.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetAutoReOpen")]
  public static extern bool PMPClientOpenParamPtr_GetAutoReOpen(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetAutoReOpen.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetAutoReOpen")]
  public static extern void PMPClientOpenParamPtr_SetAutoReOpen(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Ptr form of GetAutoReLogin.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetAutoReLogin")]
  public static extern bool PMPClientOpenParamPtr_GetAutoReLogin(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetAutoReLogin.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetAutoReLogin")]
  public static extern void PMPClientOpenParamPtr_SetAutoReLogin(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Ptr form of GetAutoReOpenInterval.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_GetAutoReOpenInterval")]
  public static extern uint PMPClientOpenParamPtr_GetAutoReOpenInterval(HandleRef jarg1);

  /// <summary>
  /// Ptr form of SetAutoReOpenInterval.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientOpenParamPtr_SetAutoReOpenInterval")]
  public static extern void PMPClientOpenParamPtr_SetAutoReOpenInterval(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Empty client message pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPClientMessagePtr__SWIG_0")]
  public static extern IntPtr new_PMPClientMessagePtr__SWIG_0();

  /// <summary>
  /// Each IntPtr from the three constructor overloads needs exactly one call here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPClientMessagePtr")]
  public static extern void delete_PMPClientMessagePtr(HandleRef jarg1);

  /// <summary>
  /// jarg1 is a raw client message.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPClientMessagePtr__SWIG_1")]
  public static extern IntPtr new_PMPClientMessagePtr__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// jarg1 is another client message pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPClientMessagePtr__SWIG_2")]
  public static extern IntPtr new_PMPClientMessagePtr__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Both handles must be client message pointers.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessagePtr_Swap")]
  public static extern IntPtr PMPClientMessagePtr_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the raw message that the PMPClientMessage_ entries take.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessagePtr___ref__")]
  public static extern IntPtr PMPClientMessagePtr___ref__(HandleRef jarg1);

  /// <summary>
  /// Returns the same kind of result as __ref__.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessagePtr___deref__")]
  public static extern IntPtr PMPClientMessagePtr___deref__(HandleRef jarg1);

  /// <summary>
  /// jarg2 is a raw client message, not a Ptr.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessagePtr_Reset__SWIG_0")]
  public static extern void PMPClientMessagePtr_Reset__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessagePtr_Reset__SWIG_1")]
  public static extern void PMPClientMessagePtr_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Test this before the accessors below, which do no managed null check.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessagePtr_IsNull")]
  public static extern bool PMPClientMessagePtr_IsNull(HandleRef jarg1);

  /// <summary>
  /// Returns the topic name as a managed copy.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessagePtr_GetTopicName")]
  public static extern string PMPClientMessagePtr_GetTopicName(HandleRef jarg1);

  /// <summary>
  /// Day and page numbers together with the topic identify the message.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessagePtr_GetDayNum")]
  public static extern int PMPClientMessagePtr_GetDayNum(HandleRef jarg1);

  /// <summary>
  /// Returns the page number as a plain int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessagePtr_GetPageNum")]
  public static extern int PMPClientMessagePtr_GetPageNum(HandleRef jarg1);

  /// <summary>
  /// The returned error code belongs to the message. Test it before reading the data.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessagePtr_GetErrorCode")]
  public static extern IntPtr PMPClientMessagePtr_GetErrorCode(HandleRef jarg1);

  /// <summary>
  /// GetFirstData resets the data cursor and GetNextData advances it. Neither is shown to report
  /// the end here, so the result must be checked for null or empty on each step.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessagePtr_GetFirstData")]
  public static extern IntPtr PMPClientMessagePtr_GetFirstData(HandleRef jarg1);

  /// <summary>
  /// Advances the data cursor that GetFirstData reset. Each result is a separate IntPtr to test.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessagePtr_GetNextData")]
  public static extern IntPtr PMPClientMessagePtr_GetNextData(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetTopicName.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessage_GetTopicName")]
  public static extern string PMPClientMessage_GetTopicName(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetDayNum.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessage_GetDayNum")]
  public static extern int PMPClientMessage_GetDayNum(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetPageNum.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessage_GetPageNum")]
  public static extern int PMPClientMessage_GetPageNum(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetErrorCode. The error code belongs to the message.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessage_GetErrorCode")]
  public static extern IntPtr PMPClientMessage_GetErrorCode(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetFirstData.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessage_GetFirstData")]
  public static extern IntPtr PMPClientMessage_GetFirstData(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetNextData.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientMessage_GetNextData")]
  public static extern IntPtr PMPClientMessage_GetNextData(HandleRef jarg1);

  /// <summary>
  /// Frees a raw client message the caller owns.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPClientMessage")]
  public static extern void delete_PMPClientMessage(HandleRef jarg1);

  /// <summary>
  /// Empty client pointer. PMPCreateClient's result goes to _1 or to Reset__SWIG_0.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPClientPtr__SWIG_0")]
  public static extern IntPtr new_PMPClientPtr__SWIG_0();

  /// <summary>
  /// Each IntPtr from the three new_PMPClientPtr overloads needs exactly one call here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPClientPtr")]
  public static extern void delete_PMPClientPtr(HandleRef jarg1);

  /// <summary>
  /// jarg1 is a raw client.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPClientPtr__SWIG_1")]
  public static extern IntPtr new_PMPClientPtr__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// jarg1 is another client pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPClientPtr__SWIG_2")]
  public static extern IntPtr new_PMPClientPtr__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Both handles must be client pointers.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_Swap")]
  public static extern IntPtr PMPClientPtr_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the raw client that the PMPClient_ entries take.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr___ref__")]
  public static extern IntPtr PMPClientPtr___ref__(HandleRef jarg1);

  /// <summary>
  /// Returns the same kind of result as __ref__.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr___deref__")]
  public static extern IntPtr PMPClientPtr___deref__(HandleRef jarg1);

  /// <summary>
  /// jarg2 is a raw client, not a Ptr.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_Reset__SWIG_0")]
  public static extern void PMPClientPtr_Reset__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_Reset__SWIG_1")]
  public static extern void PMPClientPtr_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Test this before the client calls below, which do no managed null check.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_IsNull")]
  public static extern bool PMPClientPtr_IsNull(HandleRef jarg1);

  /// <summary>
  /// The entry point is spelled Intialize in the native export, and the spelling must match
  /// exactly. Check the bool it returns before calling Open.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_Intialize")]
  public static extern bool PMPClientPtr_Intialize(HandleRef jarg1);

  /// <summary>
  /// Counterpart of Intialize, which takes no arguments beyond the client handle.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_Terminate")]
  public static extern void PMPClientPtr_Terminate(HandleRef jarg1);

  /// <summary>
  /// Set these parameters before Open. The parameters returned belong to the client.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_GetOpenParam")]
  public static extern IntPtr PMPClientPtr_GetOpenParam(HandleRef jarg1);

  /// <summary>
  /// Open returns an error code handle and does not throw. Its value must be checked.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_Open")]
  public static extern IntPtr PMPClientPtr_Open(HandleRef jarg1);

  /// <summary>
  /// Close takes only the handle and returns nothing, so IsOpenned is the way to read the state
  /// afterwards.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_Close")]
  public static extern void PMPClientPtr_Close(HandleRef jarg1);

  /// <summary>
  /// The entry point is spelled IsOpenned in the native export.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_IsOpenned")]
  public static extern bool PMPClientPtr_IsOpenned(HandleRef jarg1);

  /// <summary>
  /// Returns an IntPtr handle rather than a plain status. Wrap it before reading.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_HeartBeat")]
  public static extern IntPtr PMPClientPtr_HeartBeat(HandleRef jarg1);

  /// <summary>
  /// Subscribe and query requests are queued by Add*Request and sent together by SubmitRequest.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_AddSubscribeRequest")]
  public static extern IntPtr PMPClientPtr_AddSubscribeRequest(HandleRef jarg1, string jarg2, bool jarg3, string jarg4);

  /// <summary>
  /// A string, an int, a uint and a second string, sent in that order.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_AddQueryRequest")]
  public static extern IntPtr PMPClientPtr_AddQueryRequest(HandleRef jarg1, string jarg2, int jarg3, uint jarg4, string jarg5);

  /// <summary>
  /// Sends what the Add*Request calls queued, and returns a handle to wrap.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_SubmitRequest")]
  public static extern IntPtr PMPClientPtr_SubmitRequest(HandleRef jarg1);

  /// <summary>
  /// The posted event comes back through the events OnUserEvent with the same two ints and long.
  /// The return says whether it was queued.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_PostUserEvent")]
  public static extern bool PMPClientPtr_PostUserEvent(HandleRef jarg1, int jarg2, int jarg3, long jarg4);

  /// <summary>
  /// jarg2 is the request object handle. The result comes back as an IntPtr handle.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_SendRequest")]
  public static extern IntPtr PMPClientPtr_SendRequest(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SendDBSRequest returns only whether the send started. The result arrives later through
  /// OnDBSResponse.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_SendDBSRequest")]
  public static extern bool PMPClientPtr_SendDBSRequest(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The AddDBSRequest overloads _0 to _6 drop trailing string arguments one at a time. _7 is a
  /// separate typed form whose arguments, from the second string on, match the batch list Append.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_AddDBSRequest__SWIG_0")]
  public static extern IntPtr PMPClientPtr_AddDBSRequest__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, string jarg8, string jarg9);

  /// <summary>
  /// Same as _0 with jarg9 dropped. The seven strings that remain keep their positions.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_AddDBSRequest__SWIG_1")]
  public static extern IntPtr PMPClientPtr_AddDBSRequest__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, string jarg8);

  /// <summary>
  /// Drops the last two strings of _0.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_AddDBSRequest__SWIG_2")]
  public static extern IntPtr PMPClientPtr_AddDBSRequest__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7);

  /// <summary>
  /// Keeps the first five strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_AddDBSRequest__SWIG_3")]
  public static extern IntPtr PMPClientPtr_AddDBSRequest__SWIG_3(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6);

  /// <summary>
  /// Keeps the first four strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_AddDBSRequest__SWIG_4")]
  public static extern IntPtr PMPClientPtr_AddDBSRequest__SWIG_4(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5);

  /// <summary>
  /// Keeps the first three strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_AddDBSRequest__SWIG_5")]
  public static extern IntPtr PMPClientPtr_AddDBSRequest__SWIG_5(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Keeps only the first two strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_AddDBSRequest__SWIG_6")]
  public static extern IntPtr PMPClientPtr_AddDBSRequest__SWIG_6(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// The argument order from jarg4 to jarg9 is long, long, int, bool, uint, string. This is the
  /// same order as PMPDBSBatchList Append, so values can be moved between the two.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_AddDBSRequest__SWIG_7")]
  public static extern IntPtr PMPClientPtr_AddDBSRequest__SWIG_7(HandleRef jarg1, string jarg2, string jarg3, long jarg4, long jarg5, int jarg6, bool jarg7, uint jarg8, string jarg9);

  /// <summary>
  /// Query with five strings after the client handle.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_QueryDBSRequest__SWIG_0")]
  public static extern IntPtr PMPClientPtr_QueryDBSRequest__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6);

  /// <summary>
  /// Query with the last string dropped.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_QueryDBSRequest__SWIG_1")]
  public static extern IntPtr PMPClientPtr_QueryDBSRequest__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5);

  /// <summary>
  /// Query with three strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_QueryDBSRequest__SWIG_2")]
  public static extern IntPtr PMPClientPtr_QueryDBSRequest__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Query with only two strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_QueryDBSRequest__SWIG_3")]
  public static extern IntPtr PMPClientPtr_QueryDBSRequest__SWIG_3(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Two strings, then a long and an int. This is the typed query form.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_QueryDBSRequest__SWIG_4")]
  public static extern IntPtr PMPClientPtr_QueryDBSRequest__SWIG_4(HandleRef jarg1, string jarg2, string jarg3, long jarg4, int jarg5);

  /// <summary>
  /// Extends _4 with two longs after the int, just as CreateQueryMessageByTimeRequest extends
  /// CreateQueryMessageRequest.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_QueryDBSRequest__SWIG_5")]
  public static extern IntPtr PMPClientPtr_QueryDBSRequest__SWIG_5(HandleRef jarg1, string jarg2, string jarg3, long jarg4, int jarg5, long jarg6, long jarg7);

  /// <summary>
  /// Update takes an extra long where add takes a bool. Do not copy argument lists between the two.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_UpdateDBSRequest")]
  public static extern IntPtr PMPClientPtr_UpdateDBSRequest(HandleRef jarg1, string jarg2, string jarg3, long jarg4, long jarg5, int jarg6, long jarg7, uint jarg8, string jarg9);

  /// <summary>
  /// Creates a batch list tied to this client. Fill it with Append and pass it to
  /// AddDBSBatchRequest while it is still alive.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_CreateDBSBatchList")]
  public static extern IntPtr PMPClientPtr_CreateDBSBatchList(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// jarg4 is the batch list from CreateDBSBatchList, after its Append calls.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientPtr_AddDBSBatchRequest")]
  public static extern IntPtr PMPClientPtr_AddDBSBatchRequest(HandleRef jarg1, string jarg2, string jarg3, HandleRef jarg4);

  /// <summary>
  /// Calls the native OnOpen of the events object in jarg1 with a handle and a string.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEvents_OnOpen")]
  public static extern void PMPClientEvents_OnOpen(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Calls the native OnOpenning with the same layout as OnOpen.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEvents_OnOpenning")]
  public static extern void PMPClientEvents_OnOpenning(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Calls the native OnMessage with two handles.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEvents_OnMessage")]
  public static extern void PMPClientEvents_OnMessage(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Calls the native OnClose with two handles.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEvents_OnClose")]
  public static extern void PMPClientEvents_OnClose(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Calls the native OnDBSResponse with two handles.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEvents_OnDBSResponse")]
  public static extern void PMPClientEvents_OnDBSResponse(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Frees a raw events object the caller owns.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPClientEvents")]
  public static extern void delete_PMPClientEvents(HandleRef jarg1);

  /// <summary>
  /// The bool return reports whether the item was accepted. On a false result the list is unchanged
  /// as far as this call shows.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSBatchList_Append")]
  public static extern bool PMPDBSBatchList_Append(HandleRef jarg1, long jarg2, long jarg3, int jarg4, bool jarg5, uint jarg6, string jarg7);

  /// <summary>
  /// Removes every item appended so far.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSBatchList_Clear")]
  public static extern void PMPDBSBatchList_Clear(HandleRef jarg1);

  /// <summary>
  /// Frees a raw batch list the caller owns.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPDBSBatchList")]
  public static extern void delete_PMPDBSBatchList(HandleRef jarg1);

  /// <summary>
  /// Empty batch list pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPDBSBatchListPtr__SWIG_0")]
  public static extern IntPtr new_PMPDBSBatchListPtr__SWIG_0();

  /// <summary>
  /// Each IntPtr from the three constructor overloads needs exactly one call here.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPDBSBatchListPtr")]
  public static extern void delete_PMPDBSBatchListPtr(HandleRef jarg1);

  /// <summary>
  /// jarg1 is a raw batch list, such as CreateDBSBatchList's result.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPDBSBatchListPtr__SWIG_1")]
  public static extern IntPtr new_PMPDBSBatchListPtr__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// jarg1 is another batch list pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPDBSBatchListPtr__SWIG_2")]
  public static extern IntPtr new_PMPDBSBatchListPtr__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Both handles must be batch list pointers.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSBatchListPtr_Swap")]
  public static extern IntPtr PMPDBSBatchListPtr_Swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the raw list that the PMPDBSBatchList_ entries take.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSBatchListPtr___ref__")]
  public static extern IntPtr PMPDBSBatchListPtr___ref__(HandleRef jarg1);

  /// <summary>
  /// Returns the same kind of result as __ref__.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSBatchListPtr___deref__")]
  public static extern IntPtr PMPDBSBatchListPtr___deref__(HandleRef jarg1);

  /// <summary>
  /// jarg2 is a raw batch list, not a Ptr.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSBatchListPtr_Reset__SWIG_0")]
  public static extern void PMPDBSBatchListPtr_Reset__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the pointer.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSBatchListPtr_Reset__SWIG_1")]
  public static extern void PMPDBSBatchListPtr_Reset__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Test this before Append or Clear, which do no managed null check.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSBatchListPtr_IsNull")]
  public static extern bool PMPDBSBatchListPtr_IsNull(HandleRef jarg1);

  /// <summary>
  /// Same argument layout as the raw Append: long, long, int, bool, uint, string.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSBatchListPtr_Append")]
  public static extern bool PMPDBSBatchListPtr_Append(HandleRef jarg1, long jarg2, long jarg3, int jarg4, bool jarg5, uint jarg6, string jarg7);

  /// <summary>
  /// Ptr form of Clear.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPDBSBatchListPtr_Clear")]
  public static extern void PMPDBSBatchListPtr_Clear(HandleRef jarg1);

  /// <summary>
  /// Raw form of Intialize, with the same exported spelling.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_Intialize")]
  public static extern bool PMPClient_Intialize(HandleRef jarg1);

  /// <summary>
  /// Raw form of Terminate.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_Terminate")]
  public static extern void PMPClient_Terminate(HandleRef jarg1);

  /// <summary>
  /// Raw form of GetOpenParam. The parameters belong to the client.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_GetOpenParam")]
  public static extern IntPtr PMPClient_GetOpenParam(HandleRef jarg1);

  /// <summary>
  /// Raw form of Open. It returns an error code handle to check.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_Open")]
  public static extern IntPtr PMPClient_Open(HandleRef jarg1);

  /// <summary>
  /// Raw form of Close.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_Close")]
  public static extern void PMPClient_Close(HandleRef jarg1);

  /// <summary>
  /// Raw form of IsOpenned, with the same exported spelling.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_IsOpenned")]
  public static extern bool PMPClient_IsOpenned(HandleRef jarg1);

  /// <summary>
  /// Raw form of HeartBeat.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_HeartBeat")]
  public static extern IntPtr PMPClient_HeartBeat(HandleRef jarg1);

  /// <summary>
  /// Raw form of AddSubscribeRequest: string, bool, string.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_AddSubscribeRequest")]
  public static extern IntPtr PMPClient_AddSubscribeRequest(HandleRef jarg1, string jarg2, bool jarg3, string jarg4);

  /// <summary>
  /// Raw form of AddQueryRequest: string, int, uint, string.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_AddQueryRequest")]
  public static extern IntPtr PMPClient_AddQueryRequest(HandleRef jarg1, string jarg2, int jarg3, uint jarg4, string jarg5);

  /// <summary>
  /// Raw form of SubmitRequest.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_SubmitRequest")]
  public static extern IntPtr PMPClient_SubmitRequest(HandleRef jarg1);

  /// <summary>
  /// Raw form of PostUserEvent.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_PostUserEvent")]
  public static extern bool PMPClient_PostUserEvent(HandleRef jarg1, int jarg2, int jarg3, long jarg4);

  /// <summary>
  /// Raw form of SendRequest.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_SendRequest")]
  public static extern IntPtr PMPClient_SendRequest(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Raw form of SendDBSRequest. The result arrives later through the events object.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_SendDBSRequest")]
  public static extern bool PMPClient_SendDBSRequest(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Raw form of AddDBSRequest with all eight strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_AddDBSRequest__SWIG_0")]
  public static extern IntPtr PMPClient_AddDBSRequest__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, string jarg8, string jarg9);

  /// <summary>
  /// Raw form with seven strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_AddDBSRequest__SWIG_1")]
  public static extern IntPtr PMPClient_AddDBSRequest__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, string jarg8);

  /// <summary>
  /// Raw form with six strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_AddDBSRequest__SWIG_2")]
  public static extern IntPtr PMPClient_AddDBSRequest__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7);

  /// <summary>
  /// Raw form with five strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_AddDBSRequest__SWIG_3")]
  public static extern IntPtr PMPClient_AddDBSRequest__SWIG_3(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6);

  /// <summary>
  /// Raw form with four strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_AddDBSRequest__SWIG_4")]
  public static extern IntPtr PMPClient_AddDBSRequest__SWIG_4(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5);

  /// <summary>
  /// Raw form with three strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_AddDBSRequest__SWIG_5")]
  public static extern IntPtr PMPClient_AddDBSRequest__SWIG_5(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Raw form with two strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_AddDBSRequest__SWIG_6")]
  public static extern IntPtr PMPClient_AddDBSRequest__SWIG_6(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Raw form of QueryDBSRequest with five strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_QueryDBSRequest__SWIG_0")]
  public static extern IntPtr PMPClient_QueryDBSRequest__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6);

  /// <summary>
  /// Raw form with four strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_QueryDBSRequest__SWIG_1")]
  public static extern IntPtr PMPClient_QueryDBSRequest__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5);

  /// <summary>
  /// Raw form with three strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_QueryDBSRequest__SWIG_2")]
  public static extern IntPtr PMPClient_QueryDBSRequest__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Raw form with two strings.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_QueryDBSRequest__SWIG_3")]
  public static extern IntPtr PMPClient_QueryDBSRequest__SWIG_3(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// In the raw PMPClient block this entry sits out of suffix order, but the suffix alone chooses
  /// the native function, so the order of declarations does not matter.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_AddDBSRequest__SWIG_7")]
  public static extern IntPtr PMPClient_AddDBSRequest__SWIG_7(HandleRef jarg1, string jarg2, string jarg3, long jarg4, long jarg5, int jarg6, bool jarg7, uint jarg8, string jarg9);

  /// <summary>
  /// Raw form of UpdateDBSRequest, with a long in the place where AddDBSRequest__SWIG_7 has a bool.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_UpdateDBSRequest")]
  public static extern IntPtr PMPClient_UpdateDBSRequest(HandleRef jarg1, string jarg2, string jarg3, long jarg4, long jarg5, int jarg6, long jarg7, uint jarg8, string jarg9);

  /// <summary>
  /// Raw form of the typed query: a long then an int.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_QueryDBSRequest__SWIG_4")]
  public static extern IntPtr PMPClient_QueryDBSRequest__SWIG_4(HandleRef jarg1, string jarg2, string jarg3, long jarg4, int jarg5);

  /// <summary>
  /// Raw form of the typed query with two more longs.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_QueryDBSRequest__SWIG_5")]
  public static extern IntPtr PMPClient_QueryDBSRequest__SWIG_5(HandleRef jarg1, string jarg2, string jarg3, long jarg4, int jarg5, long jarg6, long jarg7);

  /// <summary>
  /// Raw form of CreateDBSBatchList.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_CreateDBSBatchList")]
  public static extern IntPtr PMPClient_CreateDBSBatchList(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Raw form of AddDBSBatchRequest. jarg4 is the batch list.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClient_AddDBSBatchRequest")]
  public static extern IntPtr PMPClient_AddDBSBatchRequest(HandleRef jarg1, string jarg2, string jarg3, HandleRef jarg4);

  /// <summary>
  /// Frees a raw client the caller owns, such as a PMPCreateClient result that was never handed to
  /// a Ptr.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPClient")]
  public static extern void delete_PMPClient(HandleRef jarg1);

  /// <summary>
  /// Creates a client bound to an events object. The events object must outlive the client, because
  /// native code keeps calling back into it.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPCreateClient")]
  public static extern IntPtr PMPCreateClient(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Pair with new_PMPClientEventsDirector, one call per address.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_delete_PMPClientEventsDirector")]
  public static extern void delete_PMPClientEventsDirector(HandleRef jarg1);

  /// <summary>
  /// Returns the callback object held by the director. It belongs to the director.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEventsDirector_GetCallback")]
  public static extern IntPtr PMPClientEventsDirector_GetCallback(HandleRef jarg1);

  /// <summary>
  /// Takes the same two ints and long as PMPClientPtr_PostUserEvent and PMPBasicEvents_OnUserEvent.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEventsDirector_OnUserEvent")]
  public static extern void PMPClientEventsDirector_OnUserEvent(HandleRef jarg1, int jarg2, int jarg3, long jarg4);

  /// <summary>
  /// Director counterpart of PMPClientEvents_OnOpen, with the same argument layout.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEventsDirector_OnOpen")]
  public static extern void PMPClientEventsDirector_OnOpen(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Director counterpart of PMPClientEvents_OnOpenning.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEventsDirector_OnOpenning")]
  public static extern void PMPClientEventsDirector_OnOpenning(HandleRef jarg1, HandleRef jarg2, string jarg3);

  /// <summary>
  /// Director counterpart of PMPClientEvents_OnMessage.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEventsDirector_OnMessage")]
  public static extern void PMPClientEventsDirector_OnMessage(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Director counterpart of PMPClientEvents_OnClose.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEventsDirector_OnClose")]
  public static extern void PMPClientEventsDirector_OnClose(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Director counterpart of PMPClientEvents_OnDBSResponse.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEventsDirector_OnDBSResponse")]
  public static extern void PMPClientEventsDirector_OnDBSResponse(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The director is the native object whose virtual calls are routed into managed overrides.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_new_PMPClientEventsDirector")]
  public static extern IntPtr new_PMPClientEventsDirector();

  /// <summary>
  /// The six delegates are stored only as native function pointers. The managed side must keep them
  /// referenced for as long as the director lives, otherwise garbage collection frees them and
  /// later callbacks crash. Their order must match the native slots.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEventsDirector_director_connect")]
  public static extern void PMPClientEventsDirector_director_connect(HandleRef jarg1, PMPClientEventsDirector.SwigDelegatePMPClientEventsDirector_0 delegate0, PMPClientEventsDirector.SwigDelegatePMPClientEventsDirector_1 delegate1, PMPClientEventsDirector.SwigDelegatePMPClientEventsDirector_2 delegate2, PMPClientEventsDirector.SwigDelegatePMPClientEventsDirector_3 delegate3, PMPClientEventsDirector.SwigDelegatePMPClientEventsDirector_4 delegate4, PMPClientEventsDirector.SwigDelegatePMPClientEventsDirector_5 delegate5);

  /// <summary>
  /// Converts a PMPClientEvents pointer to its base pointer. It takes and returns IntPtr, not
  /// HandleRef, so it gives no lifetime protection to the object.
  /// </summary>
  [DllImport("PMPClientAPI.PInvoke.dll", EntryPoint="CSharp_PMPClientEvents_SWIGUpcast")]
  public static extern IntPtr PMPClientEvents_SWIGUpcast(IntPtr jarg1);
}

}
