/*
 * Wraps a test method bound to its object as a delegate, together with a display name and its
 * TestAttribute. Create returns null when binding fails, and Run invokes the delegate with three
 * arguments and awaits the Task it returns.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using TextResources;
using TextResources.ResourceManager;

namespace OpticheckDiagnosis.Runtime.TestFramework
{
    internal class Test
    {
        private readonly Delegate method;

        public ITextResource Name { get; private set; }
        public TestAttribute Attribute { get; private set; }

        private Test(Delegate method, ITextResource name)
        {
            this.method = method;
            Name = name;
        }

        public static Test Create(object classObj, TestAttribute attribute, ITextResource testName, MethodInfo testMethod)
        {
            try
            {
                // The parameter types plus the return type give the matching delegate type; for
                // example, Task M(A, B, C) becomes Func<A, B, C, Task>.
                Type funcType = Expression.GetDelegateType(
                testMethod.GetParameters().Select(parameter => parameter.ParameterType).Concat(new[] { testMethod.ReturnType }).ToArray());

                var method = Delegate.CreateDelegate(funcType, classObj, testMethod);
                if (testName == null)
                {
                    // Without a name, the attribute's Id is used, read each time the text is
                    // requested.
                    testName = new DelegateTextResource(() => attribute.Id);
                }

                var test = new Test(method, testName) {Attribute = attribute};
                return test;
            }
            catch (Exception)
            {
                // ignored
            }

            return null;
        }

        public async Task Run(object converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The method must take exactly these three arguments and return a Task. Otherwise
            // DynamicInvoke throws, or the null from "as" makes the await throw.
            Task task = method.DynamicInvoke(converter, deviceCommunicator, result) as Task;
            await task;
        }
    }
}
