/*
 * Turns a packed resource stream into a MemoryStream positioned at zero. DecryptStream unmasks a
 * header and reads from it the flags, a cipher choice and a key. Depending on the flags, it then
 * passes the rest of the source through decryption, StreamHelpers.scr, or both, or copies it
 * plainly with CopyStream.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

internal class ResourceDecryptor
{
    public static Stream DecryptStream(Stream source)
    {
        BinaryReader reader = new BinaryReader(source);

        // The stream begins with a two-byte header length, the header, a one-byte mask length and
        // the mask.
        int length = reader.ReadUInt16();
        byte[] header = new byte[length];
        reader.Read(header, 0, length);

        int maskLength = reader.ReadByte();
        byte[] mask = new byte[maskLength];
        reader.Read(mask, 0, mask.Length);

        // Each header byte is XORed with the mask repeated cyclically, so with a 4-byte mask
        // header byte 9 uses mask[1].
        for (int i = 0; i < length; i++)
        {
            header[i] = (byte)(header[i] ^ mask[i % maskLength]);
        }

        byte flags = 0;
        SymmetricAlgorithm algorithm = null;
        using (BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false)))
        {
            // The leading string is read only to move past it.
            headerReader.ReadString();
            flags = headerReader.ReadByte();
            byte algorithmId = headerReader.ReadByte();
            byte keyOffset = headerReader.ReadByte();
            int keyLength = headerReader.ReadByte();
            byte[] key = new byte[keyLength];
            headerReader.Read(key, 0, keyLength);

            // An offset of 64 or more takes the key from the assembly's public key instead: offset
            // 64 with length 16 copies bytes 76 through 91, and an assembly with no public key
            // throws.
            if (keyOffset >= 64)
            {
                byte[] publicKey = Assembly.GetExecutingAssembly().GetName().GetPublicKey();
                if (publicKey == null)
                {
                    throw new InvalidOperationException();
                }

                Buffer.BlockCopy(publicKey, keyOffset + 12, key, 0, keyLength);
            }
            else
            {
                // Otherwise the next keyLength header bytes overwrite the key just read.
                headerReader.Read(key, 0, keyLength);
            }

            Type algorithmType = null;
            switch (algorithmId)
            {
                case 1:
                    algorithmType = typeof(DES);
                    break;
                case 2:
                    algorithmType = typeof(Aes);
                    break;
                case 3:
                    algorithmType = typeof(TripleDES);
                    break;
                case 4:
                    algorithmType = typeof(Rijndael);
                    break;
                case 5:
                    algorithmType = typeof(RC2);
                    break;
            }

            // Calls the chosen type's public static Create(); an id outside 1 to 5 leaves
            // algorithmType null, so this call throws.
            algorithm = (SymmetricAlgorithm)algorithmType.InvokeMember("Create",
                                                                       BindingFlags.Static |
                                                                       BindingFlags.Public |
                                                                       BindingFlags.InvokeMethod,
                                                                       null,
                                                                       null,
                                                                       null);
            // The mask doubles as the IV, so its length must match the cipher's block size or the
            // setter throws.
            algorithm.IV = mask;
            algorithm.Key = key;
        }

        MemoryStream output = new MemoryStream();
        // Flag value 2 means the body is encrypted and value 1 selects StreamHelpers.scr. Flags 3
        // decrypts then runs scr, 2 decrypts and copies, exactly 1 runs scr on raw bytes, and
        // anything else copies raw bytes.
        if ((flags & 2) != 0)
        {
            // reader.BaseStream is the source, read onward from just after the mask.
            using (CryptoStream cryptoStream = new CryptoStream(reader.BaseStream,
                                                                algorithm.CreateDecryptor(),
                                                                CryptoStreamMode.Read))
            {
                if ((flags & 1) != 0)
                {
                    StreamHelpers.scr(cryptoStream, output);
                }
                else
                {
                    CopyStream(cryptoStream, output);
                }
            }
        }
        else if (flags == 1)
        {
            StreamHelpers.scr(reader.BaseStream, output);
        }
        else
        {
            CopyStream(reader.BaseStream, output);
        }

        // Rewinds so the caller reads from the start; the source stream is left open.
        output.Position = 0;
        return output;
    }

    public static void CopyStream(Stream source,
                                  Stream destination)
    {
        // Copies in 81920-byte chunks until Read returns zero, writing only the bytes actually
        // read.
        byte[] buffer = new byte[81920];

        while (true)
        {
            int count;
            byte[] chunk = buffer;
            if ((count = source.Read(chunk,
                                     0,
                                     chunk.Length)) <= 0)
                break;
            destination.Write(chunk,
                              0,
                              count);
        }
    }
}
