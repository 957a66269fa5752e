using System.Threading.Tasks;
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Runtime.TestFramework.Communication
{
  internal partial class DeviceCommunicator : IGdcDeviceCommunicator, IDeviceCommunicator
  {
    public async Task<bool> WriteUInt16(IDeviceObject deviceObject, ushort value)
    {
      // The ushort is widened to uint before the write, so the device object receives a 32-bit
      // unsigned value; 65535 arrives as 65535, with two zero high bytes.
      return await ScriptDeviceObject.WriteAsync<uint>(deviceObject, value);
    }

    public async Task<bool> WriteInt16(IDeviceObject deviceObject, short value)
    {
      // The short is sign-extended to int, so the value is written as 32 bits; -1 stays -1.
      return await ScriptDeviceObject.WriteAsync<int>(deviceObject, value);
    }

    public async Task<bool> WriteUInt32(IDeviceObject deviceObject, uint value)
    {
      return await ScriptDeviceObject.WriteAsync<uint>(deviceObject, value);
    }

    public async Task<bool> WriteInt32(IDeviceObject deviceObject, int value)
    {
      return await ScriptDeviceObject.WriteAsync<int>(deviceObject, value);
    }

    public async Task<bool> WriteUInt64(IDeviceObject deviceObject, ulong value)
    {
      return await ScriptDeviceObject.WriteAsync<ulong>(deviceObject, value);
    }

    public async Task<bool> WriteInt64(IDeviceObject deviceObject, long value)
    {
      return await ScriptDeviceObject.WriteAsync<long>(deviceObject, value);
    }

    public async Task<bool> WriteDouble(IDeviceObject deviceObject, double value)
    {
      return await ScriptDeviceObject.WriteAsync<double>(deviceObject, value);
    }

    public async Task<bool> WriteChar(IDeviceObject deviceObject, char value)
    {
      return await ScriptDeviceObject.WriteAsync<char>(deviceObject, value);
    }

    /// <summary>
    /// The whole array is passed in one write, and the result reports only whether that single
    /// write succeeded.
    /// </summary>
    public async Task<bool> WriteByteArray(IDeviceObject deviceObject, byte[] value)
    {
      return await ScriptDeviceObject.WriteAsync<byte[]>(deviceObject, value);
    }
  }
}
