/*
 * Holds the three integer-typed arguments of a quick operation request, set once in the
 * constructor and exposed through read-only properties; the class stores the references it
 * receives without checking or converting them.
 */
using HMI.Core;

namespace Spectrum.Service.Contracts.GDC
{
    public class QuickOperationRequestDataContract
    {
        /// <summary>
        /// Null arguments are not rejected and are stored as given.
        /// </summary>
        public QuickOperationRequestDataContract(TypedArgument<int> readingRequest, TypedArgument<int> dataAvailable,
            TypedArgument<int> clearReadingRequest)
        {
            this.readingRequest = readingRequest;
            this.dataAvailable = dataAvailable;
            this.clearReadingRequest = clearReadingRequest;
        }

        private readonly TypedArgument<int> readingRequest;
        public TypedArgument<int> ReadingRequest => readingRequest;

        private readonly TypedArgument<int> dataAvailable;
        public TypedArgument<int> DataAvailable => dataAvailable;

        private readonly TypedArgument<int> clearReadingRequest;
        public TypedArgument<int> ClearReadingRequest => clearReadingRequest;
    }
}
