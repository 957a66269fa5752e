using System;
using Org.BouncyCastle.Asn1.Nist;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.EC;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Math.EC;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;

namespace BLESecLib
{
    //https://docs.microsoft.com/de-de/windows/win32/seccng/ecdh-key-exchange-and-key-derivation
    public class Pace_ECDH_SECP256_CustomGenerator
    {

        private ECDomainParameters ecDomainParameters = null;

        //ECDH-ComponentsPACE
        //May Be Only Asterisk
        private ECPrivateKeyParameters ownPrivateKey = null;           //Private Key (x)

        //From Reader
        private ECPublicKeyParameters ownPublicKey = null;            //Public Key (V) 

        //From Smartcard
        private ECPublicKeyParameters otherPublicKey = null;          //Public Key

        private ECPoint sharedSecretPoint = null;
        private BigInteger sharedSecret = null;

        private bool IsValidPublicKey(ECPublicKeyParameters pubicKey)
        {

            // Checks that the point lies on the curve and is a proper point for these parameters.
            return pubicKey.Q.IsValid();
        }

        #region Getters, Setters and Wipe

        /**
		*   With method >SetPrivateKey(BigInteger privateKey)< a public key is
		*   generated. Alternatively you can call >GenerateKeyPair()< which will
		*   generate a random keypair.
		*   
		*   You need to refresh the private key before ComputeSharedSecret.
		*/
        public BigInteger PrivateKey
        {
            get
            {
                return this.ownPrivateKey.D;
            }
            set { SetPrivateKey(value); }
        }

        public byte[] PrivateKeyEncoded
        {
            get
            {
                // Same as above: a small D gives fewer than 32 bytes.
                return this.ownPrivateKey.D.ToByteArrayUnsigned();
            }
            set { SetPrivateKey(value); }
        }

        public ECPublicKeyParameters OwnPublicKey
        {
            get
            {
                return this.ownPublicKey;
            }
        }

        public byte[] OwnPublicKeyEncoded
        {
            get
            {
                // Uncompressed SEC1 form, 0x04 followed by X and Y: 65 bytes for P-256.
                return this.ownPublicKey.Q.GetEncoded(false);
            }
        }

        public ECPublicKeyParameters OtherPublicKey
        {
            get
            {
                return this.otherPublicKey;
            }
        }

        public byte[] OtherPublicKeyEncoded
        {
            get
            {
                return this.otherPublicKey.Q.GetEncoded();
            }
        }

        public ECPoint SharedSecretPoint
        {
            get
            {
                return sharedSecretPoint;
            }
        }

        public BigInteger SharedSecret
        {
            get
            {
                return this.sharedSecret;
            }
        }

        public byte[] SharedSecretAsBytes
        {
            get
            {
                // ToByteArrayUnsigned drops leading zero bytes, so the result can be shorter than
                // 32 bytes. Callers that need a fixed width must pad it themselves.
                return this.sharedSecret.ToByteArrayUnsigned();
            }
        }

        public ECPoint GeneratorPoint
        {
            get
            {
                return this.ecDomainParameters.G;
            }
            set
            {
                SetGeneratorPoint(value);
            }
        }

        #endregion
        public Pace_ECDH_SECP256_CustomGenerator()
        {
            {
                // Starts with the standard P-256 parameters. The generator can be replaced later
                // by mapping or by SetGeneratorPoint.
                var parameters = CustomNamedCurves.GetByName("P-256");

                this.ecDomainParameters = new ECDomainParameters(
                    parameters.Curve, parameters.G, parameters.N, parameters.H, parameters.GetSeed());
            }
        }

        /**
		*   This method generates a random keypair. It's an alternative for method
		*   >SetPrivateKey<.
		*/
        public void GenerateKeyPair()
        {
            ECKeyPairGenerator gen = new ECKeyPairGenerator();

            ECKeyGenerationParameters genParam =
                new ECKeyGenerationParameters(this.ecDomainParameters,
                        new SecureRandom()
                );

            // The generator uses the domain parameters current at this call, including any mapped
            // generator.
            AsymmetricCipherKeyPair keyPair = null;

            gen.Init(genParam);
            keyPair = gen.GenerateKeyPair();

            this.ownPublicKey = keyPair.Public as ECPublicKeyParameters;
            this.ownPrivateKey = keyPair.Private as ECPrivateKeyParameters;
        }

        /**
		*   This method takes a private key as a <code>BigInteger</code> .
		*/
        public void SetPrivateKey(BigInteger privateKey)
        {
            if (!ecDomainParameters.Curve.IsValidFieldElement(privateKey))
            {
                throw new Exception("private key must be in range");
            }

            // Valid private keys lie in [2, n). For example, 1 is rejected, and so is n itself.
            if (privateKey.CompareTo(BigInteger.Two) < 0 ||
                (privateKey.CompareTo(ecDomainParameters.N) >= 0))
            {
                throw new Exception("private value must be in range [2,n)");
            }

            this.ownPrivateKey = new ECPrivateKeyParameters(privateKey, this.ecDomainParameters);

            // The public key is d times the generator that is current at this call. It has to be
            // recomputed if the generator changes afterwards.
            this.ownPublicKey = new ECPublicKeyParameters(
                    this.ecDomainParameters.G.Multiply(this.ownPrivateKey.D).Normalize(),
                    this.ecDomainParameters);
        }

        /**
		*   This method takes a private key as bytes
		*/
        public void SetPrivateKey(byte[] privateKey)
        {
            // Sign 1 reads the bytes as an unsigned big-endian value, so a leading byte of 0x80 or
            // above does not give a negative number.
            BigInteger bIPrivateKey = new BigInteger(1, privateKey);
            SetPrivateKey(bIPrivateKey);
        }

        /**
		*   This method takes the other publicKey and computes the sharedSecretPoint and
		*   the sharedSecret (BigInteger).
		*/
        public void ComputeSharedSecret(ECPublicKeyParameters otherPublicKey)
        {
            // first check that the other public key is valid.
            if (IsValidPublicKey(otherPublicKey))
            {
                this.otherPublicKey = otherPublicKey;
            }
            else
            {
                throw new Exception("other public key not valid");
            }

            ECDHBasicAgreementExtended agr = new ECDHBasicAgreementExtended();
            // Requires a private key to be set first, through GenerateKeyPair or SetPrivateKey.
            agr.Init(this.ownPrivateKey);

            sharedSecretPoint = agr.CalculateAgreementPoint(otherPublicKey);

            // Only the affine x-coordinate of the agreement point is kept as the shared secret.
            // The full point stays available through SharedSecretPoint.
            sharedSecret = sharedSecretPoint.AffineXCoord.ToBigInteger();
        }

        /**
		*   This method takes the other publicKey as a byte array and computes the sharedSecretPoint and
		*   the sharedSecret (BigInteger).
		*/
        public void ComputeSharedSecret(byte[] otherPublicKey)
        {
            Byte[] encodedPoint = otherPublicKey;
            // Parses a SEC1-encoded point on the P-256 curve instance held here.
            ECPoint otherPublicPoint = this.ecDomainParameters.Curve.DecodePoint(encodedPoint);
            ComputeSharedSecret(new ECPublicKeyParameters(otherPublicPoint, this.ecDomainParameters));
        }

        /**
		*   This method applies the first part of generic mapping to compute a new generator
		*/
        public void DoGenericMapping(BigInteger s, ECPoint H)
        {
            // First check that the given H is on the curve
            if (!H.IsValid())
            {
                throw new Exception("Point H has to be set");
            }


            // s must be non-negative and at most 128 bits long. A shorter value, for example one
            // with leading zero bits, is accepted.
            if ((s.BitLength > 128) || (s.SignValue < 0))
            {
                throw new Exception("Length of s has to be exactly 128");
            }

            // Generic mapping computes G' = s*G + H with the current generator. Normalize gives
            // affine coordinates before the addition and before the point is stored.
            ECPoint GtimesS1280r1281 = this.ecDomainParameters.G.Multiply(s).Normalize();
            ECPoint GtimesSplusH = GtimesS1280r1281.Add(H).Normalize();

            // Set parameters
            var newGenerator = GtimesSplusH;

            SetGeneratorPoint(newGenerator);
        }

        /**
		*   This method applies the first part of generic mapping to compute a new generator
		*/
        public void DoGenericMapping(byte[] s, byte[] H)
        {
            // First check that the given byte array is on the curve, which means we don't check since the c# BC does not provide a check method

            // Decode ECPoint from byte array
            var HAsECPoint = this.ecDomainParameters.Curve.DecodePoint(H);

            // Create BigInteger from byte array
            BigInteger sAsBigInt = new BigInteger(1, s);

            // Then just apply the other function

            this.DoGenericMapping(sAsBigInt, HAsECPoint);
        }

        /**
		*   This method applies the first part of generic mapping to compute a new generator
		*/
        public void DoGenericMapping(byte[] s, ECPoint H)
        {

            // Create BigInteger from byte array
            // Hence we use the correct constructor allowing to enforce sign = 1
            var sAsBigInt = new BigInteger(1, s);

            this.DoGenericMapping(sAsBigInt, H);
        }

        /**
		*   This method sets the new generatorPoint
		*/
        public void SetGeneratorPoint(ECPoint newG)
        {
            // The import method cannot lead to errors, since we just imported it from the suported curve
            var impNewG = this.ecDomainParameters.Curve.ImportPoint(newG);

            // Rebuilds the domain parameters around the new generator while keeping the curve,
            // order N, cofactor H and seed. Later calls to GenerateKeyPair or SetPrivateKey then
            // compute keys against this generator. Keys set earlier keep the parameters object
            // they were created with.
            var ecParamsWithG = new ECDomainParameters(this.ecDomainParameters.Curve, impNewG, this.ecDomainParameters.N, this.ecDomainParameters.H, this.ecDomainParameters.GetSeed());

            this.ecDomainParameters = ecParamsWithG;
        }

        /**
		*   This method sets the new generator from a bytearray
		*/
        public void SetGeneratorPoint(byte[] newG)
        {
            // First check that the given byte array is on the curve, which means we don't check since the c# BC does not provide a check method
            var newGAsECPoint = this.ecDomainParameters.Curve.DecodePoint(newG);

            this.SetGeneratorPoint(newGAsECPoint);
        }

        /**
         *   Wipes out all values of this exchange.
         */
        public void WipeSecrets()
        {
            // Only the references are dropped. The domain parameters, including a mapped
            // generator, are kept, so a new exchange on this instance starts from that generator.
            this.otherPublicKey = null;
            this.sharedSecret = null;
            this.ownPublicKey = null;
            this.ownPrivateKey = null;
            this.sharedSecretPoint = null;
        }
    }
}
