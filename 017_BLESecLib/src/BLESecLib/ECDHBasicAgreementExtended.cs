/*
 * Computes the full ECDH shared point rather than only the x coordinate the base agreement
 * returns, multiplying the peer's public point by the private scalar set through the inherited
 * Init, which must run first.
 */
using System;

using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Agreement;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Math.EC;

namespace BLESecLib
{
    /// <summary>Implementation of BouncyCastle ECDHBasicAgreement with public access to key part agreement</summary>
    class ECDHBasicAgreementExtended : Org.BouncyCastle.Crypto.Agreement.ECDHBasicAgreement
    {
        public virtual ECPoint CalculateAgreementPoint(ICipherParameters pubKey)
        {
            // Non-EC keys fail this cast.
            ECPublicKeyParameters pub = (ECPublicKeyParameters)pubKey;
            // Both keys must use the same curve domain.
            if (!(pub.Parameters.Equals(((ECKeyParameters)privKey).Parameters)))
                throw new InvalidOperationException("ECDH public key has wrong domain parameters");

            BigInteger hd = privKey.D;

            // Normalize gives affine coordinates callers can read directly.
            ECPoint result = pub.Q.Multiply(hd).Normalize();
            if (result.IsInfinity)
                throw new InvalidOperationException("Infinity is not a valid agreement value for ECDH");

            return result;
        }

    }
}
