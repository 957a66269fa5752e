/*
 * Holds a text holder whose value is simply stored and returned, plus extension methods that read
 * or write an argument's raw string through the parameter it wraps, throwing when no such
 * parameter is reachable.
 */
using System;
using System.ComponentModel;
using HMI.Core;
using TextResources;

#nullable disable
namespace HMI.Runtime.DeviceModel
{
  internal class LocalizedText : ITextResource, INotifyPropertyChanged, ILocalizable
  {
    private string text;

    public string Value
    {
      get
      {
        return this.text;
      }
      set
      {
        this.text = value;
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public void OnLanguageChanged()
    {
    }
  }

  public static class HATArgumentExtensions
  {
    public static void SetRawValue(this IArgument argument, string value)
    {
      // Both casts must succeed: the argument must be typed, and its base a parameter argument;
      // otherwise null leads to the exception.
      ParameterArgument parameterArgument = (argument as ITypedArgument)?.BaseArgument as ParameterArgument;
      if (parameterArgument == null)
        throw new ArgumentException(StringResources.GetString(12701));
      parameterArgument.Parameter.SetParameterValue(value);
    }

    public static string GetRawValue(this IArgument argument)
    {
      ParameterArgument parameterArgument = (argument as ITypedArgument)?.BaseArgument as ParameterArgument;
      if (parameterArgument == null)
        throw new ArgumentException(StringResources.GetString(12692));
      return parameterArgument.Parameter.GetValue();
    }
  }
}
