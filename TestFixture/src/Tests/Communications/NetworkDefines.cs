/*
 * Defines sizes and byte-packed layouts of command and response frames for file transfer, running
 * messages, display mode and a single-byte framed command, for marshalling to and from raw bytes.
 * Pack = 1 removes padding, so each frame's size is the sum of its fields, and multibyte fields
 * take the host's byte order. Every fixed array must hold exactly its SizeConst elements or
 * marshalling throws.
 */
using System;
using System.Runtime.InteropServices;

namespace TestFixture.Tests.Communications {
  internal static class NetworkDefines {
    /// <summary>
    /// Char arrays marshal one byte per char under the default Ansi charset, so names take 110
    /// bytes.
    /// </summary>
    public const int MAX_FILE_NAME = 110;
    /// <summary>
    /// With 9 header bytes (3 + 2 blockNumber + 4 reserved), a send block frame is 9 + 246 = 255
    /// bytes.
    /// </summary>
    public const UInt16 MAX_FILEDATA = 246;
    public const int RESERVED_SEND_FILE = 11;
    public const int RESERVED_SEND_FILEBLOCK = 4;
    public const int RESERVED_RECIEVE_FILE = 7;
    public const int RESERVED_RECIEVE_FILEBLOCK = 11;
    public const int RESERVED_RECIEVE_FILEBLOCK_RESPONSE = 5;
    /// <summary>
    /// The response's 3 header bytes plus 5 reserved bytes, where fileData begins.
    /// </summary>
    public const int RECIEVED_FILEBLOCK_RESPONSE_DATA_OFFSET = 8;
    public const int RESERVED_RUN_MESSAGE = 13;
    public const int RESERVED_DISPLAY_MODE = 12;
    /// <summary>
    /// 3 + 110 + 4 + 2 + 2 + 4 + 11 = 136 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct M2_COMMAND_SEND_FILE {
      public Byte protocol;
      public Byte command;
      public Byte option;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_FILE_NAME)]
      public Char[] fileName;
      public UInt32 seconds;
      public UInt16 blocks;
      public UInt16 blockSize;
      public UInt32 fileSize;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = RESERVED_SEND_FILE)]
      public byte[] reserved;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct M2_COMMAND_SEND_FILEBLOCK {
      public Byte protocol;
      public Byte command;
      public Byte option;
      public UInt16 blockNumber;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = RESERVED_SEND_FILEBLOCK)]
      public byte[] reserved;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_FILEDATA)]
      public byte[] fileData;
    }

    /// <summary>
    /// 3 + 110 + 7 = 120 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct M2_COMMAND_RECIEVE_FILE {
      public Byte protocol;
      public Byte command;
      public Byte option;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_FILE_NAME)]
      public Char[] fileName;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = RESERVED_RECIEVE_FILE)]
      public byte[] reserved;
    }

    /// <summary>
    /// 3 + 2 + 11 = 16 bytes, with blockNumber at offset 3.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct M2_COMMAND_RECIEVE_FILEBLOCK {
      public Byte protocol;
      public Byte command;
      public Byte option;
      public UInt16 blockNumber;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = RESERVED_RECIEVE_FILEBLOCK)]
      public byte[] reserved;
    }

    /// <summary>
    /// 3 + 5 + 246 = 254 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct M2_COMMAND_RECIEVE_FILEBLOCK_RESPONSE {
      public Byte protocol;
      public Byte command;
      public Byte error;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = RESERVED_RECIEVE_FILEBLOCK_RESPONSE)]
      public byte[] reserved;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_FILEDATA)]
      public byte[] fileData;
    }

    /// <summary>
    /// 3 + 110 + 10 + 13 = 136 bytes, the same size as the send file frame.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct M2_COMMAND_RUN_MESSAGE {
      public Byte protocol;
      public Byte command;
      public Byte option;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_FILE_NAME)]
      public Char[] messageName;
      public Byte runTimes;
      public UInt32 expireTime;
      public Byte priority;
      public Byte index;
      public Byte activationPriority;
      public Byte owner;
      public Byte rotateFrequency;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = RESERVED_RUN_MESSAGE)]
      public byte[] reserved;
    }

    /// <summary>
    /// 4 + 12 = 16 bytes, matching the receive block request.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct M2_COMMAND_SET_DISPLAY_MODE {
      public Byte protocol;
      public Byte command;
      public Byte option;
      public Byte testPattern;
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = RESERVED_DISPLAY_MODE)]
      public byte[] reserved;
    }

    /// <summary>
    /// Thirteen single-byte fields with no padding make a 13-byte frame in declaration order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct HITECH_COMMAND {
      public Byte StartDeliminatorChar;
      public Byte StartTransmissionChar;
      public Byte DestinationAddress;
      public Byte SourceAddress;
      public Byte CommandByte;
      public Byte StatusByte;
      public Byte LowTransmissionNumber;
      public Byte HighTransmissionNumber;
      public Byte FunctionNumber;
      public Byte Data;
      public Byte EndDeliminaterChar;
      public Byte EndTransmissionChar;
      public Byte Checksum;
    }

  }
}
