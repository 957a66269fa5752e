using System;

namespace BlackBoxTestsPlugin.Business {
    /// <summary>
    /// The BlackBoxTest's result depends on the tuple (PluginAssembly, PluginInterface) instead of the PluginAssembly.
    /// Sadly, a concept similar to implementing (multiple) interfaces, is not known to the encounter testing environment.
    /// For the following reason, the stacks of BlackBoxTestRunners cannot be made generic to the PluginAssembly, i.e.
    /// using plugin assembly in their Dictionary's as key:
    /// 1. The same plugin can be referenced as a different instance in PluginIdentifier[] of e.g. action classes.
    /// 2. The PluginIdentifier-instances are not compared by reference and PluginIdentifier does not override Equal-implementation.
    /// 2. DataBinding of the BlackBoxTestTag's Value-property does not seem to work. Thus the passed pluginInterface is used.
    /// 3. The (PluginAssembly, PluginInterface) cannot be hold in another instances of a named tuple class, whereof the
    ///    stacks would be generic - because of 1. and 2.
    /// 4. If an transformation-object is used, than the value delivered by the binding would cause a new instance of transformation-object
    ///    and often of the stacks itself.
    /// </summary>
    internal class KeyPair : IComparable<KeyPair> {
        
        /// <summary>
        /// Both names are set once in the constructor and never changed, so hash code and ordering
        /// stay stable while the pair is used as a key.
        /// </summary>
        private string _pluginAssemblyName;
        private string _pluginInterfaceName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="KeyPair"/> class.
        /// </summary>
        public KeyPair(string pluginAssemblyName, string pluginInterfaceName) {
            _pluginAssemblyName = pluginAssemblyName;
            _pluginInterfaceName = pluginInterfaceName;
        }
        
        /// <summary>
        /// Compares the other KeyPair to this.
        /// </summary>
        public int CompareTo(KeyPair other) {
            // Orders by assembly name first and only then by interface name, so pairs sort grouped
            // by assembly. A null name on this side throws here, unlike GetHashCode, which
            // tolerates nulls.
            int compareActionType = _pluginAssemblyName.CompareTo(other._pluginAssemblyName);
            if (compareActionType == 0) return _pluginInterfaceName.CompareTo(other._pluginInterfaceName);
            return compareActionType;
        }
        
        /// <summary>
        /// Overrides the equality-operator of Object.
        /// </summary>
        public override bool Equals(object obj) {
            // Equality uses the same two names as CompareTo, so a pair that compares as 0 is also
            // Equals-true, keeping sorted and hashed collections consistent.
            if (obj == null) return false;
            KeyPair other = obj as KeyPair;
            if (other == null) return false;
            return _pluginAssemblyName.Equals(other._pluginAssemblyName) && _pluginInterfaceName.Equals(other._pluginInterfaceName);
        }
        
        /// <summary>
        /// Overrides GetHashCode of Object.
        /// </summary>
        public override int GetHashCode() {
            // Overflow in the multiply-add is expected and wraps instead of throwing, even in a
            // checked build.
            unchecked {
                // A null name is skipped instead of hashed, so ("A", null) and (null, "A") hash
                // alike; they still differ by Equals.
                int numHash = 17;
                if (_pluginAssemblyName != null) {
                    numHash = numHash * 31 + _pluginAssemblyName.GetHashCode();
                }
                if (_pluginInterfaceName != null) {
                    numHash = numHash * 31 + _pluginInterfaceName.GetHashCode();
                }
                return numHash;
            }
        }
    }
}
