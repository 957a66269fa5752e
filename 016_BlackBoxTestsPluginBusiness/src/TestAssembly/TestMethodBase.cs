/*
 * Base for a wrapped test method. It holds the reflected method, its filter, a delegate bound to a
 * target and a classification of the method's return shape, and it reports whether the method can
 * be run. TryMatchSignature and GetReturnKind decide whether a method fits a required parameter
 * list and return form. CreateDelegate asks the derived class to bind the delegate and records any
 * failure as ErrorMessage. IsReady combines these: the return kind must not be Value, the delegate
 * must exist and no error may be stored.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace BlackBoxTestsPlugin.Business.TestAssembly
{
    internal abstract class TestMethodBase : ITestMethod
    {
        protected Delegate BoundDelegate;
        protected MethodInfo TargetMethod;
        private string _errorMessage;
        private readonly BlackBoxTestsPlugin.Business.Interfaces.ITestFilter _filter;
        public enum ReturnKind
        {
            Void,
            Invalid,
            Value
        }
        /// <summary>
        /// Defaults to Value, which IsReady treats as not runnable, so the first constructor yields
        /// a method that is never ready unless State is changed.
        /// </summary>
        protected ReturnKind State = ReturnKind.Value;

        protected TestMethodBase(MethodInfo method, BlackBoxTestsPlugin.Business.Interfaces.ITestFilter filter)
        {
            TargetMethod = method;
            _filter = filter;
        }

        protected TestMethodBase(MethodInfo method, ReturnKind state, BlackBoxTestsPlugin.Business.Interfaces.ITestFilter filter)
        {
            TargetMethod = method;
            State = state;
            _filter = filter;
        }

        public ReturnKind Status => State;

        public Delegate Delegate => BoundDelegate;

        public MethodInfo Method => TargetMethod;

        public string ErrorMessage
        {
            get => _errorMessage;
            protected set => _errorMessage = value;
        }

        public bool IsReady
        {
            get {
                switch (State) {
                    case ReturnKind.Value:
                        return false;
                    default:
                        return BoundDelegate != null && string.IsNullOrEmpty(ErrorMessage);
                }
            }
        }

        public string Name => TargetMethod.Name;

        public BlackBoxTestsPlugin.Business.Interfaces.ITestFilter Filter => _filter;

        /// <summary>
        /// Checks run in order: return kind, then parameter count, then each parameter type by
        /// exact equality. A parameter declared as a base or derived type of the expected one
        /// therefore fails. The first mismatch sets error and stops the check.
        /// </summary>
        public static bool TryMatchSignature(MethodInfo method, Type[] parameterTypes, out ReturnKind returnKind,
            out string error)
        {
            error = "";
            returnKind = GetReturnKind(method);
            if (returnKind == ReturnKind.Value)
            {
                error = StringResources.GetString(13413) + method.ReturnType.Name;
                return false;
            }

            var parameters = method.GetParameters();
            if (parameters.Length != parameterTypes.Length)
            {
                error = string.Format(StringResources.GetString(13471), parameters.Length)
                        + string.Format(StringResources.GetString(13478), parameterTypes.Length);
                return false;
            }

            for (int index = 0; index < parameterTypes.Length; index++)
            {
                if (parameterTypes[index] != parameters[index].ParameterType)
                {
                    error = string.Format(StringResources.GetString(13552), parameters[index].ParameterType,
                        parameterTypes[index]);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Worked cases: a non-async void method gives Void, and an async Task or async
        /// Task&lt;int&gt; method gives Invalid. An async void method, a non-async method returning
        /// Task, or any other return type gives Value.
        /// </summary>
        private static ReturnKind GetReturnKind(MethodInfo method)
        {
            Attribute asyncAttribute = method.GetCustomAttributes()
                .FirstOrDefault(attribute => attribute is AsyncStateMachineAttribute);
            if (asyncAttribute == null)
            {
                return method.ReturnType == typeof(void) ? ReturnKind.Void : ReturnKind.Value;
            }

            // Task<T> derives directly from Task, which this test relies on to recognise generic
            // task returns.
            if (method.ReturnType.IsGenericType && method.ReturnType.BaseType != null
                && method.ReturnType.BaseType == typeof(Task))
            {
                return ReturnKind.Invalid;
            }

            return method.ReturnType == typeof(Task) ? ReturnKind.Invalid : ReturnKind.Value;
        }

        public bool CreateDelegate(object target)
        {
            try
            {
                CreateDelegateInternal(target);
            }
            catch (Exception e)
            {
                Trace.TraceError(typeof(TestMethodBase).Name + StringResources.GetString(13583) + e.Message);
                // Nothing in this class clears ErrorMessage, so after a failure IsReady stays
                // false unless a derived class resets it.
                ErrorMessage = StringResources.GetString(13628) + e.Message;
                return false;
            }

            return true;
        }

        protected abstract void CreateDelegateInternal(object target);

        public abstract Task Invoke(object[] arguments = null);

        public abstract ITestMethod Clone();
    }
}
