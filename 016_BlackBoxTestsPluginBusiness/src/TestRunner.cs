/*
 * Runs one black-box test case. RunAllAsync checks whether a plugin identifier was supplied: if
 * so, it loads that plugin and passes it to the setup method; if not, it builds a service test
 * context and passes that instead. RunServiceStepAsync runs the tear-down method on its own, with
 * a null argument. Both entry points time their work with a stopwatch and log start, finish and
 * failure rather than letting exceptions escape.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

using BlackBoxTestsPlugin.Business.Interfaces;
using BlackBoxTestsPlugin.Business.TestAssembly;

using HMI.Core.Services;

using LogLibrary;

using Prism.Events;

namespace BlackBoxTestsPlugin.Business
{
  using HMI.Core;
  using HMI.Core.BlackBoxTests;
  using HMI.Core.RuntimeHelpers;

  internal class TestRunner
  {
    private ITestMethod? _setupMethod;
    private ITestMethod? _tearDownMethod;
    private readonly IEventAggregator _eventAggregator;
    private readonly IPluginLoader _pluginsManager;
    private readonly IPluginIdentifier _pluginIdentifier;
    private readonly IServiceManager _serviceManager;
    private readonly ILogger _logger;
    private readonly string _testCase;

    private ILogger _iLogger
    {
      get { return this._logger; }
    }

    public string DisplayName
    {
      get { return this._testCase; }
    }

    /// <summary>
    /// Plugin-mode constructor: the service manager stays null, and the identifier passed here is
    /// what later selects the plugin path.
    /// </summary>
    public TestRunner(
      IPluginLoader pluginsManager,
      IPluginIdentifier pluginIdentifier,
      ITestMethod? setupMethod,
      ITestMethod? tearDownMethod,
      string testCase,
      ILogger logger,
      IEventAggregator eventAggregator)
    {
      this._pluginsManager = pluginsManager;
      this._pluginIdentifier = pluginIdentifier;
      this._setupMethod = setupMethod;
      this._tearDownMethod = tearDownMethod;
      this._testCase = testCase;
      this._logger = logger;
      this._eventAggregator = eventAggregator;
    }

    /// <summary>
    /// Service-mode constructor: the plugin loader and identifier stay null, so RunAllAsync takes
    /// the service path.
    /// </summary>
    public TestRunner(
      ITestMethod? setupMethod,
      ITestMethod? tearDownMethod,
      string testCase,
      IServiceManager serviceManager,
      ILogger logger,
      IEventAggregator eventAggregator)
    {
      this._setupMethod = setupMethod;
      this._tearDownMethod = tearDownMethod;
      this._testCase = testCase;
      this._serviceManager = serviceManager;
      this._logger = logger;
      this._eventAggregator = eventAggregator;
    }

    public async Task RunAllAsync(CancellationToken cancellationToken)
    {
      Stopwatch? stopWatch = null;

      try
      {
        stopWatch = Stopwatch.StartNew();

        this._iLogger.Info($"{this.DisplayName} execution started", "BlackBoxTestsExecutor:ExecuteStepsAsync [Previous] line 54");

        if (this._pluginIdentifier is not null)
        {
          await this.ExecutePluginTestStepsAsync(stopWatch, cancellationToken);
        }
        else
        {
          await this.ExecuteServiceTestStepsAsync(stopWatch, cancellationToken);
        }

        this._iLogger.Info($"{this.DisplayName} execution finished in {stopWatch.Elapsed}", "BlackBoxTestsExecutor:ExecuteStepsAsync [Previous] line 63");
        stopWatch = null;
      }
      catch (Exception ex)
      {
        // Any exception from loading or setup is logged here and swallowed, so the returned task
        // still completes successfully.
        this._iLogger.Error($"{this.DisplayName} execution failed", ex, "BlackBoxTestsExecutor:ExecuteStepsAsync [Previous] line 58");
      }
    }

    // PluginTestSteps
    private async Task ExecutePluginTestStepsAsync(Stopwatch stopWatch, CancellationToken cancellationToken)
    {
      HMI.Core.BlackBoxTests.PluginUnderTest pluginUnderTest = this.BlackBoxTests_WaitForReferencedPluginLoad();
      // If every load attempt failed, setup is skipped, but RunAllAsync still logs the run as
      // finished.
      if (pluginUnderTest is not null)
      {
        // resume
        stopWatch.Restart();

        await this._setupMethod.Invoke(new object[] { pluginUnderTest });
        stopWatch.Stop();
      }
    }

    // ServiceTestSteps
    private async Task ExecuteServiceTestStepsAsync(Stopwatch stopWatch, CancellationToken cancellationToken)
    {
      ServiceTestContext serviceTestContext = new ServiceTestContext(this._serviceManager, this._iLogger, this._eventAggregator, cancellationToken);
      await this._setupMethod.Invoke(new object[] { serviceTestContext });
      // There is no restart on this path, so the logged elapsed time also includes building the
      // context.
      stopWatch.Stop();
    }

    public async Task RunServiceStepAsync()
    {
      // A runner built without a tear-down method does nothing here and logs nothing.
      if (this._tearDownMethod is null)
      {
        return;
      }

      Stopwatch? stopWatch = null;

      try
      {
        stopWatch = Stopwatch.StartNew();

        this._iLogger.Info($"{this.DisplayName} tear down started", "BlackBoxTestsExecutor:ExecuteTearDownAsync");

        // The tear-down method receives a null argument, unlike setup, which gets the plugin or
        // context.
        await this._tearDownMethod.Invoke(null);
        stopWatch.Stop();

        this._iLogger.Info($"{this.DisplayName} tear down finished in {stopWatch.Elapsed}", "BlackBoxTestsExecutor:ExecuteTearDownAsync");
        stopWatch = null;
      }
      catch (Exception ex)
      {
        // Failures are logged and swallowed, so a failing tear-down does not fault the returned
        // task.
        this._iLogger.Error($"{this.DisplayName} tear down failed", ex, "BlackBoxTestsExecutor:ExecuteTearDownAsync");
      }
    }

    private PluginUnderTest? BlackBoxTests_WaitForReferencedPluginLoad()
    {
      int repeat = 1;

      // Returns null when no identifier is set, which makes the caller skip setup.
      if (this._pluginIdentifier is null)
      {
        this._logger.Error($"BlackBoxTestsExecutor: [{this.DisplayName}] Requested PluginToTest was null.", null, "BlackBoxTestsExecutor: BlackBoxTests_WaitForReferencedPluginLoad() line 69");
        return null;
      }

      // The post-increment compares 1, 2 and 3 before repeat reaches 4, so the loader is tried at
      // most three times, with no delay between attempts.
      while (repeat++ <= 3)
      {
        try
        {
          // The first successful load returns at once; a failed attempt is logged and the loop
          // tries again.
          return this._pluginsManager.LoadPlugin(this._pluginIdentifier);
        }
        catch (Exception ex)
        {
          this._iLogger.Error($"BlackBoxTestsExecutor: Load Plugin Plugin \"{this._pluginIdentifier.PluginAssemblyName}\" (\"{this._pluginIdentifier.PluginInterfaceName}\") failed.", ex, "BlackBoxTestsExecutor: BlackBoxTests_WaitForReferencedPluginLoad() line 76");
        }
      }

      return null;
    }
  }
}
