/*
 * Gives managed code access to two native effect objects, StraightenEffect and
 * TableTransfer3DEffect, each held through a single WinRT object reference in _inner that the
 * internal constructor sets. The ICanvasEffect, ICanvasImage and IGraphicsEffect members forward
 * to static ABI helpers. Each helper is given an interface-specific reference that is queried from
 * _inner on first use and then cached in a volatile field. Every lazy field, including the
 * IDisposable wrapper and the two IWinRTObject dictionaries, is published with
 * Interlocked.CompareExchange against null, so threads racing on first use all end up sharing one
 * stored instance. Equality and hashing compare the native pointer, so two wrappers over the same
 * native object are equal. The two classes have the same layout and differ only in the default
 * interface requested by the constructor and in their type names.
 */
using System;

namespace Microsoft.Graphics.Canvas.Effects {
        [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
        [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.StraightenEffect))]
        [global::WinRT.ObjectReferenceWrapper("_inner")]
        [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Effects.IStraightenEffect))]
        unsafe public sealed partial class StraightenEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<StraightenEffect>
        {
            /// <summary>
            /// Reference to the native object that the constructor has already queried for
            /// IStraightenEffect. NativeObject returns this field, so the cached interface
            /// references and the disposable wrapper are all derived from it.
            /// </summary>
            private global::WinRT.IObjectReference _inner;

            /// <summary>
            /// Returns the pointer to the 'this' instance.
            /// When marshaling scenarios are involved, 'this' refers to the pointer within the '_inner' object reference.
            /// When not marshaling, it is the same as the native object reference itself.
            /// </summary>
            private IntPtr ThisPtr
            {
                // The equality operators and GetHashCode both read this pointer, so two wrappers
                // compare equal exactly when the values returned here match.
                get
                {
                    if(_inner != null)
                    {
                        return _inner.ThisPtr;
                    }

                    return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
                }
            }

            /// <summary>
            /// Cached IDisposable view of the native object, built on the first Dispose call. It is
            /// volatile so a thread that reads it as non-null also sees the fully constructed
            /// wrapper.
            /// </summary>
            private volatile global::System.IDisposable _lazy_global__System_IDisposable;

            private global::System.IDisposable Make__lazy_global__System_IDisposable()
            {
                // CompareExchange stores the new wrapper only while the field is still null. If
                // two threads race, the loser's wrapper is dropped and both return the one stored
                // first. The wrapper is built over _inner, or over NativeObject when _inner is
                // null, and is cast to IDisposable so Dispose can be called on it directly.
                System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
                return _lazy_global__System_IDisposable;
            }

            /// <summary>
            /// Cached reference to the native object's ICanvasEffect interface. It stays null until
            /// the first effect member or property is used.
            /// </summary>
            private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
            private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
            {
                // Queries the native object for ICanvasEffect by its IID. The null comparand keeps
                // only the first result, and the method returns the field rather than its own
                // query result, so every caller receives the same stored reference.
                System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID), null);
                return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
            }

            private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect
            {
                get
                {
                    // The fast path is a single volatile read; only a null field pays for the
                    // query in the Make method.
                    return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();
                }
            }
            /// <summary>
            /// Same first-writer-wins lazy pattern, applied to the ICanvasImage interface that both
            /// GetBounds overloads use.
            /// </summary>
            private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
            private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
            {
                System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null);
                return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
            }

            private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage
            {
                get
                {
                    return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
                }
            }
            /// <summary>
            /// Same lazy pattern again, for the IGraphicsEffect interface, whose only user here is
            /// the Name property.
            /// </summary>
            private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
            private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
            {
                System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID), null);
                return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
            }

            private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect
            {
                get
                {
                    return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();
                }
            }
            public static global::Microsoft.Graphics.Canvas.Effects.StraightenEffect FromAbi(IntPtr thisPtr)
            { 
                // A zero pointer maps straight to null without reaching the marshaler, so a null
                // native reference comes back as a null managed reference.
                if (thisPtr == IntPtr.Zero) return null;
                // MarshalInspectable resolves the managed wrapper for the pointer.
                return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.StraightenEffect>.FromAbi(thisPtr);
            }

            /// <summary>
            /// Queries objRef for the IStraightenEffect interface and keeps the result, not objRef
            /// itself, as _inner. Every interface reference this class builds later is queried from
            /// this stored reference.
            /// </summary>
            internal StraightenEffect(global::WinRT.IObjectReference objRef)
            {
                _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Effects.IStraightenEffectMethods.IID);
            }

            /// <summary>
            /// Null operands count as IntPtr.Zero. For example, x = null and y = null gives Zero ==
            /// Zero, which is true. A null and a wrapper compare equal only if that wrapper's
            /// ThisPtr is zero. Two separate wrappers over one native pointer compare equal.
            /// </summary>
            public static bool operator ==(StraightenEffect x, StraightenEffect y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
            public static bool operator !=(StraightenEffect x, StraightenEffect y) => !(x == y);
            /// <summary>
            /// Routes through the == operator, so it uses the same pointer comparison; passing null
            /// compares this wrapper's ThisPtr with zero.
            /// </summary>
            public bool Equals(StraightenEffect other) => this == other;
            /// <summary>
            /// Returns false for null or for any object that is not a StraightenEffect; otherwise
            /// it uses the pointer comparison of ==.
            /// </summary>
            public override bool Equals(object obj)
            {
                return (obj is StraightenEffect other) && this == other;
            }

            /// <summary>
            /// Hashes the same pointer that == compares, which keeps equal wrappers hashing to the
            /// same value.
            /// </summary>
            public override int GetHashCode() => ThisPtr.GetHashCode();

            #region IWinRTObject

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get; } = true;

            /// <summary>
            /// Returns _inner directly. The lazy interface queries, the ThisPtr fallback and
            /// GetInterface all reach the native object through this property.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

            /// <summary>
            /// Per-instance cache of interface references keyed by managed type handle. It is
            /// exposed through IWinRTObject.QueryInterfaceCache and created only when first
            /// requested.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

            private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // CompareExchange against null keeps the first dictionary published. A racing
                // thread's dictionary is discarded, and that thread returns the stored one, so all
                // entries land in a single cache.
                System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// A second lazily created per-instance dictionary, keyed by type handle and holding
            /// arbitrary objects. It is exposed through IWinRTObject.AdditionalTypeData.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Same first-writer-wins publication as the query-interface cache, so concurrent
                // first readers share one dictionary.
                System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            #endregion


            #region ICanvasEffect

            /// <summary>
            /// Each ICanvasEffect method comes as a pair. The public method calls the ABI helper
            /// with the cached ICanvasEffect reference. The explicit interface version on the next
            /// line calls the public one, so both paths end in the same native call.
            /// </summary>
            public void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);
            void global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => this.InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);
            /// <summary>
            /// Returns whatever Rect array the ABI helper produces for the given resource creator;
            /// the wrapper adds no filtering or copying of its own.
            /// </summary>
            public global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);
            global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => this.GetInvalidRectangles(resourceCreator);
            /// <summary>
            /// All five arguments pass through unchanged; marshaling of the Rect values and of the
            /// sourceEffect wrapper happens inside the ABI helper.
            /// </summary>
            public global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
            global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => this.GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
            /// <summary>
            /// The plural form hands its three arrays to the ABI helper exactly as given and
            /// returns the helper's Rect array.
            /// </summary>
            public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
            global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => this.GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
            /// <summary>
            /// BufferPrecision has no public member, so it is reachable only through an
            /// ICanvasEffect-typed reference. Both accessors call the ABI helper directly, and the
            /// nullable type lets the property carry no precision value.
            /// </summary>
            global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect,value); }
            /// <summary>
            /// CacheOutput is also explicit-only; both its accessors pass through the same cached
            /// ICanvasEffect reference.
            /// </summary>
            bool global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect,value); }
            #endregion
            #region ICanvasImage

            /// <summary>
            /// Gets the bounds through the cached ICanvasImage reference, created on first call.
            /// The overload two lines down also passes a Matrix3x2 transform to the helper.
            /// </summary>
            public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
            global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => this.GetBounds(resourceCreator);
            public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
            global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => this.GetBounds(resourceCreator,transform);
            #endregion
            #region IDisposable

            /// <summary>
            /// The InterfaceTag argument only selects this overload, and its value is never read.
            /// The body returns the cached IDisposable wrapper, creating it on the first call.
            /// </summary>
            private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

            /// <summary>
            /// Dispose goes through the SingleInterfaceOptimizedObject wrapper rather than an ABI
            /// helper. Repeated calls reuse the same cached wrapper instead of creating a new one.
            /// </summary>
            public void Dispose() => AsInternal(default).Dispose();
            #endregion
            #region IGraphicsEffect

            /// <summary>
            /// Name is implemented only explicitly, so callers need an IGraphicsEffect reference to
            /// read or set it. Both accessors use the lazily queried IGraphicsEffect reference.
            /// </summary>
            string global::Windows.Graphics.Effects.IGraphicsEffect.Name { get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect); set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect,value); }
            #endregion
            #region ICustomQueryInterface

            private bool IsOverridableInterface(Guid iid)
            {
                return false;
            }

            unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
            {
                // ppv is cleared first, so the IInspectable early return hands back a zero
                // pointer.
                ppv = IntPtr.Zero;
                var _ = IsOverridableInterface(iid);
                // For IInspectable the method returns NotHandled. The runtime then answers that
                // query with its own default handling instead of forwarding it to the native
                // object.
                if((global::WinRT.InterfaceIIDs.IInspectable_IID == iid))
                {
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
                }

                // Any other IID is queried on the native object. TryAs returns an HRESULT, and a
                // non-negative value means success, so ppv then holds the interface pointer and
                // the call reports Handled.
                if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                {
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }

                // A failed native query gives NotHandled, which lets the runtime continue with its
                // default interface lookup.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            #endregion
        }

        [global::WinRT.WindowsRuntimeType("Microsoft.Graphics.Canvas")]
        [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Graphics.Canvas.Effects.TableTransfer3DEffect))]
        [global::WinRT.ObjectReferenceWrapper("_inner")]
        [global::WinRT.ProjectedRuntimeClass(typeof(global::Microsoft.Graphics.Canvas.Effects.ITableTransfer3DEffect))]
        unsafe public sealed partial class TableTransfer3DEffect : global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect, global::Windows.Graphics.Effects.IGraphicsEffect, global::Windows.Graphics.Effects.IGraphicsEffectSource, global::Microsoft.Graphics.Canvas.ICanvasImage, global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<TableTransfer3DEffect>
        {
            /// <summary>
            /// Native reference already queried for ITableTransfer3DEffect by the constructor.
            /// NativeObject returns it, and the cached interface references below are queried from
            /// it.
            /// </summary>
            private global::WinRT.IObjectReference _inner;

            /// <summary>
            /// Returns the pointer to the 'this' instance.
            /// When marshaling scenarios are involved, 'this' refers to the pointer within the '_inner' object reference.
            /// When not marshaling, it is the same as the native object reference itself.
            /// </summary>
            private IntPtr ThisPtr
            {
                // Equality and GetHashCode both depend on this value, so wrappers are equal
                // exactly when the pointers returned here match.
                get
                {
                    if(_inner != null)
                    {
                        return _inner.ThisPtr;
                    }

                    return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
                }
            }

            /// <summary>
            /// Volatile cache for the IDisposable wrapper. It is null until the first Dispose call.
            /// </summary>
            private volatile global::System.IDisposable _lazy_global__System_IDisposable;

            private global::System.IDisposable Make__lazy_global__System_IDisposable()
            {
                // Builds a SingleInterfaceOptimizedObject over _inner, or over NativeObject when
                // _inner is null, and publishes it only if the field is still null. The method
                // returns the field, so a thread that loses the race uses the winner's wrapper.
                System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
                return _lazy_global__System_IDisposable;
            }

            /// <summary>
            /// Holds the ICanvasEffect reference after its first query; shared by every effect
            /// method and property of this instance.
            /// </summary>
            private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
            private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect()
            {
                // The QueryInterface by IID runs on every call that reaches here, but only the
                // first result is stored. Callers always get the stored reference back.
                System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.IID), null);
                return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect;
            }

            private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect
            {
                get
                {
                    // A non-null field is returned at once; null triggers the query in the Make
                    // method.
                    return ___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect ?? Make___objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect();
                }
            }
            /// <summary>
            /// Lazy ICanvasImage reference, built and published like the ICanvasEffect one above.
            /// </summary>
            private volatile global::WinRT.IObjectReference ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
            private global::WinRT.IObjectReference Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage()
            {
                System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.IID), null);
                return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage;
            }

            private global::WinRT.IObjectReference _objRef_global__Microsoft_Graphics_Canvas_ICanvasImage
            {
                get
                {
                    return ___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage ?? Make___objRef_global__Microsoft_Graphics_Canvas_ICanvasImage();
                }
            }
            /// <summary>
            /// Lazy IGraphicsEffect reference, built and published the same way; only Name reads
            /// it.
            /// </summary>
            private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
            private global::WinRT.IObjectReference Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect()
            {
                System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.IID), null);
                return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect;
            }

            private global::WinRT.IObjectReference _objRef_global__Windows_Graphics_Effects_IGraphicsEffect
            {
                get
                {
                    return ___objRef_global__Windows_Graphics_Effects_IGraphicsEffect ?? Make___objRef_global__Windows_Graphics_Effects_IGraphicsEffect();
                }
            }
            public static global::Microsoft.Graphics.Canvas.Effects.TableTransfer3DEffect FromAbi(IntPtr thisPtr)
            { 
                // Zero maps to null before any marshaling, and any other pointer is resolved by
                // MarshalInspectable.
                if (thisPtr == IntPtr.Zero) return null;
                return global::WinRT.MarshalInspectable<global::Microsoft.Graphics.Canvas.Effects.TableTransfer3DEffect>.FromAbi(thisPtr);
            }

            /// <summary>
            /// Stores the ITableTransfer3DEffect query result as _inner rather than keeping objRef.
            /// The later interface queries start from this stored reference.
            /// </summary>
            internal TableTransfer3DEffect(global::WinRT.IObjectReference objRef)
            {
                _inner = objRef.As(global::ABI.Microsoft.Graphics.Canvas.Effects.ITableTransfer3DEffectMethods.IID);
            }

            /// <summary>
            /// Nulls are replaced by IntPtr.Zero before comparing. So two null operands are equal,
            /// and distinct wrappers over one native pointer are equal too.
            /// </summary>
            public static bool operator ==(TableTransfer3DEffect x, TableTransfer3DEffect y) => (x?.ThisPtr ?? IntPtr.Zero) == (y?.ThisPtr ?? IntPtr.Zero);
            public static bool operator !=(TableTransfer3DEffect x, TableTransfer3DEffect y) => !(x == y);
            /// <summary>
            /// Uses the == pointer comparison, so an Equals call agrees with the operators.
            /// </summary>
            public bool Equals(TableTransfer3DEffect other) => this == other;
            /// <summary>
            /// Any object that is not a TableTransfer3DEffect, null included, gives false before
            /// the pointer test runs.
            /// </summary>
            public override bool Equals(object obj)
            {
                return (obj is TableTransfer3DEffect other) && this == other;
            }

            /// <summary>
            /// Uses the compared pointer as the hash, keeping it consistent with ==.
            /// </summary>
            public override int GetHashCode() => ThisPtr.GetHashCode();

            #region IWinRTObject

            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject { get; } = true;

            /// <summary>
            /// Returns _inner as is; the lazy queries, ThisPtr and GetInterface all reach the
            /// native object through it.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

            /// <summary>
            /// Lazily created interface cache keyed by type handle, exposed through IWinRTObject.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

            private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // The null comparand lets only the first dictionary in, so every thread reads and
                // writes one shared cache.
                System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }

            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Lazily created per-instance store of extra type data, exposed through
            /// IWinRTObject.AdditionalTypeData.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }

            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

            #endregion


            #region ICanvasEffect

            /// <summary>
            /// Same pairing as in StraightenEffect. The public method calls the ABI helper with the
            /// cached ICanvasEffect reference, and the explicit implementation below delegates to
            /// it.
            /// </summary>
            public void InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.InvalidateSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, sourceIndex, invalidRectangle);
            void global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.InvalidateSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, uint sourceIndex, global::Windows.Foundation.Rect invalidRectangle) => this.InvalidateSourceRectangle(resourceCreator, sourceIndex, invalidRectangle);
            public global::Windows.Foundation.Rect[] GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetInvalidRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator);
            global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetInvalidRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator) => this.GetInvalidRectangles(resourceCreator);
            /// <summary>
            /// Forwards all arguments untouched, so the result is whatever the native effect
            /// reports for that source.
            /// </summary>
            public global::Windows.Foundation.Rect GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangle(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
            global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangle(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect sourceEffect, uint sourceIndex, global::Windows.Foundation.Rect sourceBounds) => this.GetRequiredSourceRectangle(resourceCreator, outputRectangle, sourceEffect, sourceIndex, sourceBounds);
            public global::Windows.Foundation.Rect[] GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.GetRequiredSourceRectangles(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect, resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
            global::Windows.Foundation.Rect[] global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.GetRequiredSourceRectangles(global::Microsoft.Graphics.Canvas.ICanvasResourceCreatorWithDpi resourceCreator, global::Windows.Foundation.Rect outputRectangle, global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect[] sourceEffects, uint[] sourceIndices, global::Windows.Foundation.Rect[] sourceBounds) => this.GetRequiredSourceRectangles(resourceCreator, outputRectangle, sourceEffects, sourceIndices, sourceBounds);
            /// <summary>
            /// Explicit-only property; a caller must view the object as ICanvasEffect to reach the
            /// native buffer precision.
            /// </summary>
            global::System.Nullable<global::Microsoft.Graphics.Canvas.CanvasBufferPrecision> global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.BufferPrecision { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_BufferPrecision(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect,value); }
            /// <summary>
            /// Explicit-only as well; both accessors go to the native CacheOutput through the
            /// cached reference.
            /// </summary>
            bool global::Microsoft.Graphics.Canvas.Effects.ICanvasEffect.CacheOutput { get => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.get_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect); set => global::ABI.Microsoft.Graphics.Canvas.Effects.ICanvasEffectMethods.set_CacheOutput(_objRef_global__Microsoft_Graphics_Canvas_Effects_ICanvasEffect,value); }
            #endregion
            #region ICanvasImage

            /// <summary>
            /// Both GetBounds overloads share the one lazily queried ICanvasImage reference, and
            /// the second also passes the transform.
            /// </summary>
            public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator);
            global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator) => this.GetBounds(resourceCreator);
            public global::Windows.Foundation.Rect GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => global::ABI.Microsoft.Graphics.Canvas.ICanvasImageMethods.GetBounds(_objRef_global__Microsoft_Graphics_Canvas_ICanvasImage, resourceCreator, transform);
            global::Windows.Foundation.Rect global::Microsoft.Graphics.Canvas.ICanvasImage.GetBounds(global::Microsoft.Graphics.Canvas.ICanvasResourceCreator resourceCreator, global::System.Numerics.Matrix3x2 transform) => this.GetBounds(resourceCreator,transform);
            #endregion
            #region IDisposable

            /// <summary>
            /// The tag parameter exists only for overload selection, and its default value is
            /// passed in by Dispose.
            /// </summary>
            private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

            /// <summary>
            /// Disposes through the cached wrapper, which is created on the first call and reused
            /// after that.
            /// </summary>
            public void Dispose() => AsInternal(default).Dispose();
            #endregion
            #region IGraphicsEffect

            /// <summary>
            /// Reachable only through IGraphicsEffect; get and set both go through the cached
            /// IGraphicsEffect reference.
            /// </summary>
            string global::Windows.Graphics.Effects.IGraphicsEffect.Name { get => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.get_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect); set => global::ABI.Windows.Graphics.Effects.IGraphicsEffectMethods.set_Name(_objRef_global__Windows_Graphics_Effects_IGraphicsEffect,value); }
            #endregion
            #region ICustomQueryInterface

            private bool IsOverridableInterface(Guid iid)
            {
                return false;
            }

            unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
            {
                // Zeroing ppv up front means the IInspectable path returns with a zero pointer.
                ppv = IntPtr.Zero;
                var _ = IsOverridableInterface(iid);
                // IInspectable is left to the runtime's default handling by returning NotHandled.
                if((global::WinRT.InterfaceIIDs.IInspectable_IID == iid))
                {
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
                }

                // A non-negative HRESULT from TryAs means the native object supplied the
                // interface, and ppv carries it back as Handled.
                if(((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                {
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }

                // Otherwise the result is NotHandled, and the runtime goes on with its own lookup.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            #endregion
        }
}
