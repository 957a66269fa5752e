using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DeviceModel.GenericDeviceModel.Interfaces;
using ProtoBuf;

namespace DeviceModel.GenericDeviceModel.Structures
{
    /// <summary>
    /// A collection of arbitrarily nested <see cref="IBasicModelItem"/>s in a tuple
    /// structure similar to nested C# structs. This also includes arrays. Keys are optional; you may provide null or an empty
    /// string as keys to support anything array-like.
    /// </summary>
    /// <remarks>If you have to use indices to access certain elements, you should make the entire thing an array
    /// with an array and a <see cref="Parameter{T}"/></remarks>
    [DataContract, ProtoContract(AsReferenceDefault = true, IgnoreListHandling = true)]
    public class ElementStruct : BasicModelItem, IElementStruct
    {
        /// <summary>
        /// The elements of the structure
        /// </summary>
        [DataMember]
        private List<(string key, IBasicModelItem element)> structList = new List<(string, IBasicModelItem)>();

        /// <summary>
        /// Initializes a new <see cref="ElementStruct"/> with the given ID
        /// </summary>
        /// <param name="id"></param>
        public ElementStruct(string id)
            : base(id)
        {
            // This reassigns the list already created by the field initializer, so a constructed
            // struct always starts empty.
            structList = new List<(string, IBasicModelItem)>();
        }

        /// <summary>
        /// An empty constructor
        /// </summary>
        public ElementStruct()
        {
        }



        /// <summary>
        /// Serialization helper
        /// </summary>
        [ProtoMember(1, OverwriteList = true)]
        private IEnumerable<(string key, BasicModelItem? element)>? SerializedStructure
        {
            // protobuf-net cannot serialize tuples with an interface-typed element, so elements
            // are exposed as BasicModelItem for writing.
            get
            {
                if (structList is not null)
                {
                    return (from i in structList
                            select (i.key, (BasicModelItem?)i.element));
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The cast back to IBasicModelItem assumes every deserialized element is non-null.
                if (value is not null)
                {
                    structList = (from i in value
                                  select (i.key, (IBasicModelItem)i.element!))
                    .ToList();
                }
                else
                {
                    // A null payload leaves structList null, and Elements, Keys and the other
                    // members would then throw when enumerated.
                    structList = null;
                }
            }
        }





        #region Structure enumeration
        /// <summary>
        /// Ordered enumeration of all elements in the structure
        /// </summary>
        public IEnumerable<IBasicModelItem> Elements => structList.Select(item => item.element);

        /// <summary>
        /// Ordered enumeration of all keys in the structure
        /// </summary>
        public IEnumerable<string> Keys => structList.Select(item => item.key);

        /// <summary>
        /// Ordered enumeration of all elements in the structure with their keys
        /// </summary>
        public IEnumerable<(string key, IBasicModelItem element)> Structure => structList;
        #endregion






        #region Element/Key manipulation
        /// <summary>
        /// Gets a member variable key index
        /// </summary>
        /// <returns>The index of the <paramref name="key"/>, -1 if it wasn't found</returns>
        /// <param name="key"></param>
        public int GetKeyIndex(string key)
        {
            // A missing key yields the default tuple, whose key is null, which is mapped to -1.
            // Entries stored under a null key therefore also report -1.
            var q = GetElementTuple(key);
            return q switch
            {
                not (null, _) => structList.IndexOf(q),
                _ => -1,
            };
        }

        /// <summary>
        /// Gets the value for a member by <paramref name="key"/>
        /// </summary>
        public IBasicModelItem? GetElement(string key) => GetElementTuple(key).element;

        /// <summary>
        /// Gets the while tuple data for a member by <paramref name="key"/>
        /// </summary>
        public (string key, IBasicModelItem? element) GetElementTuple(string key) 
            => structList.FirstOrDefault(item => string.Equals(item.key, key));

        /// <summary>
        /// Inserts the <paramref name="element"/> at the given <paramref name="key"/> and <paramref name="index"/>
        /// </summary>
        public void InsertElement(string key, int index, IBasicModelItem Element)
        {
            // Removing first keeps keys unique. The index applies to the list after the removal,
            // so moving an entry from index 0 to index 2 in a list of three puts it last.
            RemoveKey(key);
            structList.Insert(index, (key, Element));
        }

        /// <summary>
        /// Removes the element with the given <paramref name="key"/>
        /// </summary>
        /// <param name="key"></param>
        public void RemoveKey(string key)
        {
            var q = GetElementTuple(key);
            // A null key means no entry was found, so keyless, array-like entries can never be
            // removed by key.
            if (q.key != null)
            {
                structList.Remove(q);
            }
        }

        /// <summary>
        /// Adds an <paramref name="element"/> with the <paramref name="key"/>
        /// </summary>
        public void AddElement(string key, IBasicModelItem element)
        {
            // A non-null key replaces the entry in place and keeps its position. Null or unmatched
            // keys always append, so several keyless entries can coexist.
            var search = GetElementTuple(key);
            if (search.key != null)
            {
                //If element exists, replace it
                structList[structList.IndexOf(search)] = (search.key, element);
            }
            else
            {
                //If the member doesn't exist, create a new one
                structList.Add((key, element));
            }
        }
        #endregion





        #region Interface implementation
        /// <summary>
        /// Enumeration yields the elements only, in insertion order, without their keys.
        /// </summary>
        public IEnumerator<IBasicModelItem> GetEnumerator() => Elements.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => Elements.GetEnumerator();
        #endregion
    }
}
