/*
 * Looks up WinRT activation factories by a runtime class's full name, then queries them for
 * interfaces or uses them to activate new instances. ActivationFactory<T> caches its
 * IActivationFactory reference in a static field, with one cache per closed T. As and
 * BaseActivationFactory._As skip the cache and perform a fresh lookup on every call.
 */
using System;

namespace WinRT
{
    // Activation factory of a runtime class, looked up by the projected class's full name.
    internal static class ActivationFactory<T>
    {
        /// <summary>
        /// The field is volatile so a factory stored by one thread is visible to others. If two
        /// threads race on the first read, each may look the factory up, and the later write
        /// replaces the earlier one.
        /// </summary>
        private static volatile global::WinRT.IObjectReference _factory;

        private static global::WinRT.IObjectReference Factory => _factory ??= global::WinRT.ActivationFactory.Get(typeof(T).FullName, global::WinRT.Interop.IID.IID_IActivationFactory);

        public static global::WinRT.IObjectReference As(global::System.Guid iid) => global::WinRT.ActivationFactory.Get(typeof(T).FullName, iid);

        public static global::WinRT.ObjectReference<I> ActivateInstance<I>()
        {
            // The activated instance is disposed when the method returns. Only the reference
            // produced by As<I> is handed to the caller.
            using var instance = global::ABI.WinRT.Interop.IActivationFactoryMethods.ActivateInstanceUnsafe(Factory, global::WinRT.Interop.IID.IID_IInspectable);
            return instance.As<I>(global::WinRT.Interop.IID.IID_IInspectable);
        }
    }

    // Activation factory of a runtime class given by namespace and full name.
    internal class BaseActivationFactory
    {
        private readonly string _typeFullName;

        /// <summary>
        /// typeNamespace is not stored; only the full name is used by later lookups.
        /// </summary>
        public BaseActivationFactory(string typeNamespace, string typeFullName) => _typeFullName = typeFullName;

        public global::WinRT.IObjectReference _As(global::System.Guid iid) => global::WinRT.ActivationFactory.Get(_typeFullName, iid);
    }

    internal static class InterfaceIIDs
    {
        internal static global::System.Guid IInspectable_IID => global::WinRT.Interop.IID.IID_IInspectable;
    }
}
