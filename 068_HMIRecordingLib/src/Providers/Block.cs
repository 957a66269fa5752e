/*
 * Gives protobuf block messages a shared Base64 text form: Serialize writes the message's bytes as
 * Base64, and Deserialize rebuilds a message of type T from such text.
 */
using Google.Protobuf;
using System;

namespace HMI.RecordingLib.Providers {
    public abstract class Block<T> where T : IMessage<T>, new() {

        /// <summary>
        /// Block serialization
        /// </summary>
        /// <returns>Serialized string</returns>
        public string Serialize() {
            return (this as IMessage).ToByteString().ToBase64();
        }

        /// <summary>
        /// Wrapped block deserialization
        /// </summary>
        public static T Deserialize(string messageBase64) {
            var result = new T();

            // Null, empty or whitespace input returns an empty T instead of failing.
            if (!string.IsNullOrWhiteSpace(messageBase64)) {
                // A quoted value such as "QUJD" loses its first and last characters and becomes
                // QUJD.
                if (messageBase64.StartsWith("\"") && messageBase64.Length > 2) {
                    messageBase64 = messageBase64.Substring(1, messageBase64.Length - 2);
                }

                // MergeFrom fills the fresh message from the decoded bytes.
                result.MergeFrom(ByteString.FromBase64(messageBase64));
            }

            return result;
        }
    }
}
