/*
 * Decompresses a DEFLATE-style bit stream. Decompress pulls chunks from InflateState.Read and
 * writes them to the output. Read alternates between parsing block headers and decoding block
 * bodies, drawing bits from BitReader. Every byte it produces is also kept in OutputWindow so
 * later back-references can copy from it. A 4-bit type field selects stored (4), fixed-tree (9) or
 * dynamic-tree (13) blocks, and state kept between calls lets callers ask for any chunk size.
 */
using System;
using System.IO;

internal sealed class HuffmanNode
{
    internal bool IsLeaf;
    internal ushort Symbol;
    internal HuffmanNode Zero;
    internal HuffmanNode One;
    public HuffmanNode() {
    }
    /// <summary>
    /// Maps each listed code to a fixed signed offset; any other code gives -1.
    /// </summary>
    internal static int ComputeOffset(int code) {
        switch (code) {
        case 70:
            return 119;
        case 72:
            return -122;
        case 75:
            return -11;
        case 78:
            return -9;
        case 79:
            return -26;
        case 82:
            return -10;
        case 84:
            return 16;
        case 85:
            return 31;
        case 86:
            return 25;
        default:
            return -1;
        }
    }
}
/// <summary>
/// Pairs the literal/length tree with the distance tree used to decode one block.
/// </summary>
internal sealed class HuffmanTrees
{
    internal HuffmanNode LiteralTree;
    internal HuffmanNode DistanceTree;

    public HuffmanTrees() {
    }
}
internal sealed class Inflater
{
    /// <summary>
    /// Read returns 0 only once the stream is finished, so the loop copies the whole decoded stream
    /// in chunks of up to 4096 bytes.
    /// </summary>
    public static void Decompress(Stream input, Stream output) {
        byte[] buffer = new byte[4096];
        Inflater.InflateState state = new Inflater.InflateState(input);

        for (;;) {
            int read = state.Read(buffer, 0, buffer.Length);
            if (read <= 0) return;
            output.Write(buffer, 0, read);
        }
    }
    public sealed class InflateState
    {
        private Inflater.BitReader reader;
        private HuffmanTrees trees;
        private bool lastBlock;
        /// <summary>
        /// Bytes still to copy from the current stored block.
        /// </summary>
        private int storedRemaining;
        /// <summary>
        /// Bit positions in the input: blockStart is taken before the header, blockEnd after the
        /// header or after the latest body read.
        /// </summary>
        private long blockStart;
        private long blockEnd;
        private bool finished;
        /// <summary>
        /// Bytes of a match still owed when the previous Read ran out of buffer space.
        /// </summary>
        private int copyRemaining;
        private bool blockDone;
        /// <summary>
        /// Ring of recent output that back-references copy from; its size is also the largest
        /// accepted distance.
        /// </summary>
        private Inflater.OutputWindow window = new Inflater.OutputWindow(32769);
        /// <summary>
        /// -1 means no block is in progress and a header must be read next.
        /// </summary>
        private int blockType = -1;
        private int distance = -1;
        public InflateState(Stream input) => reader = new Inflater.BitReader(input);
        /// <summary>
        /// Fills the buffer across block boundaries and returns fewer than count bytes only when
        /// the final block ends.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count) {
            if (count == 0 || finished) {
                return 0;
            }
            int total = 0;
            while (total < count) {
                while (blockType < 0 && !finished) {
                    finished = !ReadBlockHeader();
                }
                if (finished) break;
                int read = ReadBlock(buffer, offset + total, count - total);
                if (read > 0) {
                    total += read;
                } else {
                    // A zero-byte result means the current block is used up (stored bytes
                    // exhausted or end symbol seen), so clearing blockType forces a new header on
                    // the next pass.
                    blockType = -1;
                }
            }
            return total;
        }
        private bool ReadBlockHeader() {
            // Once the block flagged as last is done, returning false makes Read mark the stream
            // finished.
            if (lastBlock) return false;
            blockStart = reader.position;
            lastBlock = reader.ReadBits(1) > 0;
            blockType = reader.ReadBits(4);
            if (blockType == 4) {
                // Stored data starts on a byte boundary, so leftover bits of the current byte are
                // dropped first.
                reader.AlignToByte();
                // The 16-bit field XORed with a constant gives the byte count; blockDone keeps the
                // Huffman branch of ReadBlock from running for this block.
                storedRemaining = reader.ReadBits(16) ^ 35601;
                trees = null;
                blockDone = true;
            }
            else if (blockType == 9) {
                storedRemaining = 0;
                // Fixed-tree blocks reuse a prebuilt HuffmanTrees value.
                trees = DeflateTables.xja;
                blockDone = false;
            }
            else if (blockType == 13) {
                HuffmanCode[] literalCodes, distanceCodes;
                ReadDynamicTrees(reader, out literalCodes, out distanceCodes);
                storedRemaining = 0;
                trees = DeflateTables.vtc(literalCodes, distanceCodes);
                blockDone = false;
            }
            blockEnd = reader.position;
            return true;
        }
        /// <summary>
        /// Returns the number of bytes written at offset; a return of 0 tells Read the block is
        /// exhausted.
        /// </summary>
        private int ReadBlock(byte[] buffer, int offset, int count) {
            int start = offset;
            if (blockType == 4) {
                if (storedRemaining > 0) {
                    int length = Math.Min(count, storedRemaining);
                    reader.ReadBytes(buffer, offset, length);
                    window.Write(buffer, offset, length);
                    storedRemaining -= length;
                    offset += length;
                }
            }
            else if (!blockDone) {
                // Finishes a match left pending by an earlier call before decoding new symbols.
                if (copyRemaining > 0) CopyMatch(buffer, ref offset, ref count);
                while (count > 0) {
                    int symbol = DecodeSymbol(reader, trees.LiteralTree);
                    // Symbol 256 ends the block; the next call then returns 0 because blockDone
                    // skips this branch.
                    blockDone = symbol == 256;
                    if (blockDone) break;
                    if (symbol < 256) {
                        buffer[offset++] = (byte)symbol;
                        count--;
                        window.WriteByte((byte)symbol);
                    } else if (symbol <= 285) {
                        int length = ReadLength(reader, symbol);
                        distance = ReadDistance(reader, trees.DistanceTree);
                        // Only distances from 1 through the window size can point into retained
                        // output.
                        if (distance <= 0 || distance > window.windowSize) {
                            throw new InvalidDataException();
                        }
                        copyRemaining = length;
                        CopyMatch(buffer, ref offset, ref count);
                    }
                }
            }
            blockEnd = reader.position;
            return offset - start;
        }
        /// <summary>
        /// Copies up to count bytes of the pending match. Because ReadRecent is asked for at most
        /// distance bytes, an overlapping match repeats that chunk: distance 2 over "ab" with
        /// length 5 writes "ab", "ab", then "a", giving "ababa". Each chunk is also written to the
        /// window to keep it in step with the output.
        /// </summary>
        private void CopyMatch(byte[] buffer, ref int offset, ref int count) {
            int length = Math.Min(copyRemaining, count);
            byte[] recent = window.ReadRecent(distance, Math.Min(length, distance));
            count -= length;
            copyRemaining -= length;
            while (length > recent.Length) {
                Array.Copy(recent, 0, buffer, offset, recent.Length);
                offset += recent.Length;
                length -= recent.Length;
                window.Write(recent, 0, recent.Length);
            }
            Array.Copy(recent, 0, buffer, offset, length);
            offset += length;
            window.Write(recent, 0, length);
        }

        /// <summary>
        /// Decodes and drops up to count bytes; true means all of them were available.
        /// </summary>
        public bool Skip(int count) {
            byte[] buffer = new byte[1024];
            while (count > 0) {
                int read = Read(buffer, 0, Math.Min(1024, count));
                if (read <= 0) break;
                count -= read;
            }
            return count <= 0;
        }

        /// <summary>
        /// Decodes and drops everything up to the end of the stream.
        /// </summary>
        public void Discard() {
            byte[] buffer = new byte[1024];
            do {
            } while (Read(buffer, 0, 1024) > 0);
        }
        /// <summary>
        /// Walks the tree one bit per level, a 1 bit going to One, until a leaf gives the symbol.
        /// </summary>
        private static int DecodeSymbol(Inflater.BitReader reader, HuffmanNode node) {
            while (node != null && !node.IsLeaf) {
                node = reader.ReadBits(1) > 0 ? node.One : node.Zero;
            }
            return node.Symbol;
        }
        /// <summary>
        /// DeflateTables.vtf gives the base length and the number of extra bits for the symbol; the
        /// extra bits are added to the base.
        /// </summary>
        private static int ReadLength(Inflater.BitReader reader, int symbol) {
            int baseLength, extraBits;
            DeflateTables.vtf(symbol, out baseLength, out extraBits);
            if (extraBits > 0) {
                return baseLength + reader.ReadBits(extraBits);
            }
            return baseLength;
        }
        /// <summary>
        /// The distance symbol indexes the base table xje and the extra-bit table xjf.
        /// </summary>
        private static int ReadDistance(Inflater.BitReader reader, HuffmanNode tree) {
            int symbol = DecodeSymbol(reader, tree);
            int baseDistance = DeflateTables.xje[symbol];
            int extraBits = DeflateTables.xjf[symbol];
            if (extraBits > 0) {
                return baseDistance + reader.ReadBits(extraBits);
            }
            return baseDistance;
        }
        /// <summary>
        /// Header counts are 5 bits plus 257 literal codes, 5 bits plus 1 distance codes, and 4
        /// bits plus 4 code-length codes. The code-length lengths arrive in the order given by xjb.
        /// A single run of lengths, decoded with the code-length tree, is then split into the
        /// literal and distance arrays.
        /// </summary>
        private void ReadDynamicTrees(Inflater.BitReader reader, out HuffmanCode[] literalCodes, out HuffmanCode[] distanceCodes) {
            int literalCount = reader.ReadBits(5) + 257;
            int distanceCount = reader.ReadBits(5) + 1;
            int codeLengthCount = reader.ReadBits(4) + 4;
            int[] order = DeflateTables.xjb;
            int[] codeLengthLengths = new int[19];
            for (int k = 0; k < codeLengthCount; k++) {
                codeLengthLengths[order[k]] = reader.ReadBits(3);
            }
            HuffmanNode codeLengthTree = DeflateTables.vtd(DeflateTables.vta(codeLengthLengths));
            int[] lengths = ReadCodeLengths(reader, codeLengthTree, literalCount + distanceCount);
            literalCodes = new HuffmanCode[literalCount];
            for (int l = 0; l < literalCount; l++) {
                literalCodes[l].xjg = lengths[l];
            }
            DeflateTables.vtb(literalCodes);
            distanceCodes = new HuffmanCode[distanceCount];
            for (int m = 0; m < distanceCount; m++) {
                distanceCodes[m].xjg = lengths[m + literalCount];
            }
            DeflateTables.vtb(distanceCodes);
        }
        /// <summary>
        /// Symbols 0-15 are literal lengths. 16 repeats the previous length 3-6 times. 17 and 18
        /// skip 3-10 or 11-138 entries, which stay 0. For example, 18 with extra bits 0 at e=5
        /// leaves entries 5..15 zero and resumes at 16.
        /// </summary>
        private static int[] ReadCodeLengths(Inflater.BitReader reader, HuffmanNode tree, int count) {
            int[] lengths = new int[count];
            for (int e = 0; e < count; e++) {
                int symbol = DecodeSymbol(reader, tree);
                if (symbol < 16) {
                    lengths[e] = symbol;
                } else if (symbol == 16) {
                    int repeat = reader.ReadBits(2) + 3;
                    // A repeat needs a previous length and must not run past the array.
                    if (e == 0 || e + repeat > count) {
                        throw new InvalidDataException();
                    }
                    for (int h = 0; h < repeat; h++) {
                        lengths[e + h] = lengths[e - 1];
                    }
                    e += repeat - 1;
                } else if (symbol == 17) {
                    int zeros = reader.ReadBits(3) + 3;
                    e += zeros - 1;
                } else if (symbol == 18) {
                    int zeros = reader.ReadBits(7) + 11;
                    e += zeros - 1;
                }
            }
            return lengths;
        }
    }
    /// <summary>
    /// Reads bits least-significant first from a byte stream, keeping unread bits in a 32-bit
    /// buffer.
    /// </summary>
    private sealed class BitReader
    {
        private uint bitBuffer;
        private int bitsUsed;
        private int bitsFilled;
        private Stream stream;
        /// <summary>
        /// Count of bits consumed so far, including bits skipped by AlignToByte and bytes read by
        /// ReadBytes.
        /// </summary>
        internal long position;
        internal BitReader(Stream input) => stream = input;
        /// <summary>
        /// Loads only as many bytes as needed, so fewer than 8 bits stay buffered afterwards. For
        /// example, with 8 filled and 5 used, ReadBits(4) loads one byte (filled 16), returns bits
        /// 5-8 and compacts to 7 filled, 0 used.
        /// </summary>
        internal int ReadBits(int count) {
            position += count;
            int needed = count - (bitsFilled - bitsUsed);
            while (needed > 0) {
                // ReadByte returns -1 at end of input, and the checked conversion then throws
                // OverflowException.
                bitBuffer = bitBuffer | checked((uint)stream.ReadByte()) << bitsFilled;
                bitsFilled += 8;
                needed -= 8;
            }
            int result = (int)(bitBuffer >> bitsUsed) & (1 << count) - 1;
            bitsUsed += count;
            if (bitsFilled == bitsUsed) {
                bitsFilled = bitsUsed = 0;
                bitBuffer = 0u;
                return result;
            }
            // Shifting out consumed bits keeps the buffer from overflowing its 32 bits.
            if (bitsUsed >= 8) {
                bitBuffer >>= bitsUsed;
                bitsFilled -= bitsUsed;
                bitsUsed = 0;
            }
            return result;
        }
        /// <summary>
        /// Fewer than 8 bits are ever buffered here, so only the rest of the current byte is
        /// dropped.
        /// </summary>
        internal void AlignToByte() {
            if (bitsFilled != bitsUsed) {
                position += bitsFilled - bitsUsed;
            }
            bitsFilled = bitsUsed = 0;
            bitBuffer = 0u;
        }
        /// <summary>
        /// Reads straight from the stream, so the bit buffer must be empty first, as AlignToByte
        /// leaves it; throws EndOfStreamException if input ends early.
        /// </summary>
        internal void ReadBytes(byte[] buffer, int offset, int count) {
            int total = 0;
            while (total < count) {
                int read = stream.Read(buffer, offset + total, count - total);
                if (read <= 0) {
                    throw new EndOfStreamException();
                }
                total += read;
            }
            position += total << 3;
        }
    }
    /// <summary>
    /// Circular buffer holding the last windowSize output bytes, with writePos as the next slot.
    /// </summary>
    private sealed class OutputWindow
    {
        private byte[] buffer;
        private int writePos;
        internal int windowSize;
        internal long totalWritten;
        internal OutputWindow(int size) {
            windowSize = size;
            buffer = new byte[size];
        }
        internal void WriteByte(byte value) {
            buffer[writePos++] = value;
            if (writePos >= windowSize) {
                writePos = 0;
            }
            totalWritten++;
        }
        internal void Write(byte[] data, int offset, int count) {
            totalWritten += count;
            // Data at least as long as the window replaces it entirely with its last windowSize
            // bytes.
            if (count >= windowSize) {
                Array.Copy(data, offset + count - windowSize, buffer, 0, windowSize);
                writePos = 0;
                return;
            }
            // A write that crosses the end is split, its remainder wrapping to index 0.
            if (writePos + count > windowSize) {
                int first = windowSize - writePos;
                int rest = writePos + count - windowSize;
                Array.Copy(data, offset, buffer, writePos, first);
                Array.Copy(data, offset + first, buffer, 0, rest);
                writePos = rest;
                return;
            }
            Array.Copy(data, offset, buffer, writePos, count);
            writePos += count;
            if (writePos == windowSize) {
                writePos = 0;
            }
        }
        /// <summary>
        /// Returns length bytes starting distance bytes before writePos; callers keep length at
        /// most distance. With size 10, writePos 3, distance 5 and length 4, tail is 2, so bytes
        /// 8-9 are copied and then 0-1.
        /// </summary>
        internal byte[] ReadRecent(int distance, int length) {
            byte[] result = new byte[length];
            if (writePos >= distance) {
                Array.Copy(buffer, writePos - distance, result, 0, length);
                return result;
            }
            int tail = distance - writePos;
            if (tail < length) {
                Array.Copy(buffer, windowSize - tail, result, 0, tail);
                Array.Copy(buffer, 0, result, tail, length - tail);
            } else {
                Array.Copy(buffer, windowSize - tail, result, 0, length);
            }
            return result;
        }
    }
}
