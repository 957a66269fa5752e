using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Runtime.TestFramework.Communication
{
	internal partial class DeviceCommunicator : IGdcDeviceCommunicator, IDeviceCommunicator
	{
		/// <summary>
		/// Each typed read shares one shape: success only when the transaction succeeds and the
		/// value decodes as that type; any other case yields false and the type's default.
		/// </summary>
		public async Task<(bool, sbyte)> ReadInt8Async(IDeviceObject deviceObject, byte[] buffer)
		{
			(bool, sbyte) result;
			// The checked block holds no arithmetic, so it turns no result into an overflow
			// exception.
			checked
			{
				TransactionResult transactionResult;
				sbyte num;

				// The caller's buffer is passed on to ReadDeviceObject; its required size is not
				// checked here.
				transactionResult = await this.ReadDeviceObject(deviceObject, buffer);
				// The && short-circuits, so GetSbyte is never called on a failed transaction and
				// num is only used when both parts hold.
				if (transactionResult.IsSuccess  && transactionResult.GetSbyte(out num))
				{
					result = (true, num);
				}
				else
				{
					// A zero here is indistinguishable from a real zero read; callers must check
					// the flag, not the value.
					result = (false, 0);
				}
			}
			return result;
		}

		public async Task<(bool, long)> ReadInt64Async(IDeviceObject deviceObject, byte[] buffer)
		{
			(bool, long) result;
			checked
			{
				TransactionResult transactionResult;
				long num;

				transactionResult = await this.ReadDeviceObject(deviceObject, buffer);
				if (transactionResult.IsSuccess  && transactionResult.GetInt64(out num))
				{
					result = (true, num);
				}
				else
				{
					result = (false, 0L);
				}
			}
			return result;
		}

		public async Task<(bool, int)> ReadInt32Async(IDeviceObject deviceObject, byte[] buffer)
		{
			(bool, int) result;
			checked
			{
				TransactionResult transactionResult;
				int num;

				transactionResult = await this.ReadDeviceObject(deviceObject, buffer);
				if (transactionResult.IsSuccess  && transactionResult.GetInt32(out num))
				{
					result = (true, num);
				}
				else
				{
					result = (false, 0);
				}
			}
			return result;
		}

		public async Task<(bool, string)> ReadStringAsync(IDeviceObject deviceObject, byte[] buffer)
		{
			(bool, string) result;
			checked
			{
				TransactionResult transactionResult;
				string text;

				transactionResult = await this.ReadDeviceObject(deviceObject, buffer);
				if (transactionResult.IsSuccess  && transactionResult.GetString(out text))
				{
					result = (true, text);
				}
				else
				{
					// Failure returns null rather than an empty string, so callers reading the
					// value without checking the flag must handle null.
					result = (false, null);
				}
			}
			return result;
		}

		public async Task<(bool, ushort)> ReadUInt16Async(IDeviceObject deviceObject, byte[] buffer)
		{
			(bool, ushort) result;
			checked
			{
				TransactionResult transactionResult;
				ushort num;

				transactionResult = await this.ReadDeviceObject(deviceObject, buffer);
				if (transactionResult.IsSuccess  && transactionResult.GetUInt16(out num))
				{
					result = (true, num);
				}
				else
				{
					result = (false, 0);
				}
			}
			return result;
		}

		public async Task<(bool, uint)> ReadUInt32Async(IDeviceObject deviceObject, byte[] buffer)
		{
			(bool, uint) result;
			checked
			{
				TransactionResult transactionResult;
				uint num;

				transactionResult = await this.ReadDeviceObject(deviceObject, buffer);
				if (transactionResult.IsSuccess  && transactionResult.GetUInt32(out num))
				{
					result = (true, num);
				}
				else
				{
					result = (false, 0);
				}
			}
			return result;
		}

		public async Task<(bool, ulong)> ReadUInt64Async(IDeviceObject deviceObject, byte[] buffer)
		{
			(bool, ulong) result;
			checked
			{
				TransactionResult transactionResult;
				ulong num;

				transactionResult = await this.ReadDeviceObject(deviceObject, buffer);
				if (transactionResult.IsSuccess  && transactionResult.GetUInt64(out num))
				{
					result = (true, num);
				}
				else
				{
					result = (false, 0);
				}
			}
			return result;
		}
	}
}
