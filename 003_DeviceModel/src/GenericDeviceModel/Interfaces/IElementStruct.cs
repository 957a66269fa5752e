using System.Collections;
using System.Collections.Generic;

namespace DeviceModel.GenericDeviceModel.Interfaces
{
    /// <summary>
    /// Keeps items in order under keys; enumerating the struct yields the items. Keys are given
    /// separately from item ids. InsertElement and GetKeyIndex use positions in this key order, and
    /// GetKeyIndex gives -1 for a missing key. Adding, inserting and removing notify listeners.
    /// </summary>
    public interface IElementStruct : IBasicModelItem, IEnumerable<IBasicModelItem>, IEnumerable
    {
        /// <summary>
        /// Adds a device model item to the device model. Notifies listeners of the changed model.
        /// </summary>
        /// <param name="key">the abstracted key to access the item</param>
        /// <param name="element">the element to add</param>
        void AddElement(string key, IBasicModelItem element);

        /// <summary>
        /// Insert a device model item to the device model. Notifies listeners of the changed model.
        /// </summary>
        /// <param name="key">the abstracted key to access the item</param>
        /// <param name="index">the index in the list</param>
        /// <param name="element">the element to insert</param>
        void InsertElement(string key, int index, IBasicModelItem element);

        /// <summary>
        /// Removes the element identified by the specified abstracted key from the device model.
        /// Notifies listeners of the changed model.
        /// </summary>
        /// <param name="key">the abstracted key for removing.</param>
        void RemoveKey(string key);

        /// <summary>
        /// Gets the element identified by the specified abstracted key from the device model.
        /// </summary>
        /// <param name="key">the abstracted key.</param>
        /// <returns>the requested device model element</returns>
        IBasicModelItem GetElement(string key);


        /// <summary>
        /// Gets the element tuple identified by the specified abstracted key from the device model.
        /// </summary>
        /// <param name="key">the abstracted key.</param>
        /// <returns>the requested device model element tuple</returns>
        (string key, IBasicModelItem element) GetElementTuple(string key);

        /// <summary>
        /// Gets the index of the key in the current structure
        /// </summary>
        /// <param name="key">the abstracted key.</param>
        /// <returns>the index of the element or -1 if not found</returns>
        int GetKeyIndex(string key);

        /// <summary>
        /// Gets the elements.
        /// </summary>
        /// <returns>the list of all device model element</returns>
        IEnumerable<IBasicModelItem> Elements { get; }

        /// <summary>
        /// Gets the keys.
        /// </summary>
        /// <returns>the list of all element keys</returns>
        IEnumerable<string> Keys { get; }

        /// <summary>
        /// Each key paired with its element, in the same order as Keys and Elements.
        /// </summary>
        IEnumerable<(string key, IBasicModelItem element)> Structure { get; }
    }
}
