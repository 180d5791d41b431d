/*
 * Reads a framed stream of two flag bytes, a length-prefixed header masked by a 4-byte key, then a
 * body. The second flag picks how the body is copied into a new memory stream, which is returned
 * rewound.
 */
using System.IO;

class StreamDecoder
{
    public static MemoryStream DecodeStream(Stream stream)
    {
        BinaryReader reader = new BinaryReader(stream);
        reader.ReadBoolean();
        bool compressed = reader.ReadBoolean();
        // Read as an unsigned 16-bit value, so the header is 0 to 65535 bytes.
        int length = reader.ReadUInt16();
        byte[] header = new byte[length];
        reader.Read(header, 0, length);
        byte[] key = new byte[4];
        reader.Read(key, 0, 4);
        for (int index = 0; index < length; index++)
        {
            // The key repeats every four bytes, so header byte 5 is XORed with key[1] because 5 %
            // 4 = 1.
            header[index] = (byte)(header[index] ^ key[index % 4]);
        }
        new BinaryReader(new MemoryStream(header, false)).ReadString();
        MemoryStream memoryStream = new MemoryStream();
        if (compressed)
        {
            at.mo(reader.BaseStream, memoryStream);
        }
        else
        {
            CopyStream(reader.BaseStream, memoryStream);
        }
        // Rewound so the caller reads the body from its start.
        memoryStream.Position = 0L;
        return memoryStream;
    }

    private static void CopyStream(Stream source, Stream destination)
    {
        byte[] buffer = new byte[4096];
        int read;
        // Stops when Read returns 0 at the end of the source.
        while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
        {
            destination.Write(buffer, 0, read);
        }
    }
}
