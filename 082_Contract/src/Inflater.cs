/*
 * Decompresses a bit-packed input made of blocks that hold either raw bytes or Huffman-coded
 * literals and back-references, and writes the result to another stream. CopyStream pulls
 * 4096-byte chunks from InflateStream.Read. When no block is active, Read reads a block header
 * through BitReader, then decodes that block until it ends or the caller's buffer is full. Every
 * output byte is also written to OutputWindow, a circular history buffer that back-references copy
 * from. A match that does not fit in the caller's buffer is kept in copyDistance and copyLength
 * and finished on the next Read, so decoding state persists in the InflateStream instance between
 * calls.
 */
using System;
using System.IO;

internal sealed class Inflater
{
    /// <summary>
    /// Loops until Read returns 0, which here happens only after the block flagged last has been
    /// fully decoded; neither stream is closed.
    /// </summary>
    public static void CopyStream(Stream input, Stream output)
    {
        byte[] buffer = new byte[4096];
        InflateStream stream = new InflateStream(input);
        int read;
        while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
        {
            output.Write(buffer, 0, read);
        }
    }

    public sealed class InflateStream
    {
        /// <summary>
        /// Back-reference distances larger than this size are rejected in ReadBlock.
        /// </summary>
        private OutputWindow window = new OutputWindow(32769);
        private BitReader reader;
        /// <summary>
        /// -1 means no block is active, which makes Read fetch the next header before decoding.
        /// </summary>
        private int blockType = -1;
        private int copyDistance = -1;
        private bool lastBlock;
        private int storedRemaining;
        private long blockStart;
        private long blockEnd;
        private bool finished;
        /// <summary>
        /// Together with copyDistance, this holds the bytes still owed by a back-reference cut
        /// short by a full buffer, and ReadBlock finishes them before decoding new symbols.
        /// </summary>
        private int copyLength;
        /// <summary>
        /// Set true up front for raw blocks so the coded branch of ReadBlock skips them; for coded
        /// blocks it turns true when symbol 256 is decoded.
        /// </summary>
        private bool endOfBlock;
        private guz tables;

        public InflateStream(Stream input) => this.reader = new BitReader(input);

        /// <summary>
        /// Fills the buffer across block boundaries and returns less than count only once the last
        /// block has ended; a zero count returns 0 without changing state.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0 || this.finished)
                return 0;

            int total = 0;
            while (total < count)
            {
                while (this.blockType < 0 && !this.finished)
                    this.finished = !this.ReadBlockHeader();

                if (this.finished)
                    break;

                // A zero result means the current block has nothing left (raw bytes used up, or
                // its end symbol seen), so clearing blockType makes the next pass read a new
                // header.
                int read = this.ReadBlock(buffer, offset + total, count - total);
                if (read > 0)
                    total += read;
                else
                    this.blockType = -1;
            }
            return total;
        }

        /// <summary>
        /// Returns false only after a block flagged last has already been read, which Read turns
        /// into finished.
        /// </summary>
        private bool ReadBlockHeader()
        {
            if (this.lastBlock)
                return false;

            this.blockStart = this.reader.position;
            // Bits come lowest first: one last-block flag bit, then a four-bit type.
            this.lastBlock = this.reader.ReadBits(1) > 0;
            this.blockType = this.reader.ReadBits(4);

            if (this.blockType == 3)
            {
                // The raw block's length field starts on a byte boundary, so leftover buffered
                // bits are dropped first; the 16-bit field is XORed with a fixed constant to give
                // the byte count.
                this.reader.AlignToByte();
                int length = this.reader.ReadBits(16) ^ 42639;
                this.storedRemaining = length;
                this.tables = null;
                this.endOfBlock = true;
            }
            else if (this.blockType == 1)
            {
                this.storedRemaining = 0;
                // This type uses the shared prebuilt tables and reads no table data from the
                // input.
                this.tables = guv.pql;
                this.endOfBlock = false;
            }
            else if (this.blockType == 9)
            {
                this.ReadDynamicTables(this.reader, out IntPair[] literals, out IntPair[] distances);
                this.storedRemaining = 0;
                this.tables = guv.max(literals, distances);
                this.endOfBlock = false;
            }

            this.blockEnd = this.reader.position;
            return true;
        }

        /// <summary>
        /// Returns how many bytes it placed at offset; 0 tells Read the block is exhausted.
        /// </summary>
        private int ReadBlock(byte[] buffer, int offset, int count)
        {
            int start = offset;

            if (this.blockType == 3)
            {
                if (this.storedRemaining > 0)
                {
                    // Raw bytes go straight into the caller's buffer and are mirrored into the
                    // window so later back-references can reach them.
                    int length = Math.Min(count, this.storedRemaining);
                    this.reader.ReadRaw(buffer, offset, length);
                    this.window.WriteRange(buffer, offset, length);
                    this.storedRemaining -= length;
                    count -= length;
                    offset += length;
                }
            }
            else if (!this.endOfBlock)
            {
                // A match left unfinished by the previous call must be completed before new
                // symbols are read.
                if (this.copyLength > 0)
                    this.CopyMatch(buffer, ref offset, ref count);

                while (count > 0)
                {
                    int symbol = DecodeSymbol(this.reader, this.tables.pqg);
                    this.endOfBlock = symbol == 256;
                    if (this.endOfBlock)
                        break;

                    if (symbol < 256)
                    {
                        buffer[offset++] = (byte)symbol;
                        this.window.WriteByte((byte)symbol);
                        count--;
                    }
                    else if (symbol <= 285)
                    {
                        int length = DecodeLength(this.reader, symbol);
                        int distance = DecodeDistance(this.reader, this.tables.pqr);
                        // The distance must also not exceed the bytes produced so far: after 10
                        // output bytes, distance 11 throws even though the window is larger.
                        if (distance < 1 || distance > this.window.size || distance > this.window.totalWritten)
                            throw new InvalidDataException("Invalid back-reference distance.");
                        this.copyDistance = distance;
                        this.copyLength = length;
                        // CopyMatch may stop when the buffer fills, leaving the rest in copyLength
                        // for the next call.
                        this.CopyMatch(buffer, ref offset, ref count);
                    }
                }
            }

            this.blockEnd = this.reader.position;
            return offset - start;
        }

        /// <summary>
        /// Copies min(copyLength, count) bytes. The source chunk is at most copyDistance long
        /// because nearer bytes are not produced yet, so longer matches repeat it: distance 2,
        /// length 5 over history "ab" writes ab, ab, then a, giving "ababa", each piece also
        /// appended to the window.
        /// </summary>
        private void CopyMatch(byte[] buffer, ref int offset, ref int count)
        {
            int length = Math.Min(this.copyLength, count);
            byte[] chunk = this.window.CopyFromHistory(this.copyDistance, Math.Min(length, this.copyDistance));
            count -= length;
            this.copyLength -= length;

            while (length > chunk.Length)
            {
                Array.Copy(chunk, 0, buffer, offset, chunk.Length);
                offset += chunk.Length;
                length -= chunk.Length;
                this.window.WriteRange(chunk, 0, chunk.Length);
            }

            Array.Copy(chunk, 0, buffer, offset, length);
            offset += length;
            this.window.WriteRange(chunk, 0, length);
        }

        /// <summary>
        /// Discards up to count output bytes; returns true if all were skipped, false if the last
        /// block ended first.
        /// </summary>
        public bool SkipBytes(int count)
        {
            byte[] buffer = new byte[1024];
            int read;
            while (count > 0 && (read = this.Read(buffer, 0, Math.Min(1024, count))) > 0)
            {
                count -= read;
            }
            return count <= 0;
        }

        /// <summary>
        /// Decodes and discards everything up to the end of the last block.
        /// </summary>
        public void Drain()
        {
            byte[] buffer = new byte[1024];
            while (this.Read(buffer, 0, 1024) > 0)
            {
            }
        }

        /// <summary>
        /// Walks the tree one bit per level, a 1 bit following pqh and a 0 bit following pqs, until
        /// reaching a node with pqg set, and returns its pqr; a missing child means the bits match
        /// no code.
        /// </summary>
        private static int DecodeSymbol(BitReader reader, guy node)
        {
            while (node != null && !node.pqg)
                node = reader.ReadBits(1) > 0 ? node.pqh : node.pqs;
            if (node == null)
                throw new InvalidDataException("Invalid code in compressed block.");
            return node.pqr;
        }

        /// <summary>
        /// The result is the base from guv.mba plus the extra bits as an unsigned value, so a base
        /// of 11 with one extra bit yields 11 or 12.
        /// </summary>
        private static int DecodeLength(BitReader reader, int symbol)
        {
            guv.mba(symbol, out int baseLength, out int extraBits);
            if (extraBits > 0)
                return baseLength + reader.ReadBits(extraBits);
            return baseLength;
        }

        private static int DecodeDistance(BitReader reader, guy tree)
        {
            int code = DecodeSymbol(reader, tree);
            // The code indexes both the base table and the extra-bit table, so it must be in range
            // for both.
            if (code < 0 || code >= guv.pqp.Length || code >= guv.pqq.Length)
                throw new InvalidDataException("Invalid distance code.");
            int baseDistance = guv.pqp[code];
            int extraBits = guv.pqq[code];
            if (extraBits > 0)
                return baseDistance + reader.ReadBits(extraBits);
            return baseDistance;
        }

        private void ReadDynamicTables(BitReader reader, out IntPair[] literals, out IntPair[] distances)
        {
            // Field widths give 257–288 literal lengths, 1–32 distance lengths and 4–19
            // code-length entries.
            int literalCount = reader.ReadBits(5) + 257;
            int distanceCount = reader.ReadBits(5) + 1;
            int codeLengthCount = reader.ReadBits(4) + 4;
            int[] order = guv.pqm;
            int[] codeLengths = new int[19];
            // guv.pqm gives the slot each three-bit value fills; slots not reached stay 0.
            for (int i = 0; i < codeLengthCount; i++)
                codeLengths[order[i]] = reader.ReadBits(3);

            guy codeTree = guv.may(guv.mav(codeLengths));
            // One length sequence covers both alphabets, so a repeat run may cross from literal
            // into distance lengths; it is split afterwards.
            int[] lengths = ReadCodeLengths(reader, codeTree, literalCount + distanceCount);

            literals = new IntPair[literalCount];
            // With literalCount 260 and distanceCount 3, 263 lengths are read; 0–259 go to
            // literals and 260–262 to distances.
            for (int i = 0; i < literalCount; i++)
                literals[i].Second = lengths[i];
            guv.maw(literals);

            distances = new IntPair[distanceCount];
            for (int i = 0; i < distanceCount; i++)
                distances[i].Second = lengths[i + literalCount];
            guv.maw(distances);
        }

        private static int[] ReadCodeLengths(BitReader reader, guy tree, int count)
        {
            int[] lengths = new int[count];
            for (int i = 0; i < count; i++)
            {
                int symbol = DecodeSymbol(reader, tree);
                if (symbol < 16)
                {
                    lengths[i] = symbol;
                }
                else if (symbol == 16)
                {
                    // At i=5, a two-bit value of 2 gives repeat 5, filling entries 5–9 with
                    // lengths[4]; i becomes 9 and the loop moves on to 10. A previous entry and
                    // enough room are required.
                    int repeat = reader.ReadBits(2) + 3;
                    if (i == 0 || i + repeat > count)
                        throw new InvalidDataException("Invalid code length repeat.");
                    for (int j = 0; j < repeat; j++)
                        lengths[i + j] = lengths[i - 1];
                    i += repeat - 1;
                }
                else if (symbol == 17)
                {
                    // Zero runs only advance i because the array starts zero-filled; symbol 17
                    // covers 3–10 zeros and 18 covers 11–138.
                    int zeros = reader.ReadBits(3) + 3;
                    if (i + zeros > count)
                        throw new InvalidDataException("Invalid code length repeat.");
                    i += zeros - 1;
                }
                else if (symbol == 18)
                {
                    int zeros = reader.ReadBits(7) + 11;
                    if (i + zeros > count)
                        throw new InvalidDataException("Invalid code length repeat.");
                    i += zeros - 1;
                }
            }
            return lengths;
        }
    }

    /// <summary>
    /// Reads values lowest bit first, buffering whole bytes in bits: bitCount is how many bits are
    /// loaded, bitOffset how many of those are used, and position counts bits consumed, including
    /// those dropped by AlignToByte and raw bytes times eight.
    /// </summary>
    private sealed class BitReader
    {
        private uint bits;
        private int bitOffset;
        private int bitCount;
        private Stream stream;
        internal long position;

        internal BitReader(Stream input) => this.stream = input;

        internal int ReadBits(int count)
        {
            this.position += count;
            int needed = count - (this.bitCount - this.bitOffset);
            while (needed > 0)
            {
                // Each new byte is stacked above the buffered bits; at end of input ReadByte gives
                // -1 and the checked cast throws OverflowException.
                this.bits = this.bits | checked((uint)this.stream.ReadByte()) << this.bitCount;
                this.bitCount += 8;
                needed -= 8;
            }

            // From an empty buffer, ReadBits(3) loads one byte and returns its low 3 bits with
            // bitOffset 3; a following ReadBits(5) loads nothing, returns the next 5 bits, and
            // then bitOffset equals bitCount so the buffer resets.
            int result = (int)(this.bits >> this.bitOffset) & ((1 << count) - 1);
            this.bitOffset += count;

            if (this.bitCount == this.bitOffset)
            {
                this.bitCount = this.bitOffset = 0;
                this.bits = 0u;
                return result;
            }

            // Shifting out consumed bits lets later bytes be stacked at a lower bitCount.
            if (this.bitOffset >= 8)
            {
                this.bits >>= this.bitOffset;
                this.bitCount -= this.bitOffset;
                this.bitOffset = 0;
            }
            return result;
        }

        /// <summary>
        /// Drops every buffered bit so the next read, bitwise or raw, starts at the next byte taken
        /// from the stream.
        /// </summary>
        internal void AlignToByte()
        {
            if (this.bitCount != this.bitOffset)
                this.position += this.bitCount - this.bitOffset;
            this.bitCount = this.bitOffset = 0;
            this.bits = 0u;
        }

        /// <summary>
        /// Reads bypass the bit buffer, so this must follow AlignToByte to stay in step with the
        /// stream.
        /// </summary>
        internal void ReadRaw(byte[] buffer, int offset, int count)
        {
            int total = 0;
            while (total < count)
            {
                int read = this.stream.Read(buffer, offset + total, count - total);
                // Input that ends inside the block throws rather than leaving the buffer part
                // unfilled.
                if (read <= 0)
                    throw new EndOfStreamException();
                total += read;
            }
            this.position += total << 3;
        }
    }

    /// <summary>
    /// A circular buffer where index is the next slot to write and totalWritten counts every byte
    /// ever written, independent of size.
    /// </summary>
    private sealed class OutputWindow
    {
        private byte[] buffer;
        private int index;
        internal int size;
        internal long totalWritten;

        internal OutputWindow(int capacity)
        {
            this.size = capacity;
            this.buffer = new byte[capacity];
        }

        internal void WriteByte(byte value)
        {
            this.buffer[this.index++] = value;
            if (this.index >= this.size)
                this.index = 0;
            this.totalWritten++;
        }

        /// <summary>
        /// With size 10, index 8 and count 5, two bytes go to slots 8–9, three to slots 0–2, and
        /// index ends at 3.
        /// </summary>
        internal void WriteRange(byte[] data, int offset, int count)
        {
            this.totalWritten += count;

            // Only the last size bytes can be referenced; placing them from slot 0 with index 0
            // keeps the oldest byte at the write position.
            if (count >= this.size)
            {
                Array.Copy(data, offset + count - this.size, this.buffer, 0, this.size);
                this.index = 0;
                return;
            }

            if (this.index + count > this.size)
            {
                int first = this.size - this.index;
                int second = this.index + count - this.size;
                Array.Copy(data, offset, this.buffer, this.index, first);
                Array.Copy(data, offset + first, this.buffer, 0, second);
                this.index = second;
                return;
            }

            Array.Copy(data, offset, this.buffer, this.index, count);
            this.index += count;
            if (this.index == this.size)
                this.index = 0;
        }

        /// <summary>
        /// Returns length bytes starting distance back from index; CopyMatch keeps length at most
        /// distance. With size 10, index 3, distance 5 and length 4, tail is 2, so slots 8–9 then
        /// 0–1 are copied.
        /// </summary>
        internal byte[] CopyFromHistory(int distance, int length)
        {
            byte[] result = new byte[length];
            if (this.index >= distance)
            {
                Array.Copy(this.buffer, this.index - distance, result, 0, length);
                return result;
            }

            int tail = distance - this.index;
            if (tail < length)
            {
                Array.Copy(this.buffer, this.size - tail, result, 0, tail);
                Array.Copy(this.buffer, 0, result, tail, length - tail);
            }
            else
            {
                Array.Copy(this.buffer, this.size - tail, result, 0, length);
            }
            return result;
        }
    }
}
