using System.Buffers.Binary;
using System.IO;
using Google.Protobuf;
using LootMessages;

/// <summary>
/// How the game and its server put messages on the wire: a 4-byte big-endian length, then a
/// serialized LootMessageEvent.
/// </summary>
public static class LootMessageFrame
{
    public static void Write(Stream stream, LootMessageEvent message)
    {
        var body = message.ToByteArray();
        var frame = new byte[4 + body.Length];
        BinaryPrimitives.WriteInt32BigEndian(frame, body.Length);
        body.CopyTo(frame, 4);
        stream.Write(frame, 0, frame.Length);
    }

    /// <summary>The next message, or null once the stream has ended.</summary>
    public static LootMessageEvent Read(Stream stream)
    {
        var length = new byte[4];
        if (stream.ReadAtLeast(length, 4, false) < 4)
            return null;
        var body = new byte[BinaryPrimitives.ReadInt32BigEndian(length)];
        if (stream.ReadAtLeast(body, body.Length, false) < body.Length)
            return null;
        return LootMessageEvent.Parser.ParseFrom(body);
    }
}
