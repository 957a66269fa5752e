using DeviceModel.DependencyModel;
using DeviceModel.GenericDeviceModel;
using DeviceModel.HelperMethods;
using DeviceModel.LocalizationModel;
using DeviceModel.ParameterModel.Interfaces;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DeviceModel.ParameterModel.ScalarParameter
{
    /// <summary>
    /// Konkrete Parameterbeschreibung für skalare Typen.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [DataContract]
    [ProtoContract(AsReferenceDefault = true)]
    public class FormatInfo<T> : BasicModelItem, IFormatInfo
    {

        #region private fields

        /// <summary>
        /// Art der Formatierung.
        /// </summary>
        [DataMember]
        [ProtoMember(1)]
        FormatType formatType;

        /// <summary>
        /// Liste der möglichen Werte mit Bezeichnung bzw. Wertebereich
        /// </summary>
        [DataMember]
        [ProtoMember(2)]
        Dictionary<T, TextProvider> valueList;

        /// <summary>
        /// Anzeigestil wenn als Text angezeigt.
        /// </summary>
        [DataMember]
        [ProtoMember(3)]
        DisplayStyle displayStyle;

        /// <summary>
        /// Gesamtanzahl der Stellen.
        /// </summary>
        [DataMember]
        [ProtoMember(4)]
        int digits;

        /// <summary>
        /// Anzahl der Nachkommastellen 
        /// </summary>
        [DataMember]
        [ProtoMember(5)]
        int decimalPlaces;

        #endregion


        #region ctor

        /// <summary>
        /// Ctor für Zahlenformat mit Angabe von Nachkommstellen und Anzahl der Stellen.
        /// </summary>
        /// <param name="id">Kennung des Parameters.</param>
        /// <param name="formatType">Art der Formatierung.</param>
        /// <param name="displayStyle">Anzeigestil wenn als Text angezeigt.</param>
        /// <param name="decimalPlaces">Anzahl der Nachkommastellen</param>
        /// <param name="digits">evtl. auffüllen mit Leerzeichen und Gesamtanzahl</param>
        public FormatInfo(string id, FormatType formatType, DisplayStyle displayStyle = DisplayStyle.NotDefined, int decimalPlaces = -1, int digits = -1) : base(id)
        {
            ParameterTypeChecker.CheckParameterType(typeof(T), GetType().Name);  
            this.formatType = formatType;

            // Strings keep the given style, as does any type given an explicit style. Without a
            // style, double gets FloatingPoint and the integer types get Integer. DateTime keeps
            // NotDefined.
            if (typeof(T) != typeof(string) && displayStyle== DisplayStyle.NotDefined)
            {
                if (typeof(T) == typeof(double))
                {
                    this.displayStyle = DisplayStyle.FloatingPoint;
                }

                if (typeof(T) == typeof(int)  || typeof(T) == typeof(uint) || typeof(T) == typeof(byte) || typeof(T) == typeof(short) ||  typeof(T) == typeof(ushort))
                {
                    this.displayStyle = DisplayStyle.Integer;
                }
            }
            else
            {
                this.displayStyle = displayStyle;
            }
            this.decimalPlaces = decimalPlaces;
            valueList = new Dictionary<T, TextProvider>();
            this.digits = digits;
        }

        /// <summary>
        /// Ctor für eine Liste von Werten zur Auswahl oder eine Wertebereich einer Zahl.
        /// </summary>
        /// <param name="id">Kennung des Parameters.</param>
        /// <param name="formatType">Art der Formatierung.</param>
        /// <param name="valueList">Werteliste</param>
        public FormatInfo(string id, FormatType formatType, Dictionary<T, TextProvider> valueList) : base(id)
        {
            ParameterTypeChecker.CheckParameterType(typeof(T), GetType().Name);

            // This constructor sets no style, digit count or decimal places. They keep their field
            // defaults (0), not the -1 that means "unspecified" in the other constructor.
            this.formatType = formatType;

            // The field must exist before the ValueList setter runs, because that setter calls
            // Clear on it first.
            this.valueList = new Dictionary<T, TextProvider>();
            ValueList = valueList;
        }

        /// <summary>
        /// Ctor für serializer.
        /// </summary>
        public FormatInfo() 
        {
            valueList = new Dictionary<T, TextProvider>();
            // The value passed is the field itself. The setter clears it and then enumerates
            // nothing, so the list stays empty.
            ValueList = valueList;
        }

        #endregion

        #region IFormatInfo Members
       
/// <summary>
/// Prüft ob der übergebene Stringwert, in den für diesen Parameter zulässigen Typ umgewandelt werden kann.
/// </summary>
/// <param name="formattedValue">Der Wert in Stringform.</param>
/// <returns>true falls formattedValue ein korrekter Wert ist</returns>
public bool IsCorrectFormat(string formattedValue)
        {
            if (typeof(T) == typeof(string))
            {
                    return true;
            }
            if (typeof(T) == typeof(int))
            {
                int value;           
                // TryParse uses the current culture and returns false for null or empty input. No
                // range check against the value list is made here.
                return Int32.TryParse(formattedValue, out value);
            }
            if (typeof(T) == typeof(uint))
            {
                uint value;
                return UInt32.TryParse(formattedValue, out value);
            }
            if (typeof(T) == typeof(byte))
            {
                byte value;
                return Byte.TryParse(formattedValue, out value);

            }
            if (typeof(T) == typeof(short))
            {
                short value;
                return short.TryParse(formattedValue, out value);

            }
            if (typeof(T) == typeof(ushort))
            {
                ushort value;
                return UInt16.TryParse(formattedValue, out value);

            }
            if (typeof(T) == typeof(double))
            {
                double value;
                // The decimal and group separators come from the current culture, so "1,5" and
                // "1.5" are judged differently depending on locale.
                return Double.TryParse(formattedValue, out value);
            }
            if (typeof(T) == typeof(DateTime))
            {
                DateTime value;
                return DateTime.TryParse(formattedValue, out value);
            }

            // Only the listed types are handled. Any other T fails here instead of returning
            // false.
            throw new ArgumentException("ILLEGAL FormatInfo Type");
        }

        /// <summary>
        /// Liefert den FormatString für konkrete Darstellung.
        /// .NETSTANDARD 2.0 Format string wegen <see cref="string.Format(string, object)"/>
        /// </summary>
        /// <returns>FormatString</returns>
        public string GetFormatString()
        {
            switch (formatType)
            {
                case FormatType.FormattedString:

                    if (typeof(T) == typeof(string))
                    {
                        return "";
                    }

                    if ((typeof(T) == typeof(int)) ||
                        (typeof(T) == typeof(uint)) ||
                        (typeof(T) == typeof(byte)) ||
                        (typeof(T) == typeof(short)) ||
                        (typeof(T) == typeof(ushort)))
                    {
                        switch (displayStyle)
                        {
                            case DisplayStyle.Integer:
                                return "{0:d}";   
                            case DisplayStyle.Hexadecimal:
                                // A digit count pads with leading zeros. With digits 4, the value
                                // 26 gives "0x001A". With -1 no padding is added, giving "0x1A".
                                return "0x{0:X" + (digits == -1 ? "" : digits.ToString()) + "}";
                            default:
                                // An unsupported style is only detected here, when the format
                                // string is requested, not at construction.
                                throw new ArgumentException("ILLEGAL FormatInfo Type");
                        }
                    }
                    if (typeof(T) == typeof(double))
                    {
                        switch (displayStyle)
                        {
                            case DisplayStyle.Integer:
                                return "{0:f0}";
                            case DisplayStyle.FloatingPoint:
                                // With decimalPlaces 2, the value 3.14159 gives "3.14". With -1
                                // the culture's default number of decimals applies.
                                return "{0:f" + (decimalPlaces == -1 ? "" : decimalPlaces.ToString()) + "}";
                            case DisplayStyle.Exponential:
                                // With decimalPlaces 3, the value 1234.5 gives "1.235e+003".
                                return "{0:e" + (decimalPlaces == -1 ? "" : decimalPlaces.ToString()) + "}";
                            default:
                                throw new ArgumentException("ILLEGAL FormatInfo Type");
                        }
                    }
                    if (typeof(T) == typeof(DateTime))
                    {
                            // Numeric DateTime values show only the time of day, in 24-hour form.
                            return "{0:HH:mm:ss}";
                    }

                    // Types with no matching branch get an empty format string rather than an
                    // exception.
                    return "";

                case FormatType.DateSelection:

                    if (typeof(T) == typeof(DateTime))
                    {
                        // Date selection shows day, month and year only, with no time part.
                        return "{0:dd.MM.yyyy}";
                    }

                    return "";
            }

            return "";
        }

        /// <summary>
        /// Liefert den möglichen Wertebereich.
        /// Beispiel: enum-Art, Anzahl der Zeichen, Wertebereich 
        /// </summary>
        /// <returns>Wertebereich</returns>
        public IEnumerable<KeyValuePair<object, TextProvider>> GetValueList(out Type typeInfo)
        {
            // ACHTUNG für enums muss für die Liste ein ValueConverter in die TextBox gehängt werden
            // Für diesen Konverter wird die typeInfo mitgegeben. 
            typeInfo = GenericType;

            // Copies into a new list with boxed keys, so callers cannot change the internal
            // dictionary through the result.
            var list = new List<KeyValuePair<object, TextProvider>>();
            foreach (var item in valueList)
            {
                list.Add(new KeyValuePair<object, TextProvider>(item.Key, item.Value));
            }

            return list;
        }

        #endregion

        #region public properties
        /// <summary>
        /// <see cref="IFormatInfo.FormatType"/>
        /// </summary>
        public FormatType FormatType
        { 
            get => formatType;
            set => formatType = value; 
        }
        /// <summary>
        /// <see cref="IFormatInfo.DisplayStyle"/>
        /// </summary>
        public DisplayStyle DisplayStyle 
        {
            get => displayStyle;
            set => displayStyle=value;
        }
        /// <summary>
        /// <see cref="IFormatInfo.Digits"/>
        /// </summary>
        public int Digits
        {
            get => digits;
            set => digits = value;
        }
        /// <summary>
        /// <see cref="IFormatInfo.DecimalPlaces"/>
        /// </summary>
        public int DecimalPlaces { get => decimalPlaces; set => decimalPlaces=value; }
        /// <summary>
        /// <see cref="IFormatInfo.GenericType"/>
        /// </summary>
        public Type GenericType { get => typeof(T); }

        /// <summary>
        /// <see cref="IFormatInfo.ValueList"/>
        /// </summary>
        public IEnumerable<KeyValuePair<T, TextProvider>> ValueList
        {
            get => valueList;
            set
            {
                // Replaces the contents instead of assigning the field, so the instance created in
                // the constructor is reused. The field must be non-null before the setter runs.
                valueList.Clear();

                //kontrollieren, ob die übergebenen Daten dem FormatInfoTypen entsprechen
                //sonst krachts später in GetValueList
                foreach (var item in value)
                {
                    // Keys must have exactly type T. A key of a derived type is rejected. Because
                    // the list was already cleared, an exception here leaves only the entries
                    // copied so far.
                    if (!GenericType.Equals(item.Key.GetType()))
                    {
                        throw new ArgumentException("Illegal FormatInfo Type");
                    }
                    // Add throws ArgumentException if the sequence contains the same key twice. A
                    // Dictionary passed in cannot have duplicates, but any other IEnumerable can.
                    valueList.Add(item.Key, item.Value);
                }

               
            }
        }
        #endregion
    }
}
