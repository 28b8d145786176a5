/*
 * Static marshaling helpers move seven Microsoft.Graphics.Canvas.Effects classes between managed
 * objects and native WinRT interface pointers. There is one struct per class, and every struct has
 * the same members. Each member forwards to WinRT.MarshalInspectable or
 * WinRT.MarshalInterfaceHelper and passes the class's own IID, so the object is asked for that
 * class's interface. Outgoing values take one of three forms: an IObjectReference from
 * CreateMarshaler, an ObjectReferenceValue from CreateMarshaler2, or a detached raw pointer from
 * FromManaged. Incoming pointers go back through FromAbi to the projected class. Each creating
 * method has a disposing method that takes its result type, and the array methods reuse the
 * single-item methods as per-element converters.
 */
namespace ABI.Microsoft.Graphics.Canvas.Effects
{
    /// <summary>
    /// The struct holds only static members and no fields, so it is never instantiated for data.
    /// The EditorBrowsable Never attribute keeps it out of editor completion lists, but code can
    /// still call it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorManagementEffect
    {
        /// <summary>
        /// A null object returns null here without calling the library. That null then flows into
        /// GetAbi, which turns it into IntPtr.Zero. The typed
        /// MarshalInspectable&lt;ColorManagementEffect&gt; and the IUnknownVftbl argument shape the
        /// resulting reference, and the class's IID picks the interface requested from the object.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect.IID) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this method does no null check of its own and uses the
        /// object-typed MarshalInspectable, so a null object is left to the library. FromManaged
        /// and CreateMarshalerArray both build on the ObjectReferenceValue this method returns.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect.IID);

        /// <summary>
        /// This reads the pointer held by a reference that CreateMarshaler already made and does
        /// not create a new reference. Example: if CreateMarshaler(null) returns null, GetAbi(null)
        /// returns IntPtr.Zero, which is 0.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// This forwards straight to the projected class's static FromAbi, so all wrapping of a
        /// native pointer into a managed object happens there. The struct adds no null handling of
        /// its own.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect.FromAbi(thisPtr);
        /// <summary>
        /// Detach takes the pointer out of the ObjectReferenceValue, so the caller then holds that
        /// reference, and DisposeAbi accepts the same nint type. Example: a null object yields
        /// IntPtr.Zero, and CreateMarshaler2 is never called.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// CreateMarshaler2 is the per-element converter here, so elements follow the
        /// CreateMarshaler2 path and not the null-checking CreateMarshaler path.
        /// DisposeMarshalerArray accepts the returned MarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// The array arrives boxed as object, as the helper's signature requires. The result pairs
        /// the element count with the pointer to the native data.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is the per-element converter, so each native pointer becomes a managed
        /// ColorManagementEffect through the projected class's FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// FromManaged is the per-element converter, so each slot receives a detached pointer, and
        /// a null element becomes IntPtr.Zero just as in the single-item case.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect>.FromManagedArray(array, FromManaged);
        /// <summary>
        /// This uses MarshalInspectable&lt;object&gt;, not the typed form that CreateMarshaler
        /// used. Its IObjectReference parameter matches what CreateMarshaler returns.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// This is the release step for CreateMarshalerArray's result. MarshalerArray is nested in
        /// the generic helper, so only the ColorManagementEffect variant fits here.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementEffect>.DisposeMarshalerArray(array);
        /// <summary>
        /// This takes a raw nint, the type FromManaged returns, so the compiler cannot tell whether
        /// the pointer came from this struct.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// This works on the boxed array form, the same object parameter that GetAbiArray and
        /// FromAbiArray take, and not on the tuple from FromManagedArray.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }
    /// <summary>
    /// This struct has the same member set as the ColorManagementEffect helper and differs only in
    /// the projected type and the IID passed to the library. A change to the shared pattern
    /// therefore has to be repeated in all seven structs.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorManagementProfile
    {
        /// <summary>
        /// The IID read from ColorManagementProfile is the only thing that separates this marshaler
        /// from the effect marshalers. Passing another class's IID here would request a different
        /// interface from the object.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile.IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile.IID);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile.FromAbi(thisPtr);
        /// <summary>
        /// The null check runs before CreateMarshaler2, so the detach path only runs for a real
        /// profile object.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// The tuple holds the count and the native buffer pointer, and each slot is filled through
        /// FromManaged.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile>.FromManagedArray(array, FromManaged);
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorManagementProfile>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// This releases the boxed array form, using the object-typed MarshalInspectable like the
        /// other dispose methods.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }
    /// <summary>
    /// This is a static-only helper for ColorMatrixEffect values crossing the WinRT boundary, and
    /// the attribute hides it from editor listings.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorMatrixEffect
    {
        /// <summary>
        /// There are two creation paths. This one yields an IObjectReference that GetAbi and
        /// DisposeMarshaler consume, while CreateMarshaler2 yields the value that FromManaged
        /// detaches.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect.IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect.IID);

        /// <summary>
        /// This uses the object-typed helper, so reading the pointer needs no ColorMatrixEffect
        /// type information.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect>.GetAbiArray(box);
        /// <summary>
        /// A native array of pointers comes back as a managed ColorMatrixEffect array, converted
        /// element by element through FromAbi.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect>.FromManagedArray(array, FromManaged);
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// This frees what CreateMarshalerArray built. Passing a MarshalerArray from another struct
        /// would not compile, because the nested type carries the element type.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorMatrixEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }
    /// <summary>
    /// Same pattern for ColorSourceEffect: only the projected type and its IID change.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorSourceEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect.IID) : null;
        /// <summary>
        /// CreateMarshalerArray wraps this method in a lambda instead of passing the method group,
        /// but either way each ColorSourceEffect element reaches this call.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect.IID);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect.FromAbi(thisPtr);
        /// <summary>
        /// Example: for a non-null effect, CreateMarshaler2 builds a value, Detach returns its
        /// pointer, and the value itself is not kept. For null the result is 0.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// This reads an existing boxed native array and does not convert any elements.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.FromManagedArray(array, FromManaged);
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ColorSourceEffect>.DisposeMarshalerArray(array);
        /// <summary>
        /// DisposeAbi, DisposeMarshaler and DisposeAbiArray all use
        /// MarshalInspectable&lt;object&gt;, so releasing does not depend on the ColorSourceEffect
        /// type.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }
    /// <summary>
    /// Same pattern for CompositeEffect: only the projected type and its IID change.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CompositeEffect
    {
        /// <summary>
        /// If obj is null, the result is null and no marshaler is created. Any later GetAbi call on
        /// that null gives IntPtr.Zero.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.CompositeEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Effects.CompositeEffect.IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.CompositeEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Effects.CompositeEffect.IID);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// All construction of managed CompositeEffect wrappers is delegated to the projected
        /// class, so a change in how pointers are wrapped belongs there and not here.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.CompositeEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.CompositeEffect.FromAbi(thisPtr);
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.CompositeEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.CompositeEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.CompositeEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, including its null check, before the helper
        /// stores it in the native buffer.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.CompositeEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.FromManagedArray(array, FromManaged);
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.CompositeEffect>.DisposeMarshalerArray(array);
        /// <summary>
        /// This is the release step for a pointer from FromManaged. A pointer from GetAbi was read
        /// from an existing reference, and that reference is released through DisposeMarshaler
        /// instead.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }
    /// <summary>
    /// Same pattern for ContrastEffect: only the projected type and its IID change.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ContrastEffect
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.ContrastEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ContrastEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Effects.ContrastEffect.IID) : null;
        /// <summary>
        /// The ContrastEffect IID is passed even though the helper is typed to object, so the
        /// interface choice comes from the IID and not from the generic argument.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.ContrastEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Effects.ContrastEffect.IID);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Effects.ContrastEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.ContrastEffect.FromAbi(thisPtr);
        /// <summary>
        /// Returning IntPtr.Zero for null keeps a null ContrastEffect as a null native pointer and
        /// never creates an empty marshaler.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.ContrastEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ContrastEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.ContrastEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ContrastEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ContrastEffect>.GetAbiArray(box);
        /// <summary>
        /// The managed array is built from the boxed native array, with FromAbi called for each
        /// entry.
        /// </summary>
        public static global::Microsoft.Graphics.Canvas.Effects.ContrastEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ContrastEffect>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.ContrastEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ContrastEffect>.FromManagedArray(array, FromManaged);
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// The MarshalerArray accepted here is specific to ContrastEffect, so it must come from
        /// this struct's CreateMarshalerArray.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ContrastEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ContrastEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }
    /// <summary>
    /// Same pattern for ConvolveMatrixEffect: only the projected type and its IID change.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ConvolveMatrixEffect
    {
        /// <summary>
        /// This uses the typed MarshalInspectable&lt;ConvolveMatrixEffect&gt; with IUnknownVftbl,
        /// while CreateMarshaler2 uses the object-typed form. The null check exists only on this
        /// path.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect obj) => obj is not null ? global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect.IID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect.IID);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect FromAbi(nint thisPtr) => global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect.FromAbi(thisPtr);
        /// <summary>
        /// This detaches a ConvolveMatrixEffect reference for the caller to hold, and DisposeAbi is
        /// the matching single-pointer release.
        /// </summary>
        public static nint FromManaged(global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// CreateMarshaler2 is applied to each array element, so elements skip the null-returning
        /// check that CreateMarshaler has.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect>.MarshalerArray CreateMarshalerArray(global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect>.GetAbiArray(box);
        public static global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// This returns the count and data pointer built by running FromManaged over the elements.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect[] array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect>.FromManagedArray(array, FromManaged);
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::Microsoft.Graphics.Canvas.Effects.ConvolveMatrixEffect>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// This releases the boxed ConvolveMatrixEffect array through the object-typed
        /// MarshalInspectable, just as the other six structs do for their own types.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);

    }
}
