/*
 * Wraps a parameterless void test method behind the same Task-returning Invoke that async tests
 * use, so callers can await either kind in the same way.
 */
using BlackBoxTestsPlugin.Business.Interfaces;
using System;
using System.Reflection;

namespace BlackBoxTestsPlugin.Business.TestAssembly
{
    internal class SyncTestMethod : TestMethodBase {
        public SyncTestMethod(MethodInfo method, ITestFilter filter) : base(method, filter)
        {
        }

        public SyncTestMethod(MethodInfo method, TestMethodBase.ReturnKind returnKind, ITestFilter filter) : base(method, returnKind, filter)
        {
        }

        protected override void CreateDelegateInternal(object instance)
        {
            // Binding fails with ArgumentException unless the method is a parameterless instance
            // method returning void.
            this.BoundDelegate = (Action)global::System.Delegate.CreateDelegate(typeof(global::System.Action), instance, this.Method);
        }

        public override global::System.Threading.Tasks.Task Invoke(object[] parameters = null)
        {
            Action typedBlackBoxTest = (Action)this.Delegate;
            if(typedBlackBoxTest != null) {
                typedBlackBoxTest();
            }
            else {
                // Unlike the async variant, this throws synchronously at the call.
                throw new ArgumentNullException("Typed test is NULL");
            }
            // The test has already finished by this point, so an already-completed task is
            // returned.
            return global::System.Threading.Tasks.Task.CompletedTask;
        }

        public override ITestMethod Clone()
        {
            SyncTestMethod testMethod = new SyncTestMethod(this.TargetMethod, this.State, this.Filter);
            testMethod.ErrorMessage = this.ErrorMessage;
            // The clone shares the original's bound delegate and therefore its target instance.
            testMethod.BoundDelegate = this.BoundDelegate;
            return testMethod;
        }
    }
}
