/*
 * Holds the outcome of one device transaction: a status and the bytes received. Each Get accessor
 * decodes a value from Data at a byte offset, which defaults to 0. All of them follow one
 * contract: the out value is first set to zero or an empty string, any exception during decoding
 * is caught and logged through the injected logger, and the method returns false instead of
 * throwing. Multi-byte numbers are decoded with BitConverter, so they follow the machine's byte
 * order.
 */
using LogLibrary;
using System;
using System.Text;

namespace OpticheckDiagnosis.TestFramework.Communication
{
    public class TransactionResult
    {
        public TransactionResult(ILogger logger)
        {
            Logger = logger;
        }

        /// <summary>
        /// Status starts as Success, the first member and therefore the enum's default value, until
        /// a caller assigns it. A new instance thus reports IsSuccess as true.
        /// </summary>
        public enum TransactionStatus
        {
            Success,
            Failed,
            Discarded
        }

        private ILogger Logger { get; }

        public TransactionStatus Status { get; set; }

        /// <summary>
        /// Only Success counts; Failed and Discarded both make this false.
        /// </summary>
        public bool IsSuccess => Status == TransactionStatus.Success;

        /// <summary>
        /// Received data
        /// </summary>
        public byte[] Data { get; set; }

        public bool GetByte(out byte b) => GetByte(0, out b);

        /// <summary>
        /// An out-of-range index is rejected by an explicit throw, which the catch below turns into
        /// a logged error and a false return. A null Data fails the same way through the Length
        /// access.
        /// </summary>
        public bool GetByte(int index, out byte b)
        {
            b = 0x00;
            try
            {
                if (index < 0 || index >= Data.Length)
                {
                    throw new ArgumentOutOfRangeException(nameof(index));
                }
                b = Data[index];
                return true;
            }
            catch (Exception e)
            {
                Logger.Error($"Failed to get byte at {index}", e);
            }
            return false;
        }

        public bool GetSbyte(out sbyte sb) => GetSbyte(0, out sb);

        public bool GetSbyte(int index, out sbyte sb)
        {
            sb = 0;
            try
            {
                if (index < 0 || index >= Data.Length)
                {
                    throw new ArgumentOutOfRangeException(nameof(index));
                }
                // The cast reinterprets the raw byte, so 0xFF yields -1 and 0x7F yields 127.
                sb = (sbyte)Data[index];
                return true;
            }
            catch (Exception e)
            {
                Logger.Error($"Failed to get byte at {index}", e);
            }
            return false;
        }

        public bool GetFloat(out float f) => GetFloat(0, out f);

        public bool GetFloat(int index, out float f)
        {
            f = 0.0f;
            try
            {
                // BitConverter needs four bytes starting at index. With an eight-byte Data, index
                // 4 reads bytes 4 to 7 and succeeds, while index 5 throws, is logged, and leaves f
                // at 0.
                f = BitConverter.ToSingle(Data, index);
                return true;
            }
            catch (Exception e)
            {
                Logger.Error($"Failed to convert data to float at {index}", e);
            }
            return false;
        }

        public bool GetDouble(out double f) => GetDouble(0, out f);

        public bool GetDouble(int index, out double f)
        {
            f = 0.0;
            try
            {
                f = BitConverter.ToDouble(Data, index);
                return true;
            }
            catch (Exception e)
            {
                Logger.Error($"Failed to convert data to float at {index}", e);
            }
            return false;
        }

        public bool GetUInt32(out uint u) => GetUInt32(0, out u);

        public bool GetUInt32(int index, out uint u)
        {
            u = 0;
            try
            {
                // On a little-endian machine the bytes 01 00 00 00 at index 0 give 1.
                u = BitConverter.ToUInt32(Data, index);
                return true;
            }
            catch (Exception e)
            {
                Logger.Error($"Failed to convert data to uint at {index}", e);
            }
            return false;
        }

        public bool GetInt32(out int i) => GetInt32(0, out i);

        public bool GetInt32(int index, out int i)
        {
            i = 0;
            try
            {
                i = BitConverter.ToInt32(Data, index);
                return true;
            }
            catch (Exception e)
            {
                Logger.Error($"Failed to convert data to uint at {index}", e);
            }
            return false;
        }

        public bool GetUInt64(out ulong i) => GetUInt64(0, out i);

        public bool GetUInt64(int index, out ulong i)
        {
            i = 0;
            try
            {
                i = BitConverter.ToUInt64(Data, index);
                return true;
            }
            catch (Exception e)
            {
                Logger.Error($"Failed to convert data to uint at {index}", e);
            }
            return false;
        }

        public bool GetInt64(out long i) => GetInt64(0, out i);

        public bool GetInt64(int index, out long i)
        {
            i = 0;
            try
            {
                i = BitConverter.ToInt64(Data, index);
                return true;
            }
            catch (Exception e)
            {
                Logger.Error($"Failed to convert data to uint at {index}", e);
            }
            return false;
        }

        public bool GetUInt16(out ushort u) => GetUInt16(0, out u);

        public bool GetUInt16(int index, out ushort u)
        {
            u = 0;
            try
            {
                u = BitConverter.ToUInt16(Data, index);
                return true;
            }
            catch (Exception e)
            {
                Logger.Error($"Failed to convert data to ushort at {index}", e);
            }
            return false;
        }

        public bool GetInt16(out short u) => GetInt16(0, out u);

        public bool GetInt16(int index, out short u)
        {
            u = 0;
            try
            {
                u = BitConverter.ToInt16(Data, index);
                return true;
            }
            catch (Exception e)
            {
                Logger.Error($"Failed to convert data to ushort at {index}", e);
            }
            return false;
        }

        /// <summary>
        /// Decodes the whole buffer with Encoding.Default, whose code page depends on the platform
        /// and runtime.
        /// </summary>
        public bool GetString(out string text) => GetString(0, Encoding.Default, out text);

        public bool GetString(int index, Encoding encoding, out string text)
        {
            text = "";
            try
            {
                // Decodes everything from index to the end of Data. An index equal to Data.Length
                // gives an empty string and true; an index beyond it or below zero throws inside
                // GetString and returns false.
                text = encoding.GetString(Data, index, Data.Length - index);
                return true;
            }
            catch (Exception e)
            {
                Logger.Error($"Failed to convert data to string at {index}", e);
            }
            return false;
        }
    }
}
