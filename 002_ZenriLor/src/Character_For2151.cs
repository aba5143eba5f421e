/*
 * Defines the byte layouts of panel action messages and converts each one to and from a byte array
 * through DataPack. An up action is a fixed header followed by Num up commands. Each up command
 * carries its own Size field, so a reader can step from one command to the next. A down action
 * wraps a single down command. That command's Value payload takes every byte left in the input, so
 * it can only come at the end.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    #region 2151字符串

    public struct Panel_UpCommand_t : ICommand_t, IStruct
    {
        /// <summary>
        /// Fields are marshalled in declaration order, so reordering them changes the wire format.
        /// </summary>
        private struct Header : IHeader
        {
            /// <summary>
            /// Counts the header plus the Buffer payload in bytes. SetBuffer writes it, and
            /// FromBytes uses it to find out how many payload bytes follow the header.
            /// </summary>
            public UInt16 Size;

            public byte Target;

            public Algorithm Algo;

            public Int16 Min;

            public Int16 Max;

            public Int16 Step;

            [MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 1)]
            public Byte[] RESERVED0;

            public Protocal.eInfoType Cmd;
        }

        private Header header;

        public byte[] Buffer;

        public Byte Target
        {
            get { return header.Target; }
            set { header.Target = value; }
        }

        public Protocal.eInfoType Cmd
        {
            get { return header.Cmd; }
            set { header.Cmd = value; }
        }
        public Algorithm Algo
        {
            get { return header.Algo; }
            set { header.Algo = value; }
        }

        public Int16 Min
        {
            get { return header.Min; }
            set { header.Min = value; }
        }

        public Int16 Max
        {
            get { return header.Max; }
            set { header.Max = value; }
        }

        public Int16 Step
        {
            get { return header.Step; }
            set { header.Step = value; }
        }

        public Byte[] RESERVED0
        {
            get { return header.RESERVED0; }
            set { header.RESERVED0 = value; }
        }

        /// <summary>
        /// Assign the payload through this method rather than setting Buffer directly, so that Size
        /// stays in step with it. The header and payload together must fit in a UInt16, because the
        /// cast keeps only the low 16 bits.
        /// </summary>
        public void SetBuffer(ValueType obj)
        {
            Buffer = DataPack.ToBytes(obj);
            header.Size = (UInt16)(Marshal.SizeOf(header) + Buffer.Length);
        }

        public Byte[] ToBytes()
        {
            // Writes the header and then Buffer with nothing in between, using whatever Size was
            // last set.
            return DataPack.CombineByte(DataPack.ToBytes(header), Buffer);
        }

        public void FromBytes(Byte[] data, ref Int32 position)
        {
            header = DataPack.ToStruct<Panel_UpCommand_t.Header>(data, ref position);
            // The payload length is Size minus the marshalled header size. For example, a Size
            // five bytes larger than the header gives a five-byte Buffer.
            Int32 length = header.Size - Marshal.SizeOf(header);
            // Rejects a Size smaller than the header, or a payload running past the end of data,
            // before anything is allocated.
            if (length < 0 || length > data.Length - position)
                throw new ArgumentException("Command size does not match the available data.", "data");
            Buffer = new Byte[length];
            Array.ConstrainedCopy(data, position, Buffer, 0, Buffer.Length);
            // Moving position past the payload lets several commands be read back to back, as
            // Panel_ActUp_t does.
            position += Buffer.Length;
        }
    }

    public struct Panel_ActUp_t : IStruct
    {
        private struct Header : IHeader
        {
            public Int32 Value;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] Reserved;

            public Byte Num;
        }

        private Header header;

        /// <summary>
        /// Holds the commands already serialized. ToBytes appends it after the header exactly as
        /// stored.
        /// </summary>
        private Byte[] buffer;

        public Int32 Value
        {
            get { return header.Value; }
            set { header.Value = value; }
        }

        public Byte Num
        {
            get { return header.Num; }
            set { header.Num = value; }
        }

        public Panel_UpCommand_t[] Commands
        {
            // Parses Num commands from buffer again on every read, so changes made to the returned
            // array are lost unless it is assigned back.
            get
            {
                int position = 0;
                return DataPack.ToArray<Panel_UpCommand_t>(buffer, ref position, Num);
            }
            set
            {
                buffer = DataPack.ToBytes(value);
                // Num is a byte, so a count above 255 keeps only its low 8 bits.
                Num = (Byte)value.Length;
            }
        }

        public Byte[] ToBytes()
        {
            Byte[] head = DataPack.ToBytes(header);

            Byte[] data = DataPack.CombineByte(head, buffer);

            return data;
        }

        public void FromBytes(Byte[] data, ref Int32 position)
        {
            header = DataPack.ToStruct<Panel_ActUp_t.Header>(data, ref position);
            // Reads Num commands from data. Assigning them through Commands serializes them back
            // into buffer and sets Num from the array length.
            Commands = DataPack.ToArray<Panel_UpCommand_t>(data, ref position, Num);
        }
    }

    public struct Panel_DownCommand_t : ICommand_t, IStruct
    {
        private struct Header : IHeader
        {
            public byte ParamLen;

            public byte ValueLen;

            public TypeEnum ValueType;

            public Algorithm Algo;

            /// <summary>
            /// Four bytes that the caller reads as either LED or strip parameters. The header
            /// itself does not say which.
            /// </summary>
            public AlgoParam Param;

            public UInt16 ValueOffset;
            public Byte RESERVED0;

            public Protocal.eInfoType Cmd;
        }

        private Header header;

        public Byte[] Value;

        /// <summary>
        /// Stored as a byte, so values above 255 lose their high bits. The same holds for ValueLen.
        /// </summary>
        public int ParamLen
        {
            get { return (int)header.ParamLen; }
            set { header.ParamLen = (byte)value; }
        }

        public int ValueLen
        {
            get { return (int)header.ValueLen; }
            set { header.ValueLen = (byte)value; }
        }

        public TypeEnum ValueType
        {
            get { return header.ValueType; }
            set { header.ValueType = value; }
        }

        public Algorithm Algo
        {
            get { return header.Algo; }
            set { header.Algo = value; }
        }

        /// <summary>
        /// LedParam and StripParam are two views of the same Param bytes, so setting one replaces
        /// the other.
        /// </summary>
        public LedAlgoParam_t LedParam
        {
            get { return header.Param.LedParam; }
            set { header.Param.LedParam = value; }
        }

        public StripAlgoParam_t StripParam
        {
            get { return header.Param.StripParam; }
            set { header.Param.StripParam = value; }
        }

        public Protocal.eInfoType Cmd
        {
            get { return header.Cmd; }
            set { header.Cmd = value; }
        }

        public UInt16 ValueOffset
        {
            get { return header.ValueOffset; }
            set { header.ValueOffset = value; }
        }

        public Byte[] ToBytes()
        {
            return DataPack.CombineByte(DataPack.ToBytes(header), Value);
        }

        public void FromBytes(Byte[] data, ref Int32 position)
        {
            header = DataPack.ToStruct<Panel_DownCommand_t.Header>(data, ref position);
            // Takes every remaining byte as Value and does not consult ValueLen, so a down command
            // must be the last item in data.
            Int32 l = data.Length - position;
            Value = new byte[l];
            Array.ConstrainedCopy(data, position, Value, 0, l);
            position += l;
        }
    }

    public struct Panel_ActDown_t : IStruct
    {
        /// <summary>
        /// Holds exactly one command. Its FromBytes reads to the end of the input, so nothing can
        /// follow it.
        /// </summary>
        public Panel_DownCommand_t Command;

        public Byte[] ToBytes()
        {
            return Command.ToBytes();
        }

        public void FromBytes(Byte[] data, ref Int32 position)
        {
            Command.FromBytes(data, ref position);
        }
    }
    #endregion
}
