/*
 * Decompresses a stream of stored and Huffman-coded blocks into an output stream. DecompressStream
 * pulls 4096-byte chunks from InflateStream.Read. When no block is active, Read reads a block
 * header, then fills the caller's buffer from that block until it ends. BitReader supplies the
 * bits, least significant first. Every output byte is also written into OutputWindow so that later
 * back-references can copy from it, and a match cut off by a full buffer resumes on the next Read.
 */
using System;
using System.IO;

internal sealed class Inflater
{
	public static void DecompressStream(Stream input, Stream output)
	{
		byte[] buffer = new byte[4096];
		InflateStream inflateStream = new InflateStream(input);
		int read;
		// Read returns 0 only once the last block has ended, which ends the loop; the output is
		// written but not flushed.
		while ((read = inflateStream.Read(buffer, 0, buffer.Length)) > 0)
		{
			output.Write(buffer, 0, read);
		}
	}

	public sealed class InflateStream
	{
		private BitReader bitReader;

		private NodePair trees;

		private bool isLastBlock;

		private int storedRemaining;

		private long blockStart;

		private long bitPosition;

		private bool endOfStream;

		/// <summary>
		/// Bytes of the current back-reference not yet emitted; this stays nonzero between Read
		/// calls when the caller's buffer fills mid-match.
		/// </summary>
		private int copyLength;

		private bool endOfBlock;

		private OutputWindow window = new OutputWindow(32769);

		/// <summary>
		/// A value of -1 means no block is active, so Read fetches a header next.
		/// </summary>
		private int blockType = -1;

		private int copyDistance = -1;

		public InflateStream(Stream input)
		{
			bitReader = new BitReader(input);
		}

		public int Read(byte[] buffer, int offset, int count)
		{
			if (count == 0 || endOfStream)
			{
				return 0;
			}
			int total = 0;
			while (total < count)
			{
				// Reads headers until a block is active or ReadBlockHeader reports that the last
				// block is already finished.
				while (blockType < 0 && !endOfStream)
				{
					endOfStream = !ReadBlockHeader();
				}
				if (endOfStream)
				{
					break;
				}
				int read = InflateBlock(buffer, offset + total, count - total);
				if (read > 0)
				{
					total += read;
				}
				else
				{
					// A zero result means the current block is exhausted, and clearing blockType
					// makes the next pass read the following header.
					blockType = -1;
				}
			}
			return total;
		}

		private bool ReadBlockHeader()
		{
			if (isLastBlock)
			{
				return false;
			}
			blockStart = bitReader.totalBitsRead;
			isLastBlock = bitReader.ReadBits(1) > 0;
			blockType = bitReader.ReadBits(3);
			if (blockType == 2)
			{
				// Drops the unread bits of the partly read byte, so the length and raw bytes start
				// on a byte boundary of the input.
				bitReader.AlignToByte();
				// The stored length is the next 16 bits XORed with a fixed constant.
				storedRemaining = bitReader.ReadBits(16) ^ 13536;
				trees = null;
				endOfBlock = true;
			}
			else if (blockType == 6)
			{
				storedRemaining = 0;
				trees = DeflateTables.vve;
				endOfBlock = false;
			}
			else if (blockType == 4)
			{
				ReadDynamicTrees(bitReader, out CodeEntry[] literalCodes, out CodeEntry[] distanceCodes);
				storedRemaining = 0;
				trees = DeflateTables.xwe(literalCodes, distanceCodes);
				endOfBlock = false;
			}
			bitPosition = bitReader.totalBitsRead;
			return true;
		}

		/// <summary>
		/// Returns the number of bytes written. A stored block yields 0 once storedRemaining
		/// reaches 0, and a coded block yields 0 on the call after symbol 256 is seen.
		/// </summary>
		private int InflateBlock(byte[] buffer, int offset, int count)
		{
			int start = offset;
			if (blockType == 2)
			{
				if (storedRemaining > 0)
				{
					int storedChunk = Math.Min(count, storedRemaining);
					// Raw bytes come straight from the stream. The bit buffer is empty here
					// because of the alignment and the exact 16-bit length read.
					bitReader.ReadInput(buffer, offset, storedChunk);
					window.WriteBytes(buffer, offset, storedChunk);
					storedRemaining -= storedChunk;
					count -= storedChunk;
					offset += storedChunk;
				}
			}
			else if (!endOfBlock)
			{
				// Finishes a match left over from the previous call before decoding new symbols.
				if (copyLength > 0)
				{
					CopyMatch(buffer, ref offset, ref count);
				}
				while (count > 0)
				{
					int symbol = DecodeSymbol(bitReader, trees.Head);
					endOfBlock = symbol == 256;
					if (endOfBlock)
					{
						break;
					}
					if (symbol < 256)
					{
						buffer[offset++] = (byte)symbol;
						window.WriteByte((byte)symbol);
						count--;
					}
					else if (symbol <= 285)
					{
						int length = ReadLength(bitReader, symbol);
						copyDistance = ReadDistance(bitReader, trees.Tail);
						// The distance must reach only bytes already produced and held in the
						// window; otherwise the data is rejected.
						if (copyDistance <= 0 || copyDistance > window.capacity || copyDistance > window.totalBytesWritten)
						{
							throw new InvalidDataException();
						}
						copyLength = length;
						CopyMatch(buffer, ref offset, ref count);
					}
				}
			}
			bitPosition = bitReader.totalBitsRead;
			return offset - start;
		}

		/// <summary>
		/// When the distance is shorter than the length, history holds only distance bytes and is
		/// repeated. For example, with distance 2, length 5 and last bytes "ab", it emits ab, ab,
		/// a, giving "ababa". Each chunk also goes into the window, and copyLength keeps the
		/// remainder when count runs out.
		/// </summary>
		private void CopyMatch(byte[] buffer, ref int offset, ref int count)
		{
			int length = Math.Min(copyLength, count);
			byte[] history = window.CopyFromHistory(copyDistance, Math.Min(length, copyDistance));
			count -= length;
			copyLength -= length;
			while (length > history.Length)
			{
				Array.Copy(history, 0, buffer, offset, history.Length);
				offset += history.Length;
				length -= history.Length;
				window.WriteBytes(history, 0, history.Length);
			}
			Array.Copy(history, 0, buffer, offset, length);
			offset += length;
			window.WriteBytes(history, 0, length);
		}

		public bool SkipBytes(int count)
		{
			byte[] buffer = new byte[1024];
			int read;
			while (count > 0 && (read = Read(buffer, 0, Math.Min(1024, count))) > 0)
			{
				count -= read;
			}
			// True if all count bytes were skipped; false if the stream ended first.
			return count <= 0;
		}

		public void Drain()
		{
			byte[] buffer = new byte[1024];
			while (Read(buffer, 0, 1024) > 0)
			{
			}
		}

		/// <summary>
		/// Walks one bit per level, with 1 going Right and 0 going Left, and the leaf's Weight is
		/// the symbol. A missing child means the bit pattern is not in the code, so it throws.
		/// </summary>
		private static int DecodeSymbol(BitReader reader, TreeNode node)
		{
			while (node != null && !node.IsLeaf)
			{
				node = reader.ReadBits(1) > 0 ? node.Right : node.Left;
			}
			if (node == null)
			{
				throw new InvalidDataException();
			}
			return node.Weight;
		}

		private static int ReadLength(BitReader reader, int symbol)
		{
			DeflateTables.xwh(symbol, out int baseLength, out int extraBits);
			if (extraBits > 0)
			{
				return baseLength + reader.ReadBits(extraBits);
			}
			return baseLength;
		}

		private static int ReadDistance(BitReader reader, TreeNode tree)
		{
			int code = DecodeSymbol(reader, tree);
			// The decoded distance code indexes vvi for the base distance and vvj for the
			// extra-bit count.
			int baseDistance = DeflateTables.vvi[code];
			int extraBits = DeflateTables.vvj[code];
			if (extraBits > 0)
			{
				return baseDistance + reader.ReadBits(extraBits);
			}
			return baseDistance;
		}

		private void ReadDynamicTrees(BitReader reader, out CodeEntry[] literalCodes, out CodeEntry[] distanceCodes)
		{
			// The header fields add fixed offsets: for example, a 5-bit value of 29 gives 286
			// literal codes.
			int literalCount = reader.ReadBits(5) + 257;
			int distanceCount = reader.ReadBits(5) + 1;
			int codeLengthCount = reader.ReadBits(4) + 4;
			int[] order = DeflateTables.vvf;
			int[] codeLengthLengths = new int[19];
			// Code-length lengths arrive in the position order given by vvf, and entries that are
			// not read stay 0.
			for (int i = 0; i < codeLengthCount; i++)
			{
				codeLengthLengths[order[i]] = reader.ReadBits(3);
			}
			TreeNode codeLengthTree = DeflateTables.xwf(DeflateTables.xwc(codeLengthLengths));
			// One sequence covers both alphabets: literal lengths come first and distance lengths
			// follow at literalCount, so a repeat run may cross that boundary.
			int[] lengths = ReadCodeLengths(reader, codeLengthTree, literalCount + distanceCount);
			literalCodes = new CodeEntry[literalCount];
			for (int j = 0; j < literalCount; j++)
			{
				literalCodes[j].vvk = lengths[j];
			}
			DeflateTables.xwd(literalCodes);
			distanceCodes = new CodeEntry[distanceCount];
			for (int k = 0; k < distanceCount; k++)
			{
				distanceCodes[k].vvk = lengths[k + literalCount];
			}
			DeflateTables.xwd(distanceCodes);
		}

		private static int[] ReadCodeLengths(BitReader reader, TreeNode tree, int count)
		{
			int[] lengths = new int[count];
			int index = 0;
			while (index < count)
			{
				int symbol = DecodeSymbol(reader, tree);
				if (symbol < 16)
				{
					lengths[index] = symbol;
				}
				else if (symbol == 16)
				{
					// Symbol 16 repeats the previous length 3–6 times; it is rejected at index 0
					// or when the run would pass count.
					int repeat = reader.ReadBits(2) + 3;
					if (index == 0 || index + repeat > count)
					{
						throw new InvalidDataException();
					}
					for (int i = 0; i < repeat; i++)
					{
						lengths[index + i] = lengths[index - 1];
					}
					index += repeat - 1;
				}
				else if (symbol == 17)
				{
					// Symbols 17 and 18 skip 3–10 and 11–138 entries, which keep the array's
					// default zero. For example, at index 5, symbol 17 with extra bits 2 gives
					// zeros 5, and index ends at 10.
					int zeros = reader.ReadBits(3) + 3;
					if (index + zeros > count)
					{
						throw new InvalidDataException();
					}
					index += zeros - 1;
				}
				else if (symbol == 18)
				{
					int zeros = reader.ReadBits(7) + 11;
					if (index + zeros > count)
					{
						throw new InvalidDataException();
					}
					index += zeros - 1;
				}
				// The run cases advance by one less, so this shared increment lands just past the
				// run.
				index++;
			}
			return lengths;
		}
	}

	private sealed class BitReader
	{
		/// <summary>
		/// Unread bits lie between bitOffset and bitCount.
		/// </summary>
		private uint bitBuffer;

		private int bitOffset;

		private int bitCount;

		private Stream stream;

		internal long totalBitsRead;

		internal BitReader(Stream input)
		{
			stream = input;
		}

		internal int ReadBits(int count)
		{
			totalBitsRead += count;
			// Whole bytes are loaded only as needed, so fewer than 8 unread bits remain after each
			// call, and AlignToByte discards part of one byte at most.
			int needed = count - (bitCount - bitOffset);
			while (needed > 0)
			{
				// ReadByte returns -1 at end of input, and the checked conversion to uint then
				// throws OverflowException.
				bitBuffer |= checked((uint)stream.ReadByte()) << bitCount;
				bitCount += 8;
				needed -= 8;
			}
			// For example, with bitCount 8, bitOffset 5 and ReadBits(4), one byte is loaded at
			// shift 8, bits 5–8 are returned and bitOffset becomes 9. The buffer then shifts by 9,
			// leaving 7 bits at offset 0.
			int result = (int)(bitBuffer >> bitOffset) & ((1 << count) - 1);
			bitOffset += count;
			if (bitCount == bitOffset)
			{
				bitCount = 0;
				bitOffset = 0;
				bitBuffer = 0u;
				return result;
			}
			if (bitOffset >= 8)
			{
				bitBuffer >>= bitOffset;
				bitCount -= bitOffset;
				bitOffset = 0;
			}
			return result;
		}

		internal void AlignToByte()
		{
			if (bitCount != bitOffset)
			{
				totalBitsRead += bitCount - bitOffset;
			}
			bitCount = 0;
			bitOffset = 0;
			bitBuffer = 0u;
		}

		internal void ReadInput(byte[] buffer, int offset, int count)
		{
			// A short read is retried; input that ends inside the block throws.
			int total = 0;
			while (total < count)
			{
				int read = stream.Read(buffer, offset + total, count - total);
				if (read <= 0)
				{
					throw new EndOfStreamException();
				}
				total += read;
			}
			// The counter is in bits, so the byte count is shifted left by 3.
			totalBitsRead += total << 3;
		}
	}

	private sealed class OutputWindow
	{
		/// <summary>
		/// A circular buffer, with position as the next write slot.
		/// </summary>
		private byte[] buffer;

		private int position;

		internal int capacity;

		internal long totalBytesWritten;

		internal OutputWindow(int size)
		{
			capacity = size;
			buffer = new byte[size];
		}

		internal void WriteByte(byte value)
		{
			buffer[position++] = value;
			if (position >= capacity)
			{
				position = 0;
			}
			totalBytesWritten++;
		}

		internal void WriteBytes(byte[] data, int offset, int count)
		{
			totalBytesWritten += count;
			// A write at least as long as the window keeps only its last capacity bytes, starting
			// at slot 0.
			if (count >= capacity)
			{
				Array.Copy(data, offset + count - capacity, buffer, 0, capacity);
				position = 0;
				return;
			}
			// For example, with capacity 10, position 8 and count 5, 2 bytes go to slots 8–9 and 3
			// to slots 0–2, leaving position at 3.
			if (position + count > capacity)
			{
				int firstPart = capacity - position;
				int secondPart = position + count - capacity;
				Array.Copy(data, offset, buffer, position, firstPart);
				Array.Copy(data, offset + firstPart, buffer, 0, secondPart);
				position = secondPart;
				return;
			}
			Array.Copy(data, offset, buffer, position, count);
			position += count;
			if (position == capacity)
			{
				position = 0;
			}
		}

		/// <summary>
		/// CopyMatch passes a length no larger than the distance, so the contiguous branch never
		/// reads past position. In the wrapped case, capacity 10, position 3, distance 5 and length
		/// 4 give wrapped 2, copying slots 8–9 then 0–1.
		/// </summary>
		internal byte[] CopyFromHistory(int distance, int length)
		{
			byte[] result = new byte[length];
			if (position >= distance)
			{
				Array.Copy(buffer, position - distance, result, 0, length);
				return result;
			}
			int wrapped = distance - position;
			if (wrapped < length)
			{
				Array.Copy(buffer, capacity - wrapped, result, 0, wrapped);
				Array.Copy(buffer, 0, result, wrapped, length - wrapped);
			}
			else
			{
				Array.Copy(buffer, capacity - wrapped, result, 0, length);
			}
			return result;
		}
	}
}
