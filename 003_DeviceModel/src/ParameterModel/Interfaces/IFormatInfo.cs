/*
 * Describes how a parameter value is shown: format kind, display style, digit and decimal counts,
 * and a format string. For value lists it also gives the selectable values paired with their
 * texts, together with a type returned through typeInfo.
 */
using DeviceModel.ParameterModel.ScalarParameter;
using DeviceModel.LocalizationModel;
using System;
using System.Collections.Generic;

namespace DeviceModel.ParameterModel.Interfaces
{
    public interface IFormatInfo
    {
        FormatType FormatType { get; }

        DisplayStyle DisplayStyle { get; }

        int Digits { get; }

        int DecimalPlaces { get; }

        string GetFormatString();

        
        IEnumerable<KeyValuePair<object, TextProvider>> GetValueList(out Type typeInfo);
    }
}
