using System;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;

using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;

namespace BlackBoxTests.WriteLockService
{
    [BlackBoxTestClass(typeof(IWriteLockService))]
    public partial class WriteLockServiceBlackBoxTests : ServiceBlackBoxTests.Test, IWriteLockStatusObserver
    {
        bool lockTestsEnabled;
        /// <summary>
        /// Static, so this flag and the login, role and retry fields below are shared by every
        /// instance and keep their values between tests; it starts false.
        /// </summary>
        static bool _AquireRessourceIsAllowed = false;
        static String currentUserName;

        static bool isExpertLogin;
        static String currentRoleName;


        static AccessRole assignedRole;
        static int retryCount;

        private const string SampleValueOne = "1980";
        private const string SampleValueTwo = "7378";

        /// <summary>
        /// Unlike retryCount, this counter belongs to each instance and starts at zero.
        /// </summary>
        private int attemptCount;
    }
}
