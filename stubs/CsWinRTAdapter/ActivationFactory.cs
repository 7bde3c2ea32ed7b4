// Stand-in (adapter): the CsWinRT 2.0 generic WinRT.ActivationFactory<T> that the projections call,
// over the served runtime's ActivationFactory.Get, which finds a class's factory by its full name.
using System;

namespace WinRT
{
    public static class ActivationFactory<T>
    {
        public static IObjectReference As(Guid iid) => ActivationFactory.Get(typeof(T).FullName, iid);

        public static IObjectReference As() => ActivationFactory.Get(typeof(T).FullName);
    }
}
