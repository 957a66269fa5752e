/*
 * Loads diagnostic tests from a supplied assembly by reflection and exposes them grouped into
 * categories. Initialize finds and instantiates the class marked with the environment attribute,
 * resolves its setup and translation methods, runs setup, then calls LoadTests. LoadTests picks
 * the converter whose CG attribute matches, which also seeds categories from the converter's
 * category attributes. It then scans test-group classes for test methods matching both the CG
 * number and the electronic revision. The categories dictionary is the shared state that
 * GetCategoriesFor, GetTest, GetAdditionalTestOptions and the created TestRunner read afterwards.
 */
using HMI.Base.Communication;
using LogLibrary;
using OpticheckDiagnosis.Runtime.Internationalization;
using OpticheckDiagnosis.Runtime.TestFramework;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using TextResources;
using TextResources.ResourceManager;
using static TextResources.ResourceManager.TextResourceManager;

namespace OpticheckDiagnosis.Runtime
{
    internal class TestEnvironment : ITestEnvironment
    {
        /// <summary>
        /// Assigned in Initialize before any method lookup, because FindInstanceMethod uses its
        /// FullName in error messages.
        /// </summary>
        private Assembly testsAssembly;
        /// <summary>
        /// Target method for Translate; stays null until Initialize finds it.
        /// </summary>
        private MethodInfo translationMethodInfo;
        /// <summary>
        /// Receives the setup and translation calls and is passed as the only constructor argument
        /// to the converter.
        /// </summary>
        private object enviromentInstance;
        /// <summary>
        /// Shared instance returned for TestStatus.None and for levels without their own text.
        /// </summary>
        public static readonly ITextResource EmptyText = new DelegateTextResource(() => string.Empty);
        private readonly ITextResourceManager textResourceManager;
        private readonly BusType busType;
        private readonly TunnelType tunnelType;
        /// <summary>
        /// Keyed by category name key, so groups naming the same key end up in one category.
        /// </summary>
        private readonly Dictionary<string, TestCategory> categories = new Dictionary<string, TestCategory>();

        public TestEnvironment(ILogger logger, ITextResourceManager textResourceManager, BusType busType, TunnelType tunnelType)
        {
            Logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this.textResourceManager = textResourceManager ?? throw new ArgumentNullException(nameof(textResourceManager));
            this.busType = busType;
            this.tunnelType = tunnelType;
            // Fetched once here, so status and level texts do not depend on the tests assembly.
            Translations = textResourceManager.OpticheckDiagnosisRuntimeTexts();
        }

        public ILogger Logger { get; }

        public OpticheckDiagnosisRuntimeTexts Translations { get; }

        public IEnumerable<TestCategory> Categories => categories.Values;

        public Converter Converter { get; private set; }

        public string LicenseType { get; set; }

        public string DeviceProtocol { get; set; }

        public bool Initialize(Assembly testsAssembly, string converterCGNumber, string electronicRevision, IUserInteraction userInteraction, string licenseType)
        {
            LicenseType = licenseType;

            // Only fills in a default, so a protocol set by the caller before Initialize is kept
            // across repeated calls.
            if (string.IsNullOrEmpty(DeviceProtocol))
            {
                DeviceProtocol = busType.ToString();
            }

            // clear existing data
            categories.Clear();

            this.testsAssembly = testsAssembly;
            // Takes the first concrete class carrying the attribute, inherited ones included; if
            // several qualify, the order returned by GetTypes decides.
            Type tests = testsAssembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && t.GetCustomAttribute(typeof(TestEnvironmentAttribute), true) != null).FirstOrDefault();    // try to find by attribute only because we may not be able to resolve class name
            enviromentInstance = Activator.CreateInstance(tests);

            testsAssembly.ThrowIfNull(nameof(testsAssembly));
            // Only public non-static methods are considered; the parameter list is not checked
            // here, so a mismatch shows up as an exception from Invoke below.
            MethodInfo envMethodInfo = FindInstanceMethod<TestEnvironmentSetupAttribute>(tests);
            if (envMethodInfo == null)
            {
                Logger.Error($"Environment setup method {nameof(TestEnvironmentSetupAttribute)} was not found or does not match required signature");
                return false;
            }

            translationMethodInfo = FindInstanceMethod<TestEnvironmentTranslationAttribute>(tests);
            if (translationMethodInfo == null)
            {
                Logger.Error($"Environment translation method {nameof(TestEnvironmentTranslationAttribute)} was not found or does not match required signature");
                return false;
            }

            try
            {
                // Arguments are passed positionally in this order, so the setup method's
                // parameters must match it; any exception it throws makes Initialize return false
                // before tests are loaded.
                envMethodInfo?.Invoke(enviromentInstance, new object[] { textResourceManager, userInteraction, busType, tunnelType });
            }
            catch (Exception ex)
            {
                Logger.Error($"Failed to invoke method {envMethodInfo.Name}", ex);
                return false;
            }

            // Initialize succeeds only if a matching converter is found and all test ids are
            // unique.
            return LoadTests(converterCGNumber, electronicRevision);
        }

        /// <summary>
        /// Returns the first public instance method carrying attribute T, inherited methods
        /// included, or logs and returns null when none has it.
        /// </summary>
        private MethodInfo FindInstanceMethod<T>(Type classType) where T : Attribute
        {
            var method = classType.GetMethods().Where(method => !method.IsStatic).Where(method => method.GetCustomAttribute<T>() != null).FirstOrDefault();
            if (method == null)
            {
                Logger.Error($"Failed to find method that matches attribute {typeof(T).Name} in assembly {testsAssembly.FullName}");
            }

            return method;
        }

        /// <summary>
        /// A non-ITextResource result, or a missing translation method, yields null through the as
        /// cast. Only an exception falls through to the fallback, which shows the raw key, so key
        /// "X" displays as "X" and a null key as an empty string.
        /// </summary>
        public ITextResource Translate(string textKey)
        {
            try
            {
                return translationMethodInfo?.Invoke(enviromentInstance, new[] { textKey }) as ITextResource;
            }
            catch (Exception ex)
            {
                Logger.Error("Failed to invoke the translation delegate.", ex);
            }

            return new DelegateTextResource(() =>
            {
                return textKey ?? "";
            });
        }

        /// <summary>
        /// Values outside the listed cases fall to the default branch and are shown with the failed
        /// text.
        /// </summary>
        public ITextResource GetStatusText(TestStatus status)
        {
            switch (status)
            {
                case TestStatus.None:
                    return EmptyText;

                case TestStatus.Passed:
                    return Translations.StatusPassed;

                case TestStatus.OK:
                    return Translations.StatusOk;

                case TestStatus.Skipped:
                    return Translations.StatusSkipped;

                case TestStatus.Warning:
                    return Translations.StatusWarning;

                case TestStatus.Remark:
                    return Translations.StatusRemark;

                case TestStatus.Incomplete:
                    return Translations.StatusIncomplete;

                case TestStatus.Failed:
                    return Translations.StatusFailed;

                case TestStatus.NotTested:
                    return Translations.StatusNotTested;
                    
                default:
                    return Translations.StatusFailed;
            }
        }

        /// <summary>
        /// Only Level0 and Level1 have texts; any other value, including a combination of flags,
        /// gets EmptyText.
        /// </summary>
        public ITextResource GetLevelText(TestLevel testLevel)
        {
            switch (testLevel)
            {
                case TestLevel.Level0:
                    return Translations.Level0;

                case TestLevel.Level1:
                    return Translations.Level1;

                default:
                    return EmptyText;
            }
        }

        private bool LoadTests(string converterCGNumber, string electronicRevision)
        {
            // clear existing data
            categories.Clear();

            // Also refills categories from the converter's own category attributes, so
            // converter-declared categories exist before any group is attached.
            Converter = InitConverterAndCategories(converterCGNumber, testsAssembly);
            if (Converter == null)
            {
                Logger.Error($"Converter with cg {converterCGNumber} not supported in {testsAssembly.FullName}");
                return false;
            }

            // Every class is scanned, abstract ones included; the group attribute is read without
            // inheritance below, so only classes that declare it directly count.
            IEnumerable<Type> testClasses = testsAssembly.GetTypes().Where(t => t.IsClass);

            // to check uniqueness of test ids
            Dictionary<string, bool> testIds = new Dictionary<string, bool>();

            foreach (Type type in testClasses)
            {
                TestGroupAttribute testGroup = type.GetCustomAttribute<TestGroupAttribute>(false);
                if (testGroup != null && IsMatchingTestGroup(type, converterCGNumber))
                {
                    // Public methods, inherited ones included, are kept only when both their CG
                    // and ER attributes match.
                    IEnumerable<MethodInfo> testMethods = type.GetMethods().Where((MethodInfo mi) => IsMatchingTest(mi, converterCGNumber, electronicRevision));

                    // A public parameterless constructor is required, and this single instance is
                    // shared by every test in the group.
                    var classInstance = type.GetConstructor(Type.EmptyTypes).Invoke(null);
                    List<Test> tests = new List<Test>();

                    foreach (MethodInfo method in testMethods)
                    {
                        TestAttribute testAttribute = method.GetCustomAttribute<TestAttribute>();
                        if (testAttribute != null)
                        {
                            // make sure ids are unique
                            if (testIds.ContainsKey(testAttribute.Id))
                            {
                                // A repeated id anywhere in the assembly aborts the whole load;
                                // groups already attached to categories stay there.
                                Logger.Error($"Duplicate test Id detected {testAttribute.Id}");
                                return false;
                            }
                            else
                            {
                                testIds.Add(testAttribute.Id, true);
                            }

                            // Only additional tests get a translated display name up front; others
                            // pass null. The id is recorded even when Create returns null and the
                            // test is dropped.
                            Test t = Test.Create(classInstance, testAttribute, testAttribute.IsAdditional ? Translate(testAttribute.NameKey) : null, method);

                            if (t != null)
                            {
                                tests.Add(t);
                            }
                        }
                    }

                    // Built even when no method matched, so a category can hold groups with no
                    // tests.
                    TestGroup tg = new TestGroup(testGroup, tests);

                    // A category key not declared on the converter gets a category created here;
                    // later groups with the same key join it.
                    if (!categories.TryGetValue(testGroup.CategoryNameKey, out TestCategory cat))
                    {
                        CategoryAttribute categoryAttribute = new CategoryAttribute(testGroup.NameKey);    // keep for sorting
                        ITextResource testCategoryName = Translate(testGroup.CategoryNameKey);
                        cat = new TestCategory(categoryAttribute, testCategoryName);

                        categories[testGroup.CategoryNameKey] = cat;
                    }
                    cat.AddTestGroup(tg);
                }
            }
            return true;
        }

        /// <summary>
        /// A class without a CG attribute is excluded no matter which converter is loaded.
        /// </summary>
        private bool IsMatchingTestGroup(Type testGroupClass, string converterCGNumber)
        {
            var cgBaseAttributes = testGroupClass.GetCustomAttribute<CGBaseAttribute>();
            if (cgBaseAttributes == null)
            {
                //missing CG Base Attribute on class
                return false;
            }

            return cgBaseAttributes.MatchCG(converterCGNumber);
        }

        /// <summary>
        /// Both attributes are mandatory: a method with a matching CG attribute but no ER attribute
        /// is skipped.
        /// </summary>
        private bool IsMatchingTest(MethodInfo mi, string converterCGNumber, string electronicRevision)
        {
            var cgBaseAttributes = mi.GetCustomAttribute<CGBaseAttribute>();
            if (cgBaseAttributes == null)
            {
                return false;
            }

            var erAttributes = mi.GetCustomAttribute<ERAttribute>();
            if (erAttributes == null)
            {
                return false;
            }

            return cgBaseAttributes.MatchCG(converterCGNumber) && erAttributes.MatchER(electronicRevision);
        }

        /// <summary>
        /// Candidates are tried in GetTypes order; the first whose CG attribute matches and whose
        /// construction succeeds wins.
        /// </summary>
        private Converter InitConverterAndCategories(string cgNumber, Assembly assembly)
        {
            var potentialConverterTypes = assembly.GetTypes().Where((t) => t.IsClass && !t.IsAbstract && t.GetCustomAttribute(typeof(ConverterAttribute), true) != null).ToArray();

            if (!potentialConverterTypes.Any())
            {
                //There is no converter in this assembly.
                return null;
            }

            foreach (var converterType in potentialConverterTypes)
            {
                CGBaseAttribute cgBaseAttribute = converterType.GetCustomAttribute<CGBaseAttribute>();
                if (cgBaseAttribute != null && cgBaseAttribute.MatchCG(cgNumber))
                {
                    try
                    {
                        // The converter type needs a constructor taking the environment instance
                        // as its single argument.
                        var instance = Activator.CreateInstance(converterType, enviromentInstance);

                        // If any of these methods is missing or has a signature that does not fit
                        // its delegate type, CreateDelegate throws. The catch logs it, and the
                        // next candidate type is tried.
                        var identificationMethod = FindInstanceMethod<ConverterIdentificationAttribute>(converterType);
                        var loginMethod = FindInstanceMethod<ConverterLoginAttribute>(converterType);
                        var loginAsHmiMethod = FindInstanceMethod<ConverterLoginAsHmiAttribute>(converterType);
                        var verificationFeatureCheckerMethod = FindInstanceMethod<ConverterVerificationFeatureCheckerAttribute>(converterType);
                        var converterAttribute = converterType.GetCustomAttribute<ConverterAttribute>();

                        int testCov = converterAttribute.TestCoveragePercentKey;

                        Converter result = new Converter
                        {
                            Instance = instance,
                            Identify = Delegate.CreateDelegate(typeof(Converter.IdentifyMethod), instance, identificationMethod) as Converter.IdentifyMethod,
                            LoginAsHmi = Delegate.CreateDelegate(typeof(Converter.LoginAsHmiMethod), instance, loginAsHmiMethod) as Converter.LoginAsHmiMethod,
                            Login = Delegate.CreateDelegate(typeof(Converter.LoginMethod), instance, loginMethod) as Converter.LoginMethod,
                            IsVerificationFeatureEnabled = Delegate.CreateDelegate(typeof(Converter.IsVerificationFeatureEnabledMethod), instance, verificationFeatureCheckerMethod) as Converter.IsVerificationFeatureEnabledMethod,
                            TestCoveragePercent = testCov,
                        };

                        // Add throws on a repeated name key. That exception is caught below like a
                        // construction failure.
                        var categoryAttributes = converterType.GetCustomAttributes<CategoryAttribute>();
                        foreach (var categoryAttribute in categoryAttributes)
                        {
                            TestCategory category = new TestCategory(categoryAttribute, Translate(categoryAttribute.NameKey));
                            categories.Add(categoryAttribute.NameKey, category);
                        }

                        return result;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error($"Failed to create converter instance {converterType.Name}", ex);
                    }
                }
            }

            // Reached when no candidate matched or every matching candidate failed, which
            // LoadTests reports as unsupported.
            return null;
        }

        /// <summary>
        /// For each category with tests whose level flags include the requested level, every such
        /// test marked as additional becomes a selection, using its id, translated name and
        /// default-selected flag.
        /// </summary>
        public IEnumerable<ISelection> GetAdditionalTestOptions(TestLevel level)
        {
            List<ISelection> selesctionResult = new List<ISelection>();
            foreach (TestCategory testCategory in Categories)
            {
                var tests = testCategory.Groups.SelectMany((group) => group.Tests);

                var testsByLevel = tests.Where((t) => t.Attribute.Level.HasFlag(level));
                if (testsByLevel.Any())
                {
                    var additionalTests = testsByLevel.Where((t) => t.Attribute.IsAdditional);
                    foreach (var additionalTest in additionalTests)
                    {
                        var selection = new Selection(additionalTest.Attribute.Id, additionalTest.Name, additionalTest.Attribute.IsAdditionalSelectedByDefault, true);
                        selesctionResult.Add(selection);
                    }
                }
            }

            return selesctionResult;
        }

        /// <summary>
        /// The query is deferred, so it reflects the categories present when it is enumerated, not
        /// when it is called.
        /// </summary>
        public IEnumerable<TestCategory> GetCategoriesFor(TestLevel testLevel)
        {
            var tests = Categories
                .Where(cat => cat.Groups.Any(t => t.HasTestsFor(testLevel)));

            return tests;
        }

        /// <summary>
        /// Searches every group of every category in turn. Ids are unique after a successful load,
        /// so the first hit is the only one; a miss is logged and returns null.
        /// </summary>
        public Test GetTest(string testId)
        {
            var result = Categories.SelectMany(cat => cat.Groups, (cat, gr) => new { cat, gr })
                .SelectMany(t => t.gr.Tests, (@t, test) => new { t, test })
                .Where(t => t.test.Attribute.Id == testId)
                .Select(t => t.test);

            var test = result.FirstOrDefault();

            if (test == null)
            {
                Logger.Error($"Test not found [{testId}]");
            }

            return test;
        }

        /// <summary>
        /// Throws until a load has set Converter, since the check is delegated to the converter's
        /// bound method.
        /// </summary>
        public async Task<bool> IsVerificationFeatureEnabled(IDeviceCommunicator deviceCommunicator)
        {
            if (Converter == null)
            {
                throw new Exception("Environment not initialized!");
            }

            bool enabled = await Converter.IsVerificationFeatureEnabled(deviceCommunicator);

            return enabled;
        }

        /// <summary>
        /// The runner receives this environment and reads its categories and converter, so
        /// Initialize must have succeeded first.
        /// </summary>
        public ITestRunner CreateTestRunner(DeviceParams deviceParams, IDeviceCommunicator deviceCommunicator, TestLevel testLevel, IEnumerable<string> additionalTestOptionIds)
        {
            return new TestRunner(this, deviceParams, deviceCommunicator, testLevel, additionalTestOptionIds);
        }
    }
}
