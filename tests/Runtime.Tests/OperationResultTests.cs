/*
 * Checks how OperationResult derives its outcome flags from a RequestStatus, and that the static
 * factories set the matching status. Canceled(7) keeps its argument as Value, and Failure("busy")
 * keeps its argument as ExtendedStatus.
 */
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using Xunit;

namespace Runtime.Tests
{
    public class OperationResultTests
    {
        // Anything neither Success nor Cancelled counts as failed; only Success is not "failed or canceled".
        [Theory]
        [InlineData(RequestStatus.Success, true, false, false)]
        [InlineData(RequestStatus.Cancelled, false, true, false)]
        [InlineData(RequestStatus.Failure, false, false, true)]
        [InlineData(RequestStatus.NotSupported, false, false, true)]
        public void Outcome_FollowsStatus(RequestStatus status, bool success, bool cancelled, bool failed)
        {
            var result = new OperationResult(status);

            Assert.Equal(success, result.IsSuccess);
            Assert.Equal(cancelled, result.IsCancelled);
            Assert.Equal(failed, result.IsFailed);
            // In every row IsFailedOrCanceled is the negation of IsSuccess. For example,
            // NotSupported gives IsSuccess false, so IsFailedOrCanceled is true even though
            // IsFailed and IsCancelled differ.
            Assert.Equal(!success, result.IsFailedOrCanceled);
        }

        [Fact]
        public void Factories_SetTheirStatus_AndGenericOnesCarryTheValue()
        {
            Assert.Equal(RequestStatus.Success, OperationResult.Success().Status);
            Assert.Equal(RequestStatus.Failure, OperationResult.Failure().Status);
            Assert.Equal(RequestStatus.Cancelled, OperationResult.Canceled().Status);

            var canceled = OperationResult.Canceled(7);
            Assert.True(canceled.IsCancelled);
            Assert.Equal(7, canceled.Value);
            // The string argument lands in ExtendedStatus rather than in Value.
            var failed = OperationResult.Failure("busy");
            Assert.True(failed.IsFailed);
            Assert.Equal("busy", failed.ExtendedStatus);
        }
    }
}
