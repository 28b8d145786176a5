/*
 * Converts the Win2D canvas runtime classes between managed instances and raw WinRT ABI pointers.
 * There are seven structs, one each for command list, device, drawing session, lock, render
 * target, sprite batch and swap chain, and they differ only in the projected type and the
 * interface ID they request. Outbound, a managed object goes through CreateMarshaler or
 * CreateMarshaler2 and then GetAbi to get a pointer for native code; FromManaged instead hands
 * back a pointer the caller owns. Inbound, FromAbi rebuilds the projected object. The array
 * helpers apply those single-item conversions element by element, and each Create or From call has
 * a matching Dispose call that releases it.
 */
using System;
using System.ComponentModel;
using ABI.Microsoft.Graphics.Canvas;

namespace ABI.Microsoft.Graphics.Canvas
{
    /// <summary>
    /// Holds no instance data; every member is static, so calls share no state.
    /// EditorBrowsable(Never) hides the struct from editor completion lists while leaving it public
    /// for marshaling code to reach.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasCommandList
    {
        /// <summary>
        /// A null object returns null without touching the interop runtime, so callers need no null
        /// check of their own. A non-null object is wrapped through MarshalInspectable typed to
        /// CanvasCommandList, which requests the interface whose ID comes from
        /// InterfaceIds.CanvasCommandListIid. The IObjectReference this returns should be released
        /// with DisposeMarshaler once the native call that used it has finished.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasCommandList obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasCommandList>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.CanvasCommandListIid()), true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this has no null check, so a null argument is handled entirely
        /// by MarshalInspectable. It returns an ObjectReferenceValue rather than an
        /// IObjectReference. FromManaged and CreateMarshalerArray both go through this method, so a
        /// change to the requested IID here affects them too.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasCommandList obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.CanvasCommandListIid()), true);
        /// <summary>
        /// A null reference maps to IntPtr.Zero, so a null from CreateMarshaler turns into a null
        /// pointer on the native side. The pointer comes out of value and is only usable while
        /// value has not yet been disposed.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Forwards to the projected class's own FromAbi. FromAbiArray below receives this method
        /// as a delegate, so single items and array elements are rebuilt the same way.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasCommandList FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.CanvasCommandList.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero. Otherwise Detach takes the pointer out of the
        /// ObjectReferenceValue, so the reference passes to the caller, who releases it later, for
        /// example with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.CanvasCommandList obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Every element is marshaled through CreateMarshaler2. The resulting MarshalerArray must
        /// be released with DisposeMarshalerArray, not element by element.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasCommandList[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// The box is expected to be what CreateMarshalerArray produced, typed as object. The tuple
        /// carries the element count and the native buffer address to pass across the ABI.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.GetAbiArray(box);
        /// <summary>
        /// Each native element is turned back into a CanvasCommandList by FromAbi above.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasCommandList[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null entries become zero pointers and non-null
        /// entries carry references owned by the caller. Release the buffer and those references
        /// with DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasCommandList[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Pairs with CreateMarshaler. It uses the object-typed MarshalInspectable, like
        /// CreateMarshaler2, and not the CanvasCommandList-typed one used to create the marshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases the per-element marshalers built by CreateMarshalerArray. Calling it before the
        /// native call returns would invalidate the pointers obtained from GetAbiArray.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasCommandList>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer produced by FromManaged. Calling it twice on the same pointer would
        /// release that reference twice.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Counterpart of FromManagedArray, for a box holding its native array.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Same static marshaling contract as CanvasCommandList, applied to CanvasDevice. Only the
    /// projected type and the IID source, InterfaceIds.CanvasDeviceIid, differ.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasDevice
    {
        /// <summary>
        /// Null returns null. Otherwise the device is wrapped under the interface ID from
        /// CanvasDeviceIid, and DisposeMarshaler releases the wrapper after use.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasDevice obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasDevice>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.CanvasDeviceIid()), true) : null;
        /// <summary>
        /// No null check here; the three CreateMarshaler2 arguments match those in CreateMarshaler,
        /// though the generic type argument is object.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasDevice obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.CanvasDeviceIid()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Used as the element converter in FromAbiArray for devices.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasDevice FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.CanvasDevice.FromAbi(thisPtr);
        /// <summary>
        /// A non-null device yields a detached pointer whose reference the caller now owns and must
        /// free with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.CanvasDevice obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasDevice[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.CanvasDevice[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Null elements become zero pointers. Non-null elements hold references released by
        /// DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasDevice[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Must run only after native code has stopped using the pointers exposed by GetAbiArray.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDevice>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Drawing-session variant of the same marshaling helpers. The interface ID comes from
    /// InterfaceIds.CanvasDrawingSessionIid.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasDrawingSession
    {
        /// <summary>
        /// Null short-circuits to null. A non-null session is wrapped for the interface ID from
        /// CanvasDrawingSessionIid.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasDrawingSession obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasDrawingSession>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.CanvasDrawingSessionIid()), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasDrawingSession obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.CanvasDrawingSessionIid()), true);
        /// <summary>
        /// A null reference from CreateMarshaler becomes IntPtr.Zero. Otherwise the pointer stays
        /// usable only until value is disposed.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.CanvasDrawingSession FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.CanvasDrawingSession.FromAbi(thisPtr);
        /// <summary>
        /// Detach transfers the reference to the caller. DisposeAbi is the matching release.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.CanvasDrawingSession obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Element conversion goes through CreateMarshaler2, so array elements get no separate null
        /// check in this method.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDrawingSession>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasDrawingSession[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDrawingSession>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDrawingSession>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.CanvasDrawingSession[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDrawingSession>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged, and DisposeAbiArray frees what this produces.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasDrawingSession[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDrawingSession>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDrawingSession>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasDrawingSession>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Lock variant of the marshaling helpers. The interface ID comes from
    /// InterfaceIds.CanvasLockIid, and the members mirror those of the other structs.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasLock
    {
        /// <summary>
        /// Null returns null. A non-null lock is wrapped through MarshalInspectable typed to
        /// CanvasLock.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasLock obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasLock>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.CanvasLockIid()), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasLock obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.CanvasLockIid()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// The lock is rebuilt by CanvasLock.FromAbi, which FromAbiArray also uses for each
        /// element.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasLock FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.CanvasLock.FromAbi(thisPtr);
        /// <summary>
        /// Returns IntPtr.Zero for null. Otherwise it returns a detached pointer owned by the
        /// caller until DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.CanvasLock obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasLock>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasLock[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasLock>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasLock>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.CanvasLock[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasLock>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasLock[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasLock>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a wrapper from CreateMarshaler. A pointer from FromManaged goes to DisposeAbi
        /// instead.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasLock>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasLock>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Render-target variant of the marshaling helpers. Only CanvasRenderTarget and
    /// InterfaceIds.CanvasRenderTargetIid differ from the other structs.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasRenderTarget
    {
        /// <summary>
        /// Null returns null. Otherwise the render target is wrapped under the interface ID from
        /// CanvasRenderTargetIid.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasRenderTarget obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.CanvasRenderTargetIid()), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasRenderTarget obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.CanvasRenderTargetIid()), true);
        /// <summary>
        /// A null reference maps to IntPtr.Zero, so native code sees a null render target.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.CanvasRenderTarget FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.CanvasRenderTarget.FromAbi(thisPtr);
        /// <summary>
        /// The caller takes ownership of the detached reference and frees it with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.CanvasRenderTarget obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasRenderTarget[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.GetAbiArray(box);
        /// <summary>
        /// Uses the FromAbi above for each element of the native array.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasRenderTarget[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasRenderTarget[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases marshalers created by CreateMarshalerArray once native code is done with them.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasRenderTarget>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Sprite-batch variant of the marshaling helpers. The interface ID comes from
    /// InterfaceIds.CanvasSpriteBatchIid.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasSpriteBatch
    {
        /// <summary>
        /// Null short-circuits to null. A non-null sprite batch is wrapped through
        /// MarshalInspectable typed to CanvasSpriteBatch.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasSpriteBatch obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasSpriteBatch>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.CanvasSpriteBatchIid()), true) : null;
        /// <summary>
        /// There is no null guard here, so this differs from CreateMarshaler when the argument is
        /// null.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasSpriteBatch obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.CanvasSpriteBatchIid()), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.CanvasSpriteBatch FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.CanvasSpriteBatch.FromAbi(thisPtr);
        /// <summary>
        /// A detached pointer is handed over with ownership. Pair each non-zero result with
        /// DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.CanvasSpriteBatch obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSpriteBatch>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasSpriteBatch[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSpriteBatch>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSpriteBatch>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.CanvasSpriteBatch[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSpriteBatch>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Null elements become zero pointers. Release the returned buffer with DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasSpriteBatch[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSpriteBatch>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSpriteBatch>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSpriteBatch>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Swap-chain variant of the marshaling helpers, and the last of the seven. The interface ID
    /// comes from InterfaceIds.CanvasSwapChainIid.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct CanvasSwapChain
    {
        /// <summary>
        /// Null returns null. Otherwise the swap chain is wrapped for the interface ID from
        /// CanvasSwapChainIid, to be released by DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.CanvasSwapChain obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.CanvasSwapChain>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid(InterfaceIds.CanvasSwapChainIid()), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.CanvasSwapChain obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, new Guid(InterfaceIds.CanvasSwapChainIid()), true);
        /// <summary>
        /// The pointer is read from value and is usable only while value has not been disposed.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.CanvasSwapChain FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.CanvasSwapChain.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero. Otherwise Detach passes the reference to the caller, who frees
        /// it with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.CanvasSwapChain obj) => (obj is not null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each swap chain is marshaled through CreateMarshaler2. Free the whole array with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSwapChain>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.CanvasSwapChain[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSwapChain>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSwapChain>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds each swap chain from the native array with FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.CanvasSwapChain[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSwapChain>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.CanvasSwapChain[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSwapChain>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSwapChain>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.CanvasSwapChain>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Frees a native array produced by FromManagedArray, including the references its elements
        /// hold.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
