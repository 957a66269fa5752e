using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;

namespace BlackBoxTestsPlugin.Business.TestAssembly
{
	/// <summary>
	/// Test method taking a single context parameter, invoked synchronously.
	/// </summary>
	/// <typeparam name="T">
	/// Parameter to test method.
	/// <see cref="PluginUnderTest"/>, <see cref="ServiceTestContext"/>
	/// </typeparam>
	/// <seealso cref="BlackBoxTestsPlugin.Business.TestAssembly.TestMethodBase" />
	internal class ActionTestMethod<T> : TestMethodBase where T : class
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ActionTestMethod{T}"/> class.
		/// </summary>
		/// <param name="method">Reflected test method</param>
		/// <param name="methodType">Info on method type</param>
		public ActionTestMethod(MethodInfo method, ReturnKind methodType) 
			: base(method, methodType, null)
		{
		}

		/// <summary>
		/// Base class internal to create delegate from MethodInfo
		/// </summary>
		/// <param name="methodInfo">Instance the test method is bound to</param>
		protected override void CreateDelegateInternal(object methodInfo)
		{
			// CreateDelegate throws if the method's signature is not exactly void(T) or the target
			// does not fit, so the earlier signature match has to agree with T.
			BoundDelegate = (Action<T>)System.Delegate.CreateDelegate(typeof(Action<T>), methodInfo, Method);
		}

		/// <summary>Invokes asynchronously the method represented by the current instance, using the specified parameters.</summary>
		/// <param name="args">
		/// An argument list for the invoked method.
		/// <param name="args"/>This is an array of objects with the same number, order, and type as the parameters of the method
		/// to be invoked.
		/// If there are no parameters this should be null.</param>
		/// <returns>
		/// A <see cref="System.Threading.Tasks.Task" /> containing return value of the invoked method.
		/// </returns>
		public override Task Invoke(object[] args = null)
		{
			var typedBlackBoxTest = (Action<T>)Delegate;
			// A missing delegate and a null argument array both end in the same
			// ArgumentNullException, so an unbound step cannot be told apart from a missing
			// context by exception type.
			if (typedBlackBoxTest != null && args != null)
			{
				// Exactly one argument, the context, is accepted; an empty array or extra values
				// throw rather than being ignored.
				if(args.Length != 1)
				{
					throw new TargetParameterCountException(string.Format(Resources.Message_InvokeService_Params_Missing, args.Length) + Resources.Message_InvokeService_ContextMissing);
				}

				if(!( args[0] is T))
				{
					// A null first element fails the "is T" test and reaches GetType() here,
					// throwing NullReferenceException instead of the ArgumentException.
					throw new ArgumentException(Resources.Message_InvokeService_ContextWrongType + args[0].GetType().Name + Resources.Message_InvokeService_ContextWrongType2);
				}

				// The type check above guarantees "as T" gives a non-null value.
				typedBlackBoxTest(args[0] as T);
			}
			else
			{
				throw new ArgumentNullException(Resources.Message_InvokeTestService_ContextNotFound);
			}

			// Errors are thrown synchronously from this call instead of coming back as a faulted
			// task, unlike the async variant.
			return Task.CompletedTask;
		}

		/// <summary>
		/// Clone the current instance.
		/// </summary>
		/// <returns>
		/// A new instance of the current instance.
		/// </returns>
		public override ITestMethod Clone()
		{
			// The copy takes TargetMethod and State from this instance and the base is given null
			// for its third argument, as in the constructor.
			var result = new ActionTestMethod<T>(TargetMethod, State);

			// The copy shares the already bound delegate, so it calls the same target instance
			// without binding again.
			result.BoundDelegate = BoundDelegate;
			result.ErrorMessage = ErrorMessage;

			return result;
		}
	}


	/// <summary>
	/// Test method taking a single context parameter, invoked asynchronously.
	/// </summary>
	/// <seealso cref="BlackBoxTestsPlugin.Business.TestAssembly.TestMethodBase" />
	internal class AsyncTestMethod2<T> : TestMethodBase where T : class
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AsyncTestMethod2{T}"/> class.
		/// </summary>
		/// <param name="method">Reflected test method</param>
		/// <param name="methodType">Info on method type</param>
		public AsyncTestMethod2(MethodInfo method, ReturnKind methodType) 
			: base(method, methodType, null)
		{
		}

		/// <summary>
		/// Base class internal to create delegate from MethodInfo
		/// </summary>
		/// <param name="methodInfo">Instance the test method is bound to</param>
		protected override void CreateDelegateInternal(object methodInfo)
		{
			// The bound method must return Task; a void or Task<T> return cannot be bound as
			// Func<T, Task> and throws here.
			BoundDelegate = (Func<T, Task>)System.Delegate.CreateDelegate(typeof(Func<T, Task>), methodInfo, Method);
		}

		/// <summary>Invokes asynchronously the method represented by the current instance, using the specified parameters.</summary>
		/// <param name="args">
		/// An argument list for the invoked method.
		/// <param name="args"/>This is an array of objects with the same number, order, and type as the parameters of the method
		/// to be invoked.
		/// If there are no parameters this should be null.</param>
		/// <returns>
		/// A <see cref="System.Threading.Tasks.Task" /> containing return value of the invoked method.
		/// </returns>
		public override async Task Invoke(object[] args = null)
		{
			var typedBlackBoxTest = (Func<T, Task>)Delegate;
			// Because this method is async, these checks surface as a faulted task, not as a
			// synchronous throw.
			if (typedBlackBoxTest != null && args != null)
			{
				if (args.Length != 1)
				{
					throw new TargetParameterCountException(string.Format(Resources.Message_InvokeService_Params_Missing, args.Length) + Resources.Message_InvokeService_ContextMissing);
				}

				if (!(args[0] is T))
				{
					throw new ArgumentException(Resources.Message_InvokeService_ContextWrongType + args[0].GetType().Name + Resources.Message_InvokeService_ContextWrongType2);
				}

				// A null Task returned by the test method makes this await throw
				// NullReferenceException.
				await typedBlackBoxTest(args[0] as T);
			}
			else
			{
				throw new ArgumentNullException(Resources.Message_InvokeTestService_ContextNotFound);
			}
		}

		/// <summary>
		/// Clone the current instance.
		/// </summary>
		/// <returns>
		/// A new instance of the current instance.
		/// </returns>
		public override ITestMethod Clone()
		{
			var result = new AsyncTestMethod2<T>(TargetMethod, State);

			// Sharing the delegate means repeated runs of clones all invoke the same bound
			// instance.
			result.BoundDelegate = BoundDelegate;
			result.ErrorMessage = ErrorMessage;

			return result;
		}
	}
}
