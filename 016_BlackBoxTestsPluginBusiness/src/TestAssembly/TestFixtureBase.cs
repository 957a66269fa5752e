/*
 * Discovers a fixture type's tests by reflection and prepares them to run. LoadTests first scans
 * the attributes of every public method. It records test methods as TestCase entries and remembers
 * per-test and one-time setup and teardown methods. Only after that scan does BindTests give each
 * test case its own fresh fixture instance, along with clones of the per-test setup and teardown
 * bound to that instance. The one-time setup and teardown are then bound to one further, separate
 * instance.
 */
using HMI.Core.BlackBoxTests;
using BlackBoxTestsPlugin.Business.Interfaces;
using System.Collections.Generic;
using System.Reflection;
using LogLibrary;
using System;

namespace BlackBoxTestsPlugin.Business.TestAssembly
{
    internal abstract partial class TestFixtureBase
    {
        /// <summary>
        /// Groups a test with the setup and teardown that run around it. BindTests binds all three
        /// to the same fixture instance.
        /// </summary>
        public class TestCase
        {
            private ITestMethod _method;

            private ITestMethod _setUpMethod;

            private ITestMethod _tearDownMethod;

            public ITestMethod Method
            {
                get => _method;
                set => _method = value;
            }

            public ITestMethod SetUpMethod
            {
                get => _setUpMethod;
                set => _setUpMethod = value;
            }

            public ITestMethod TearDownMethod
            {
                get => _tearDownMethod;
                set => _tearDownMethod = value;
            }
        }
        /// <summary>
        /// Template for per-test setup. It is never bound itself; only its clones are bound, one
        /// per test case.
        /// </summary>
        protected ITestMethod sharedSetUp;

        protected ITestMethod sharedTearDown;

        private Type _type;

        protected ITestMethodFactory methodFactory;

        protected object testInstance;

        private readonly ILogger _logger;

        private ITestMethod _setupMethodImpl;

        private ITestMethod _tearDownMethodImpl;

        private readonly ITestFilter _classFilter;

        private List<TestCase> _testMethods = new List<TestCase>();

        /// <summary>
        /// Lets subclasses decide how setup methods are built. It serves both per-test and one-time
        /// setup, which differ here only by the name passed.
        /// </summary>
        protected abstract ITestMethod GetSetUpMethod(MethodInfo methodInfo, string name);

        protected TestFixtureBase(ITestFilter classFilter, ITestMethodFactory methodFactory, ILogger logger)
        {
            this.methodFactory = methodFactory;
            _classFilter = classFilter;
            _logger = logger;
        }

        protected ILogger Logger
        {
            get {
                return _logger;
            }
        }
        public IEnumerable<TestCase> Tests
        {
            get {
                return _testMethods;
            }
        }
        public ITestMethod SetUp
        {
            get
            {
                return _setupMethodImpl;
            }
            protected set
            {
                _setupMethodImpl = value;
            }
        }
        public ITestMethod TearDown
        {
            get
            {
                return _tearDownMethodImpl;
            }
            protected set
            {
                _tearDownMethodImpl = value;
            }
        }
        public System.Type TestType
        {
            get {
                return _type;
            }
        }
        public ITestFilter Filter
        {
            get
            {
                return _classFilter;
            }
        }

        /// <summary>
        /// GetMethods returns only public methods, inherited ones included, so non-public test
        /// methods are never discovered. The attribute scan must finish before BindTests, because
        /// binding clones whatever setup and teardown the scan found. Activator.CreateInstance
        /// needs a public parameterless constructor and throws otherwise. The result is always
        /// true, and bind failures are only logged.
        /// </summary>
        public bool LoadTests(System.Type type)
        {
            this._type = type;
            MethodInfo[] methods = type.GetMethods();
            for (int index = 0; index < methods.Length; index++)
            {
                var methodInfo = methods[index];
                foreach (var customAttribute in methodInfo.GetCustomAttributes())
                {
                    ProcessAttribute(methodInfo, customAttribute);
                }
            }
            BindTests();
            // This instance serves only the one-time setup and teardown; each test case gets its
            // own instance in BindTests.
            object instance = Activator.CreateInstance(type);
            if (_setupMethodImpl != null)
            {
                _setupMethodImpl.CreateDelegate(instance);
            }
            if (_tearDownMethodImpl == null)
                return true;
            _tearDownMethodImpl.CreateDelegate(instance);
            return true;
        }

        private ITestFilter TryCreateMethodFilter(BlackBoxTestAttribute filter)
        {
            BlackBoxFilter result = null;
            // A null attribute gives a null filter; otherwise the cast expects the attribute to be
            // a BlackBoxFilteredTestAttribute.
            if (filter != null)
            {
                result = new BlackBoxFilter((BlackBoxFilteredTestAttribute) filter);
            }
            return result;
        }

        private void ProcessAttribute(MethodInfo methodInfo, Attribute attribute)
        {
            // Attributes of other kinds are ignored. When several methods carry the same setup or
            // teardown attribute, the one that comes later in GetMethods order overwrites the
            // earlier one.
            switch (attribute)
            {
                case BlackBoxTestAttribute testAttribute:
                    ProcessMethod(methodInfo, testAttribute);
                    break;
                case BlackBoxTestSetUpAttribute _:
                    sharedSetUp = GetSetUpMethod(methodInfo, "SetUp");
                    break;
                case BlackBoxTestTearDownAttribute _:
                    sharedTearDown = CreateTearDownMethod(methodInfo, "TearDown");
                    break;
                case BlackBoxTestOneTimeSetUpAttribute _:
                    SetUp = GetSetUpMethod(methodInfo, "OneTimeSetUp");
                    break;
                case BlackBoxTestOneTimeTearDownAttribute _:
                    TearDown = CreateTearDownMethod(methodInfo, "OneTimeTearDown");
                    break;
            }
        }

        private void ProcessMethod(MethodInfo methodInfo, BlackBoxTestAttribute identity)
        {
            ITestFilter blackBoxTestsFilter = TryCreateMethodFilter(identity);
            ITestFilter classFilter = Filter;
            blackBoxTestsFilter = classFilter?.Combine(blackBoxTestsFilter);
            string error;
            // On failure the factory returns null and reports the reason in error. The method is
            // then logged and left out of Tests.
            ITestMethod testMethod = methodFactory.CreateTestMethod(methodInfo, blackBoxTestsFilter, out error);
            if (testMethod != null)
            {
                // Setup and teardown stay null here because the shared ones may not have been
                // scanned yet; BindTests fills them in.
                _testMethods.Add(new TestCase { Method = testMethod, SetUpMethod = null, TearDownMethod = null });
                return;
            }
            Logger.Error(StringResources.GetString(12549) + methodInfo.DeclaringType.FullName + StringResources.GetString(12591) + methodInfo.Name + StringResources.GetString(12589) + error, null, StringResources.GetString(12584), 123);
        }

        private void BindTests()
        {
            for (int index = 0; index < _testMethods.Count; index++)
            {
                // A fresh instance per test keeps instance state from leaking between tests. A
                // method with several test attributes yields several cases, and each gets its own
                // instance.
                object instance = Activator.CreateInstance(_type);
                TestCase item = _testMethods[index];
                item.SetUpMethod = sharedSetUp?.Clone();
                item.TearDownMethod = sharedTearDown?.Clone();
                // A test whose delegate cannot be bound is logged but stays in the list.
                if (!item.Method.CreateDelegate(instance))
                {
                    Logger.Error(StringResources.GetString(12752) + item.Method.Name, null, StringResources.GetString(12787), 138);
                }
                // Binding setup and teardown to the same instance lets them act on the object the
                // test runs against. The ?. skips them when they are absent or when their creation
                // failed.
                item.SetUpMethod?.CreateDelegate(instance);
                item.TearDownMethod?.CreateDelegate(instance);
            }
        }

        private ITestMethod CreateTearDownMethod(MethodInfo methodInfo, string name)
        {
            string error;
            // On failure this logs and returns null. The caller then stores null, and the later ?.
            // and null checks skip this teardown.
            ITestMethod tearDownMethod = methodFactory.CreateTestTearDownMethod(methodInfo, out error);
            if (tearDownMethod == null)
            {
                Logger.Error(StringResources.GetString(15995) + name + StringResources.GetString(16028) + methodInfo.DeclaringType.FullName + StringResources.GetString(16002) + methodInfo.Name + StringResources.GetString(16000) + error, null, StringResources.GetString(16015), 154);
            }
            return tearDownMethod;
        }
    }
}
