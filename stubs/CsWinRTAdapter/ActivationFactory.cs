// Stand-in (adapter): the CsWinRT 2.0 generic WinRT.ActivationFactory<T> that the projections call,
// over the served runtime's ActivationFactory.Get, which finds a class's factory by its full name.
using System;

namespace WinRT
{
    public static class ActivationFactory<T>
    {
        public static IObjectReference As(Guid iid) => ActivationFactory.Get(typeof(T).FullName, iid);

        public static IObjectReference As() => ActivationFactory.Get(typeof(T).FullName);

        public static I AsInterface<I>() => ActivationFactory.Get(typeof(T).FullName).AsInterface<I>();

        /// <summary>IActivationFactory.ActivateInstance (slot 6), viewed as <typeparamref name="I"/>.</summary>
        public static unsafe ObjectReference<I> ActivateInstance<I>()
        {
            var factory = ActivationFactory.Get(typeof(T).FullName);
            IntPtr instance = default;
            try
            {
                ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>**)factory.ThisPtr)[6](factory.ThisPtr, &instance));
                return ComWrappersSupport.GetObjectReferenceForInterface<I>(instance);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(instance);
            }
        }
    }
}
