/*
 * Pairs a bus protocol with an optional tunnel protocol, checked once in the constructor against
 * the supportedCombinations table, and throws for any pair not listed. The setters are private and
 * only the constructor assigns them, so a built instance keeps a valid pair. The static presets
 * are ready-made instances of listed pairs. Equality, hashing and ToString all depend only on
 * BusType and TunnelType, so two separately built instances with the same pair compare equal.
 */
using System;
using System.Collections.Generic;

namespace HMI.Base.Communication
{
    public class DeviceBus : IEquatable<DeviceBus>
    {
        /// <summary>
        /// Key is the bus, values the tunnels allowed over it; null means no tunnel. A bus missing
        /// as a key cannot be built at all. Declared before the presets, whose constructors read it
        /// while the type initializes.
        /// </summary>
        static Dictionary<CommunicationProtocol, IEnumerable<CommunicationProtocol?>> supportedCombinations = new Dictionary<CommunicationProtocol, IEnumerable<CommunicationProtocol?>>
        {
            { CommunicationProtocol.HART, new CommunicationProtocol?[]{null, CommunicationProtocol.GDC} },
            { CommunicationProtocol.Profibus, new CommunicationProtocol?[]{null} },
            { CommunicationProtocol.Modbus, new CommunicationProtocol?[]{null, CommunicationProtocol.GDC, CommunicationProtocol.KBL} },
            { CommunicationProtocol.FoundationFieldbus, new CommunicationProtocol?[]{null} },
            { CommunicationProtocol.GDC, new CommunicationProtocol?[]{null} },
            { CommunicationProtocol.KBL, new CommunicationProtocol?[]{null} }
        };

        public static DeviceBus GdcOverHart { get; } = new DeviceBus(CommunicationProtocol.HART, CommunicationProtocol.GDC);

        public static DeviceBus GdcOverModbus { get; } = new DeviceBus(CommunicationProtocol.Modbus, CommunicationProtocol.GDC);

        public static DeviceBus KblOverModbus { get; } = new DeviceBus(CommunicationProtocol.Modbus, CommunicationProtocol.KBL);

        public static DeviceBus PureGdc { get; } = new DeviceBus(CommunicationProtocol.GDC, null);

        public static DeviceBus PureKbl { get; } = new DeviceBus(CommunicationProtocol.KBL, null);

        public static DeviceBus PureHart { get; } = new DeviceBus(CommunicationProtocol.HART, null);

        public static DeviceBus PureModbus { get; } = new DeviceBus(CommunicationProtocol.Modbus, null);

        public static DeviceBus PureProfibus { get; } = new DeviceBus(CommunicationProtocol.Profibus, null);

        public static DeviceBus PureFF { get; } = new DeviceBus(CommunicationProtocol.FoundationFieldbus, null);

        public DeviceBus(CommunicationProtocol busType, CommunicationProtocol? tunnelType)
        {
            // A bus value with no key, such as an integer cast to the enum, skips the loop and
            // reaches the throw.
            if (supportedCombinations.TryGetValue(busType, out var tunnelTypes))
            {
                foreach (var tunnelTypeCombinations in tunnelTypes)
                {
                    // Lifted nullable comparison: a null tunnel matches the null entry, since null
                    // == null is true for nullable enums.
                    if (tunnelType == tunnelTypeCombinations)
                    {
                        BusType = busType;
                        TunnelType = tunnelType;
                        return;
                    }
                }
            }

            // Example: new DeviceBus(Profibus, GDC) finds only {null} under Profibus, so it throws
            // with "Invalid combination between Profibus and GDC".
            throw new ArgumentException(string.Format("Invalid combination between {0} and {1}", busType, tunnelType));
        }

        public CommunicationProtocol BusType { get; private set; }

        public CommunicationProtocol? TunnelType { get; private set; }

        /// <summary>
        /// True for PureGdc, GdcOverHart and GdcOverModbus, since the protocol may be either the
        /// bus or the tunnel.
        /// </summary>
        public bool IsGdcDevice => BusType == CommunicationProtocol.GDC || TunnelType == CommunicationProtocol.GDC;

        public bool IsKblDevice => BusType == CommunicationProtocol.KBL || TunnelType == CommunicationProtocol.KBL;

        #region Equality/Comparison
        public static bool operator ==(DeviceBus x, DeviceBus y) => EqualityCheck(x, y);

        public static bool operator !=(DeviceBus x, DeviceBus y) => !EqualityCheck(x, y);

        public bool Equals(DeviceBus other) => EqualityCheck(this, other);

        /// <summary>
        /// as yields null for a non-DeviceBus argument, and EqualityCheck then returns false
        /// because this is not null.
        /// </summary>
        public override bool Equals(object obj) => Equals(obj as DeviceBus);

        /// <summary>
        /// Mixes the same two fields that EqualityCheck compares, so equal instances hash alike; a
        /// null TunnelType contributes 0.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = -1068082456;
            hashCode = hashCode * -1521134295 + BusType.GetHashCode();
            hashCode = hashCode * -1521134295 + TunnelType.GetHashCode();
            return hashCode;
        }
        #endregion

        /// <summary>
        /// Gives "Pure Modbus" for PureModbus and "GDC over HART" for GdcOverHart.
        /// </summary>
        public override string ToString()
        {
            if (TunnelType == null)
            {
                return string.Format("Pure {0}", BusType);
            }
            else
            {
                return string.Format("{0} over {1}", TunnelType, BusType);
            }
        }

        #region private
        private static bool EqualityCheck(DeviceBus x, DeviceBus y)
        {
            // The casts to object make these null checks use reference comparison; using the
            // overloaded == here would call EqualityCheck again and recurse without end.
            if ((object)x == null && (object)y == null) return true;
            if ((object)x == null || (object)y == null) return false;
            if (x.BusType != y.BusType) return false;
            if (x.TunnelType != y.TunnelType) return false;

            return true;
        }
        #endregion
    }
}
