/*
 * Decompresses a block-structured stream that mixes literal bytes and back-references, coded with
 * Huffman trees, into plain bytes. Decompress pulls 4096-byte chunks from InflateStream.
 * InflateStream reads each block header through a BitReader and then either copies stored bytes
 * raw or decodes literal and match symbols using trees from DeflateTables. Every byte it produces
 * also goes into OutputWindow, a 32769-byte circular history that later matches copy from.
 * InflateStream keeps its place between Read calls, including a partly copied match, so callers
 * may ask for output in any chunk size.
 */
using System;
using System.IO;

internal sealed class Inflater
{
  /// <summary>
  /// Loops until Read returns 0, which happens only after the final block has been fully emitted,
  /// so output receives every decompressed byte in order.
  /// </summary>
  public static void Decompress(Stream input, Stream output)
  {
    byte[] buffer = new byte[4096];
    Inflater.InflateStream stream = new Inflater.InflateStream(input);
    int count;
    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
      output.Write(buffer, 0, count);
  }

  public sealed class InflateStream
  {
    private Inflater.BitReader reader;
    private HuffmanTables tables;
    /// <summary>
    /// Set from the first bit of each header; once a block with it set is finished, the next header
    /// read ends the stream.
    /// </summary>
    private bool lastBlock;
    private int storedRemaining;
    private long blockStart;
    private long blockEnd;
    private bool endOfStream;
    /// <summary>
    /// Bytes of the current match not yet copied because the caller's buffer filled; the next Read
    /// resumes with the same distance.
    /// </summary>
    private int matchRemaining;
    /// <summary>
    /// True once end-of-block symbol 256 has been decoded, and from the start for stored blocks, so
    /// ReadBlockData emits nothing more from the block.
    /// </summary>
    private bool blockDone;
    /// <summary>
    /// Shared by literals, stored bytes and matches; match distances are checked against its
    /// capacity and against how much has been written.
    /// </summary>
    private Inflater.OutputWindow window = new Inflater.OutputWindow(32769);
    /// <summary>
    /// -1 means no block is open, so Read must parse a header before decoding.
    /// </summary>
    private int blockType = -1;
    private int distance = -1;

    public InflateStream(Stream input)
    {
      this.reader = new Inflater.BitReader(input);
    }

    /// <summary>
    /// Fills up to count bytes, crossing block boundaries as needed. A block is finished when
    /// ReadBlockData yields nothing, which resets blockType so a header is read next. For example,
    /// a block that ends after 10 bytes returns those 10, and the following pass gets 0 from it and
    /// moves on. Returns fewer than count only at the end of the stream.
    /// </summary>
    public int Read(byte[] buffer, int offset, int count)
    {
      if (count == 0)
        return 0;
      if (this.endOfStream)
        return 0;
      int total = 0;
      while (total < count)
      {
        while (this.blockType < 0 && !this.endOfStream)
          this.endOfStream = !this.ReadBlockHeader();
        if (this.endOfStream)
          break;
        int read = this.ReadBlockData(buffer, offset + total, count - total);
        if (read > 0)
          total += read;
        else
          this.blockType = -1;
      }
      return total;
    }

    /// <summary>
    /// Reads a 1-bit last flag and a 4-bit type. Type 7 is a stored block whose 16-bit length is
    /// read after byte alignment and XORed with a fixed constant. Type 11 uses the fixed tables,
    /// and type 14 first reads its own tables. Returns false without reading when the previous
    /// block was the last.
    /// </summary>
    private bool ReadBlockHeader()
    {
      if (this.lastBlock)
        return false;
      // bytesConsumed grows by one per bit in ReadBits and by eight per byte in ReadRaw, so these
      // marks are bit counts.
      this.blockStart = this.reader.bytesConsumed;
      this.lastBlock = this.reader.ReadBits(1) > 0;
      this.blockType = this.reader.ReadBits(4);
      if (this.blockType == 7)
      {
        this.reader.AlignToByte();
        this.storedRemaining = this.reader.ReadBits(16) ^ 20114;
        this.tables = null;
        this.blockDone = true;
      }
      else if (this.blockType == 11)
      {
        this.storedRemaining = 0;
        this.tables = DeflateTables.FixedTables;
        this.blockDone = false;
      }
      else if (this.blockType == 14)
      {
        HuffmanCode[] literalCodes;
        HuffmanCode[] distanceCodes;
        this.ReadDynamicCodes(this.reader, out literalCodes, out distanceCodes);
        this.storedRemaining = 0;
        this.tables = DeflateTables.BuildTables(literalCodes, distanceCodes);
        this.blockDone = false;
      }
      this.blockEnd = this.reader.bytesConsumed;
      return true;
    }

    /// <summary>
    /// Returns how many bytes were placed at offset. A result of 0 means the open block has nothing
    /// left, either because the stored length is used up or because symbol 256 was already seen.
    /// </summary>
    private int ReadBlockData(byte[] buffer, int offset, int count)
    {
      int start = offset;
      if (this.blockType == 7)
      {
        if (this.storedRemaining > 0)
        {
          // Stored bytes go both to the caller and to the window, so matches in later blocks can
          // refer to them.
          int length = Math.Min(count, this.storedRemaining);
          this.reader.ReadRaw(buffer, offset, length);
          this.window.Write(buffer, offset, length);
          this.storedRemaining -= length;
          offset += length;
        }
      }
      else if (!this.blockDone)
      {
        // Finishes a match left over from the previous call before decoding new symbols.
        if (this.matchRemaining > 0)
          this.CopyMatch(buffer, ref offset, ref count);
        while (count > 0)
        {
          int symbol = Inflater.InflateStream.DecodeSymbol(this.reader, this.tables.LiteralTree);
          this.blockDone = symbol == 256;
          if (this.blockDone)
            break;
          if (symbol < 256)
          {
            buffer[offset++] = (byte) symbol;
            this.window.WriteByte((byte) symbol);
            --count;
          }
          else if (symbol <= 285)
          {
            int length = Inflater.InflateStream.ReadLength(this.reader, symbol);
            this.distance = Inflater.InflateStream.ReadDistance(this.reader, this.tables.DistanceTree);
            // The distance must point inside data actually written and still held by the window;
            // for example, distance 5 after only 3 output bytes is rejected.
            if (this.distance <= 0 || this.distance > this.window.capacity || this.distance > this.window.totalWritten)
              throw new InvalidDataException("Invalid match distance.");
            this.matchRemaining = length;
            this.CopyMatch(buffer, ref offset, ref count);
          }
          else
          {
            throw new InvalidDataException("Invalid literal/length symbol.");
          }
        }
      }
      this.blockEnd = this.reader.bytesConsumed;
      return offset - start;
    }

    private void CopyMatch(byte[] buffer, ref int offset, ref int count)
    {
      // Copies only what fits in the caller's buffer and leaves the rest in matchRemaining. When
      // the distance is shorter than the length, the source overlaps the output, so only distance
      // bytes are fetched and then repeated: distance 2 and length 5 over history "ab" emit
      // "ababa". Each copied chunk is also written to the window.
      int length = Math.Min(this.matchRemaining, count);
      byte[] history = this.window.ReadHistory(this.distance, Math.Min(length, this.distance));
      count -= length;
      this.matchRemaining -= length;
      while (length > history.Length)
      {
        Array.Copy(history, 0, buffer, offset, history.Length);
        offset += history.Length;
        length -= history.Length;
        this.window.Write(history, 0, history.Length);
      }
      Array.Copy(history, 0, buffer, offset, length);
      offset += length;
      this.window.Write(history, 0, length);
    }

    /// <summary>
    /// Discards up to count output bytes; returns true if all were skipped and false if the stream
    /// ended first.
    /// </summary>
    public bool SkipBytes(int count)
    {
      byte[] buffer = new byte[1024];
      int read;
      while (count > 0 && (read = this.Read(buffer, 0, Math.Min(1024, count))) > 0)
        count -= read;
      return count <= 0;
    }

    /// <summary>
    /// Reads and discards everything up to the end of the stream.
    /// </summary>
    public void Drain()
    {
      byte[] buffer = new byte[1024];
      while (this.Read(buffer, 0, 1024) > 0)
      {
      }
    }

    /// <summary>
    /// Walks the tree one bit at a time, with 1 taking the One branch; a missing branch means the
    /// bits match no code.
    /// </summary>
    private static int DecodeSymbol(Inflater.BitReader reader, HuffmanTree tree)
    {
      while (tree != null && !tree.IsLeaf)
        tree = reader.ReadBits(1) > 0 ? tree.One : tree.Zero;
      if (tree == null)
        throw new InvalidDataException("Invalid Huffman code.");
      return tree.Symbol;
    }

    /// <summary>
    /// Length symbols map to a base length plus extra bits read from the stream, both supplied by
    /// DeflateTables.
    /// </summary>
    private static int ReadLength(Inflater.BitReader reader, int symbol)
    {
      int baseLength;
      int extraBits;
      DeflateTables.GetLengthBase(symbol, out baseLength, out extraBits);
      if (extraBits > 0)
        return baseLength + reader.ReadBits(extraBits);
      return baseLength;
    }

    private static int ReadDistance(Inflater.BitReader reader, HuffmanTree tree)
    {
      int symbol = Inflater.InflateStream.DecodeSymbol(reader, tree);
      // Bounds the symbol against both tables before indexing, so a tree that yields an
      // out-of-range symbol fails with InvalidDataException.
      if (symbol < 0 || symbol >= DeflateTables.DistanceBase.Length || symbol >= DeflateTables.DistanceExtraBits.Length)
        throw new InvalidDataException("Invalid distance symbol.");
      int baseDistance = DeflateTables.DistanceBase[symbol];
      int extraBits = DeflateTables.DistanceExtraBits[symbol];
      if (extraBits > 0)
        return baseDistance + reader.ReadBits(extraBits);
      return baseDistance;
    }

    /// <summary>
    /// The header counts are offset: 257 to 288 literal/length codes, 1 to 32 distance codes and 4
    /// to 19 code-length codes. Code-length code lengths arrive in CodeLengthOrder, and entries
    /// that are not sent stay 0. A single run of lengths covers both alphabets and is then split,
    /// literals first.
    /// </summary>
    private void ReadDynamicCodes(Inflater.BitReader reader, out HuffmanCode[] literalCodes, out HuffmanCode[] distanceCodes)
    {
      int literalCount = reader.ReadBits(5) + 257;
      int distanceCount = reader.ReadBits(5) + 1;
      int codeLengthCount = reader.ReadBits(4) + 4;
      int[] order = DeflateTables.CodeLengthOrder;
      int[] codeLengths = new int[19];
      for (int i = 0; i < codeLengthCount; i++)
        codeLengths[order[i]] = reader.ReadBits(3);
      HuffmanTree codeLengthTree = DeflateTables.BuildTree(DeflateTables.CreateCodes(codeLengths));
      int[] lengths = Inflater.InflateStream.ReadCodeLengths(reader, codeLengthTree, literalCount + distanceCount);
      literalCodes = new HuffmanCode[literalCount];
      for (int i = 0; i < literalCount; i++)
        literalCodes[i].Length = lengths[i];
      DeflateTables.AssignCodes(literalCodes);
      distanceCodes = new HuffmanCode[distanceCount];
      for (int i = 0; i < distanceCount; i++)
        distanceCodes[i].Length = lengths[i + literalCount];
      DeflateTables.AssignCodes(distanceCodes);
    }

    /// <summary>
    /// Symbols 0 to 15 are lengths, and 16 repeats the previous length 3 to 6 times. Symbols 17 and
    /// 18 give runs of 3 to 10 and 11 to 138 zeros, which need no writes because the array starts
    /// zeroed. Any run that would pass total is rejected.
    /// </summary>
    private static int[] ReadCodeLengths(Inflater.BitReader reader, HuffmanTree tree, int total)
    {
      int[] lengths = new int[total];
      for (int i = 0; i < total; i++)
      {
        int symbol = Inflater.InflateStream.DecodeSymbol(reader, tree);
        if (symbol < 16)
        {
          lengths[i] = symbol;
        }
        else if (symbol == 16)
        {
          int repeat = reader.ReadBits(2) + 3;
          if (i == 0 || i + repeat > total)
            throw new InvalidDataException("Invalid code length repeat.");
          for (int j = 0; j < repeat; j++)
            lengths[i + j] = lengths[i - 1];
          i += repeat - 1;
        }
        else if (symbol == 17)
        {
          int repeat = reader.ReadBits(3) + 3;
          if (i + repeat > total)
            throw new InvalidDataException("Invalid code length repeat.");
          i += repeat - 1;
        }
        else if (symbol == 18)
        {
          int repeat = reader.ReadBits(7) + 11;
          if (i + repeat > total)
            throw new InvalidDataException("Invalid code length repeat.");
          i += repeat - 1;
        }
      }
      return lengths;
    }
  }

  /// <summary>
  /// Reads bits least-significant first from the bytes of the stream.
  /// </summary>
  private sealed class BitReader
  {
    /// <summary>
    /// bitBuffer holds the loaded bits, bitCount is how many are loaded, and bitPosition is how
    /// many of those are used.
    /// </summary>
    private uint bitBuffer;
    private int bitPosition;
    private int bitCount;
    private Stream stream;
    internal long bytesConsumed;

    internal BitReader(Stream stream)
    {
      this.stream = stream;
    }

    /// <summary>
    /// Loads whole bytes until count unused bits are available, then masks them out; with 3 bits
    /// unused and count 5, one byte is loaded. Past the end, ReadByte returns -1 and the checked
    /// cast throws OverflowException. Used bits are shifted out once 8 or more have accumulated.
    /// </summary>
    internal int ReadBits(int count)
    {
      this.bytesConsumed += count;
      int needed = count - (this.bitCount - this.bitPosition);
      while (needed > 0)
      {
        this.bitBuffer |= checked ((uint) this.stream.ReadByte()) << this.bitCount;
        this.bitCount += 8;
        needed -= 8;
      }
      int result = (int) (this.bitBuffer >> this.bitPosition) & (1 << count) - 1;
      this.bitPosition += count;
      if (this.bitCount == this.bitPosition)
      {
        this.bitCount = this.bitPosition = 0;
        this.bitBuffer = 0U;
        return result;
      }
      if (this.bitPosition >= 8)
      {
        this.bitBuffer >>= this.bitPosition;
        this.bitCount -= this.bitPosition;
        this.bitPosition = 0;
      }
      return result;
    }

    /// <summary>
    /// Drops the unused bits of the current byte so the next read starts on a byte boundary, and
    /// counts the dropped bits as consumed.
    /// </summary>
    internal void AlignToByte()
    {
      if (this.bitCount != this.bitPosition)
        this.bytesConsumed += this.bitCount - this.bitPosition;
      this.bitCount = this.bitPosition = 0;
      this.bitBuffer = 0U;
    }

    /// <summary>
    /// Reads straight from the stream and bypasses the bit buffer, so the buffer must already be
    /// empty, as it is after the aligned 16-bit length read. Throws EndOfStreamException if the
    /// stream ends early.
    /// </summary>
    internal void ReadRaw(byte[] buffer, int offset, int count)
    {
      int total = 0;
      while (total < count)
      {
        int read = this.stream.Read(buffer, offset + total, count - total);
        if (read <= 0)
          throw new EndOfStreamException();
        total += read;
      }
      this.bytesConsumed += total << 3;
    }
  }

  /// <summary>
  /// Circular buffer of recent output: position is the next slot to write, and totalWritten counts
  /// every byte ever written.
  /// </summary>
  private sealed class OutputWindow
  {
    private byte[] buffer;
    private int position;
    internal int capacity;
    internal long totalWritten;

    internal OutputWindow(int size)
    {
      this.capacity = size;
      this.buffer = new byte[size];
    }

    internal void WriteByte(byte value)
    {
      this.buffer[this.position++] = value;
      if (this.position >= this.capacity)
        this.position = 0;
      ++this.totalWritten;
    }

    /// <summary>
    /// Input of capacity bytes or more keeps only its last capacity bytes. Otherwise the data wraps
    /// when needed: with capacity 10, position 8 and count 5, 2 bytes go at the end and 3 at the
    /// start, leaving position 3.
    /// </summary>
    internal void Write(byte[] data, int offset, int count)
    {
      this.totalWritten += count;
      if (count >= this.capacity)
      {
        Array.Copy(data, offset + count - this.capacity, this.buffer, 0, this.capacity);
        this.position = 0;
        return;
      }
      if (this.position + count > this.capacity)
      {
        int first = this.capacity - this.position;
        int rest = this.position + count - this.capacity;
        Array.Copy(data, offset, this.buffer, this.position, first);
        Array.Copy(data, offset + first, this.buffer, 0, rest);
        this.position = rest;
        return;
      }
      Array.Copy(data, offset, this.buffer, this.position, count);
      this.position += count;
      if (this.position == this.capacity)
        this.position = 0;
    }

    /// <summary>
    /// Returns length bytes starting distance bytes before position. When that start falls before
    /// slot 0 it is taken from the end of the buffer: position 3 and distance 5 give wrapped 2, so
    /// the last two slots come first, then slot 0 onward. Callers keep length no greater than
    /// distance.
    /// </summary>
    internal byte[] ReadHistory(int distance, int length)
    {
      byte[] result = new byte[length];
      if (this.position >= distance)
      {
        Array.Copy(this.buffer, this.position - distance, result, 0, length);
        return result;
      }
      int wrapped = distance - this.position;
      if (wrapped < length)
      {
        Array.Copy(this.buffer, this.capacity - wrapped, result, 0, wrapped);
        Array.Copy(this.buffer, 0, result, wrapped, length - wrapped);
      }
      else
      {
        Array.Copy(this.buffer, this.capacity - wrapped, result, 0, length);
      }
      return result;
    }
  }
}
