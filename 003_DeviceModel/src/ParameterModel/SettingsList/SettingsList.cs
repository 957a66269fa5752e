/*
 * Holds a string-to-string settings dictionary as a model item that is serialized through data
 * contracts and protobuf, and copies that dictionary into and out of a property bag under the
 * item's Id.
 */
using DeviceModel.GenericDeviceModel;
using DeviceModel.ParameterModel.Interfaces;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DeviceModel.ParameterModel.SettingsList
{
    [DataContract]
    [ProtoContract(AsReferenceDefault = true)]
    public class SettingsList : BasicModelItem, yrw, IPersistent
    {
        [DataMember]
        [ProtoMember(1)]
        private Dictionary<string, string> settingsList;

        public SettingsList() : base("SettingsList")
        {
            settingsList = new Dictionary<string, string>();
        }

        /// <summary>
        /// The given dictionary is stored as is, so later changes made by the caller show through
        /// List.
        /// </summary>
        public SettingsList(Dictionary<String, String> settingsList) : base("SettingsList")
        {
            this.settingsList = settingsList;
        }

        #region persistence members

        public void LoadValue(IDictionary<string, object> propertyBag)
        {
            // This replaces the held dictionary with the bag's entry for Id; a missing key or an
            // entry of another type makes this throw.
            settingsList = (Dictionary<string, string>)propertyBag[Id];
        }

        public void SaveValue(IDictionary<string, object> propertyBag)
        {
            // This adds or overwrites, so saving twice into one bag keeps a single entry, and it
            // stores the live dictionary rather than a copy.
            if (!propertyBag.ContainsKey(Id))
                propertyBag.Add(Id, settingsList);
            else
                propertyBag[Id] = settingsList;
        }

        #endregion

        #region attributes
        /// <summary>
        /// Access to the stored settings.
        /// </summary>
        public Dictionary<String, String> List { get { return settingsList; } }

        #endregion
    }
}
