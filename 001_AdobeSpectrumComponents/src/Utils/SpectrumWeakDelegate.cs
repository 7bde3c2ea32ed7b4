using System;
using System.Reflection;

namespace Adobe.SpectrumComponents.Utils
{
    // WeakDelegate class. which allows listeners to be garbage collected
    // when the only reference kept to them is a weak event handler.
    // Note that it hooks only to the Delegate level and not the Event.
    public class SpectrumWeakDelegate<TDelegate> : IEquatable<TDelegate>
    {
        /// <summary>
        /// Null when the delegate was for a static method; otherwise holds the target weakly, so
        /// this wrapper never keeps the listener alive.
        /// </summary>
        private WeakReference _targetReference;
        private MethodInfo _method;

        /// <summary>
        /// Constructor for a weak delegate.
        /// </summary>
        /// <param name="realDelegate">The delegate to listen to</param>
        public SpectrumWeakDelegate(Delegate realDelegate)
        {
            if (realDelegate.Target != null)
            {
                _targetReference = new WeakReference(realDelegate.Target);
            }
            else
            {
                _targetReference = null;
            }

            // The MethodInfo is held strongly; only the target can be collected.
            _method = realDelegate.Method;
        }

        /// <summary>
        /// Returns the encapsulated delegate.
        /// </summary>
        /// <returns>The encapsulated delegate.</returns>
        public TDelegate GetDelegate()
        {
            return (TDelegate)(object)GetDelegateInternal();
        }

        private Delegate GetDelegateInternal()
        {
            if (_targetReference != null)
            {
                // A new delegate is built on every call, bound to whatever the weak reference
                // holds at that moment.
                return Delegate.CreateDelegate(typeof(TDelegate), _targetReference.Target, _method);
            }
            else
            {
                return Delegate.CreateDelegate(typeof(TDelegate), _method);
            }
        }

        /// <summary>
        /// Is the instance of the encapsulated delegate still alive?
        /// </summary>
        /// <value>True if the instance of the encapsulated delegate is still alive</value>
        public bool IsAlive
        {
            get
            {
                // If we have a target, see if it is still alive. If not,
                // than this delegate must have been created for a static method.
                return (_targetReference == null || _targetReference.IsAlive);
            }
        }

        /// <summary>
        /// Tests whether the targets and methods are the same.
        /// </summary>
        /// <param name="other">delegate to compare</param>
        /// <returns>True if the targets and methods are the same. False otherwise.</returns>
        public bool Equals(TDelegate other)
        {
            Delegate otherAsDelegate = (Delegate)(object)other;
            if (null != otherAsDelegate)
            {
                // Targets are compared by reference; two static delegates both have null targets,
                // so equality then rests on the method alone.
                if (otherAsDelegate.Target == ((_targetReference != null) ? _targetReference.Target : null))
                {
                    return otherAsDelegate.Method.Equals(_method);
                }
            }
            return false;
        }

        internal object Invoke(object[] args)
        {
            Delegate realTarget = GetDelegateInternal();
            // DynamicInvoke wraps any exception thrown by the handler in a
            // TargetInvocationException.
            return realTarget.DynamicInvoke(args);
        }
    }
}
