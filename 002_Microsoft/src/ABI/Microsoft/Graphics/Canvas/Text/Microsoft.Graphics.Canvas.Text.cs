/*
 * Converts seven text-related projected runtime classes between managed objects and native
 * interface pointers for the WinRT interop layer. There is one static helper struct per class, and
 * each struct has the same set of methods. Managed-to-native calls go through CreateMarshaler,
 * whose pointer GetAbi reads, or through FromManaged, which hands over an owned pointer.
 * Native-to-managed calls go through FromAbi, which defers to the projected class's own FromAbi,
 * and the array methods repeat these steps per element through MarshalInterfaceHelper. Every
 * creating call has a matching Dispose call: DisposeMarshaler for CreateMarshaler,
 * DisposeMarshalerArray for CreateMarshalerArray, DisposeAbi for FromManaged and DisposeAbiArray
 * for FromManagedArray.
 */
namespace ABI.Microsoft.Graphics.Canvas.Text
{
    /// <summary>
    /// Holds only static members and no instance state, so the struct acts as a container for the
    /// CanvasFontSet conversions. The attribute keeps it out of editor completion lists, so
    /// application code sees the projected class rather than this helper.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasFontSet
    {
        // No file gives this IID.
        internal static global::System.Guid IID => throw global::InterfaceIds.UnknownIid("ICanvasFontSet");
        /// <summary>
        /// Returns null for a null object without calling the library, so a null managed argument
        /// becomes a null reference that GetAbi later turns into a zero pointer. Otherwise the
        /// object is wrapped as an IUnknown-typed reference for the interface the projected class
        /// exposes as PIID. The reference must later be released with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Text.CanvasFontSet obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasFontSet>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Text.CanvasFontSet.PIID) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this variant has no null check and returns an
        /// ObjectReferenceValue rather than an IObjectReference. FromManaged and
        /// CreateMarshalerArray both build on it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Text.CanvasFontSet obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Text.CanvasFontSet.PIID);
        /// <summary>
        /// Reads the native pointer out of a reference made by CreateMarshaler without taking
        /// ownership, so the pointer is valid only until that reference is disposed. A null
        /// reference yields IntPtr.Zero.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// This call is not recursive: the fully qualified name points at the projected class in
        /// the non-ABI namespace, and that class holds the logic for wrapping a native pointer in a
        /// managed object.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Text.CanvasFontSet FromAbi(nint thisPtr)
        {
            return global::Microsoft.Graphics.Canvas.Text.CanvasFontSet.FromAbi(thisPtr);
        }
        /// <summary>
        /// Detach passes the pointer to the caller together with its reference, so the returned
        /// value must later be released with DisposeAbi. A null object maps to IntPtr.Zero, and
        /// there is nothing to release.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Text.CanvasFontSet obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        /// <summary>
        /// Wraps each element through CreateMarshaler2. The returned MarshalerArray keeps those
        /// references alive until it is freed as a whole with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontSet>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Text.CanvasFontSet[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontSet>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// The box is expected to hold an array marshaler built by CreateMarshalerArray. The tuple
        /// gives the element count and the address of the native pointer block; for a three-element
        /// array it is (3, address).
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontSet>.GetAbiArray(box);
        /// <summary>
        /// Each native element is converted with FromAbi above.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Text.CanvasFontSet[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontSet>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so every non-null slot holds a detached, owned
        /// pointer and every null slot holds zero. For example, the array { a, null, b } yields a
        /// block of two owned pointers around one zero. The whole result must be released with
        /// DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Text.CanvasFontSet[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontSet>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Disposes a reference created by CreateMarshaler. Any pointer read from it with GetAbi
        /// must not be used after this call.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases the element references held by a MarshalerArray that came from
        /// CreateMarshalerArray, so the pointers read from it through GetAbiArray must not be used
        /// afterwards.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontSet>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasFontSet>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases the one reference that a pointer from FromManaged carries, so it is called once
        /// per such pointer.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Counterpart of FromManagedArray: it takes the native array produced there, boxed as an
        /// object, and releases the element pointers it holds.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    /// <summary>
    /// Provides the same conversion set as CanvasFontSet, bound to CanvasNumberSubstitution and to
    /// the interface ID that class exposes as PIID. A pointer produced here is therefore typed for
    /// this class alone.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasNumberSubstitution
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution.PIID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution.PIID);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Handling of a zero pointer in this direction is left to the projected class's FromAbi,
        /// because this method adds no check of its own.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution FromAbi(nint thisPtr)
        {
            return global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution.FromAbi(thisPtr);
        }
        /// <summary>
        /// The null test has to happen here, because CreateMarshaler2 does not check for null. A
        /// null substitution therefore returns IntPtr.Zero without ever reaching the library.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution>.GetAbiArray(box);
        /// <summary>
        /// Passes the FromAbi method group, so each native pointer in the boxed array becomes a
        /// CanvasNumberSubstitution through the projected class, in the same order as in the native
        /// block.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasNumberSubstitution>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    /// <summary>
    /// Conversion helpers for CanvasScaledFont. As in every struct here, no fields are kept, so
    /// each call depends only on its arguments.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasScaledFont
    {
        /// <summary>
        /// Uses the class itself as the generic argument of MarshalInspectable, while
        /// CreateMarshaler2 and the Dispose methods use object. Both creation paths pass the same
        /// PIID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont.PIID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont.PIID);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont FromAbi(nint thisPtr)
        {
            return global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont.FromAbi(thisPtr);
        }
        /// <summary>
        /// Passing one CanvasScaledFont returns a pointer that holds one reference, and a later
        /// DisposeAbi on that pointer balances it.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasScaledFont>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    /// <summary>
    /// Two single-object paths exist for CanvasTextAnalyzer. In the first, CreateMarshaler, GetAbi
    /// and DisposeMarshaler run in that order and the reference stays on the managed side. In the
    /// second, FromManaged alone moves ownership with the returned pointer to whoever later calls
    /// DisposeAbi.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasTextAnalyzer
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer.PIID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer.PIID);
        /// <summary>
        /// Must run after CreateMarshaler and before DisposeMarshaler on the same reference,
        /// because the pointer is borrowed from that reference.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer FromAbi(nint thisPtr)
        {
            return global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer.FromAbi(thisPtr);
        }
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        /// <summary>
        /// The element lambda forwards each item straight to CreateMarshaler2, so this method
        /// performs no null filtering before the library sees an element.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextAnalyzer>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    /// <summary>
    /// Conversion helpers for CanvasTextFormat. Every method forwards to MarshalInspectable or
    /// MarshalInterfaceHelper, using this class's PIID wherever a new reference is made.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasTextFormat
    {
        /// <summary>
        /// The reference returned here is distinct from the ObjectReferenceValue that
        /// CreateMarshaler2 returns. Each one must be released by its own matching path and not by
        /// the other's.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat.PIID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat.PIID);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat FromAbi(nint thisPtr)
        {
            return global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat.FromAbi(thisPtr);
        }
        /// <summary>
        /// The owned pointer returned here is the form that FromManagedArray stores in each slot of
        /// a native array.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.GetAbiArray(box);
        /// <summary>
        /// Each element is rebuilt through FromAbi, so converting an array of n native pointers
        /// yields a CanvasTextFormat array of n entries.
        /// </summary>
        public static unsafe global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextFormat>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    /// <summary>
    /// Conversion helpers for CanvasTextLayout. The struct follows the same pairing rules as the
    /// other structs, so a layout sent to native code in either form needs the matching Dispose
    /// call.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasTextLayout
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout.PIID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout.PIID);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout FromAbi(nint thisPtr)
        {
            // The projected class's FromAbi decides how the native pointer becomes a
            // CanvasTextLayout. This wrapper exists only so the ABI helper exposes the same member
            // set as its siblings.
            return global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout.FromAbi(thisPtr);
        }
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        /// <summary>
        /// Builds one element reference per array entry; an array of four layouts produces four
        /// references held by one MarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextLayout>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a native array produced by FromManagedArray for layouts. After this call, none
        /// of the pointers from that array may be used.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

    /// <summary>
    /// Conversion helpers for CanvasTextRenderingParameters, bound to that class's PIID and
    /// following the same ownership pairing as every other struct here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasTextRenderingParameters
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters.PIID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters.PIID);
        /// <summary>
        /// Reading the pointer does not change its reference count, so calling GetAbi twice on one
        /// reference still needs only one DisposeMarshaler.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters FromAbi(nint thisPtr)
        {
            return global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters.FromAbi(thisPtr);
        }
        /// <summary>
        /// Null handling here mirrors CreateMarshaler: a null parameter object becomes IntPtr.Zero,
        /// and any other object becomes an owned pointer that DisposeAbi must release.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters>.GetAbiArray(box);
        public static unsafe global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// The resulting tuple gives the native block and its length, and every non-null entry in
        /// the block carries its own reference from FromManaged.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Text.CanvasTextRenderingParameters>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Frees what FromManagedArray produced for these parameter objects, balancing each
        /// reference taken when the array was built.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }

}
