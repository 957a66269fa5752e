/*
 * Wraps a test method that returns Task so that it can be bound to a fixture instance and awaited.
 * Clones reuse the bound delegate, so a clone runs against the same instance as the original.
 */
using BlackBoxTestsPlugin.Business.Interfaces;
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace BlackBoxTestsPlugin.Business.TestAssembly
{
    internal class AsyncTestMethod : TestMethodBase, ITestMethod {
        public AsyncTestMethod(MethodInfo method, ITestFilter filter) : base(method, filter)
        {
        }

        public AsyncTestMethod(MethodInfo method, TestMethodBase.ReturnKind returnKind, ITestFilter filter) : base(method, returnKind, filter)
        {
        }

        protected override void CreateDelegateInternal(object instance)
        {
            // CreateDelegate throws ArgumentException unless the method is a parameterless
            // instance method whose return type fits Task.
            this.BoundDelegate = (Func<Task>)global::System.Delegate.CreateDelegate(typeof(global::System.Func<Task>), instance, this.Method);
        }

        public override async Task Invoke(object[] parameters = null)
        {
            Func<Task> typedBlackBoxTest = (Func<Task>)this.Delegate;
            if(typedBlackBoxTest != null) {
                await typedBlackBoxTest();
            }
            else {
                // Because Invoke is async, this exception surfaces through the returned Task
                // rather than at the call itself.
                throw new ArgumentNullException("Typed test is NULL");
            }
        }

        public override ITestMethod Clone()
        {
            AsyncTestMethod testMethod = new AsyncTestMethod(this.TargetMethod, this.State, this.Filter) { BoundDelegate = this.BoundDelegate, ErrorMessage = this.ErrorMessage };
            return testMethod;
        }
    }
}
