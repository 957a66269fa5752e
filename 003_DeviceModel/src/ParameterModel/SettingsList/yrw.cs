// Stand-in for the lost internal interface that SettingsList implements; no caller uses a member of it.
namespace DeviceModel.ParameterModel.SettingsList
{
    internal interface yrw
    {
    }
}
