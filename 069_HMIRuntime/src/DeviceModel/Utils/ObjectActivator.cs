namespace HMI.Runtime.DeviceModel.Utils;

/// <summary>
/// Delegate for creating an instance of a type from the given constructor arguments.
/// </summary>
public delegate object ObjectActivator(params object[]? args);
