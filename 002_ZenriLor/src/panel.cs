/*
 * Converts a nested panel configuration (config, scenes, controls, actions) to and from one flat
 * byte stream. Each struct writes its marshalled private header first and then its children in
 * order through DataPack helpers. FromBytes reads the header back and uses its count or size field
 * to know how many children or bytes follow, advancing one shared position index through the data.
 * Panel_Cfg_t's constructor derives scene offsets, the total size and a CRC from the scenes it is
 * given, so it must run after the scenes are filled in.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace ZenriLor
{
	/// <summary>
	/// 界面操作子，描述了一个控件上一个事件的处理
	/// </summary>
	public struct Panel_Act_t : IStruct
	{
		/// <summary>
		/// 自定义结构体，描述包头
		/// </summary>
		private struct Header : IHeader
		{
			/// <summary>
			/// 该结构体大小，以字节为单位，UART传输保留
			/// </summary>
			public UInt16 Size;
			/// <summary>
			/// 被设控件目标
			/// </summary>
			public Byte Target;
			/// <summary>
			/// 操作种类
			/// </summary>
			public ActionType Type;
		};
		/// <summary>
		/// Holds the fixed-layout fields that are marshalled as one block ahead of Buffer.
		/// </summary>
		private Header header;

		/// <summary>
		/// 以下数据会被转换并写入 host 描述文件中
		/// 该结构体告诉了PC程序应如何读写该结构体
		/// +--------------------------+------+
		/// | Byte[Size] Buffer        | Data |
		/// +--------------------------+------+
		/// 具体字节流为 Buffer
		/// </summary>
		public byte[] Buffer;

		/// <summary>
		/// Size counts header plus Buffer bytes; the UpAct and DownAct setters recompute it, and
		/// FromBytes relies on it to size Buffer.
		/// </summary>
		public UInt16 Size { get { return header.Size; } set { header.Size = value; } }
		public Byte Target { get { return header.Target; } set { header.Target = value; } }
		public ActionType Type { get { return header.Type; } set { header.Type = value; } }

		/// <summary>
		/// Up下该结构体封装了模式和优先级，Up作用是指控件接收 Down 事件时应作出的应对
		/// </summary>
		[XmlIgnore]
		public Panel_ActUp_t UpAct { get { Panel_ActUp_t up = new Panel_ActUp_t(); int ps = 0; up.FromBytes(Buffer, ref ps); return up; } set { Buffer = value.ToBytes(); header.Size = (UInt16)(Marshal.SizeOf(header) + Buffer.Length); } }

		/// <summary>
		/// Down下保存的是执行器，包括音频器材，电器设备，总之是宏的展现
		/// </summary>
		[XmlIgnore]
		public Panel_ActDown_t DownAct { get { Panel_ActDown_t down = new Panel_ActDown_t(); int ps = 0; down.FromBytes(Buffer, ref ps); return down; } set { Buffer = value.ToBytes(); header.Size = (UInt16)(Marshal.SizeOf(header) + Buffer.Length); } }

		public byte[] ToBytes()
		{
			byte[] re = DataPack.ToBytes(header);
			// The payload follows the header unchanged, so the total length equals Size when Size
			// was set by an UpAct or DownAct setter.
			return DataPack.CombineByte(re, Buffer);
		}

		public void FromBytes(byte[] data, ref int position)
		{
			header = DataPack.ToStruct<Header>(data, ref position);
			// Payload length is Size minus the marshalled header size; with an h-byte header, a
			// Size of h + 10 yields a 10-byte Buffer.
			Buffer = new byte[header.Size - Marshal.SizeOf(header)];
			// ConstrainedCopy throws rather than copying part of the payload when data holds fewer
			// bytes than the header claims.
			Array.ConstrainedCopy(data, position, Buffer, 0, Buffer.Length);
			// Moves position past the payload so a following action or control is read from the
			// right place.
			position += Buffer.Length;
		}
	}

	/// <summary>
	/// 描述一个空间的基本结构，包含一个ID，以及该空间所有被绑定到的功能
	/// </summary>
	public struct Panel_Control_t : IStruct
	{
		/// <summary>
		/// 自定义结构体，描述包头
		/// </summary>
		private struct Header : IHeader
		{
			/// <summary>
			/// 该结构体大小，以字节为单位
			/// </summary>
			public UInt16 Size;
			/// <summary>
			/// 在某一面板上区分每一个控件的 ID 表示，不可重复
			/// </summary>
			public UInt16 ControlID;
			/// <summary>
			/// 记录每种可能的工作模式下，其上都有少 Action 构成
			/// </summary>
			public byte ActNum;
			/// <summary>
			/// 保留
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
			private byte[] Reserved;
		}
		private Header header;

		public UInt16 Size { get { return header.Size; } set { header.Size = value; } }
		public UInt16 ControlID { get { return header.ControlID; } set { header.ControlID = value; } }
		/// <summary>
		/// ActNum must equal Act.Length before serializing, because FromBytes reads exactly ActNum
		/// actions back; Size is not computed here.
		/// </summary>
		public byte ActNum { get { return header.ActNum; } set { header.ActNum = value; } }

		/// <summary>
		/// 控件 Act，70% 类型的控件只有三种Act，对应左击，中击，右击
		/// </summary>
		public Panel_Act_t[] Act { get; set; }

		public Byte[] ToBytes()
		{
			Byte[] re = DataPack.ToBytes(header);
			// Act must be non-null; a null array makes the foreach throw.
			foreach (Panel_Act_t act in Act)
			{
				byte[] tmp = act.ToBytes();
				re = DataPack.CombineByte(re, tmp);
			}
			return re;
		}

		public void FromBytes(Byte[] data, ref int position)
		{
			header = DataPack.ToStruct<Header>(data, ref position);
			Act = new Panel_Act_t[ActNum];
			for (int i = 0; i < ActNum; i++)
			{
				// Indexing the array element lets FromBytes fill the stored struct itself; calling
				// it on a copy would leave the element empty.
				Act[i].FromBytes(data, ref position);
			}
		}
	}

	/// <summary>
	/// 描述了一个场景的数据结构
	/// </summary>
	public struct Panel_Scene_t : IStruct
	{
		/// <summary>
		/// 自定义结构体，描述包头
		/// </summary>
		private struct Header : IHeader
		{
			/// <summary>
			/// 场景名称
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
			public byte[] Name;
			/// <summary>
			/// 只会在修改 host 描述文件中用到，0表示没有被删除
			/// </summary>
			public byte IsDeleted;
			/// <summary>
			/// 该场景下的所有控件数量
			/// </summary>
			public byte ControlNum;
		}
		private Header header;

		public byte[] Name { get { return header.Name; } set{ header.Name = value; } }
		public byte IsDeleted { get { return header.IsDeleted; } set { header.IsDeleted = value; } }
		/// <summary>
		/// ControlNum must match Ctrl.Length, since FromBytes reads back exactly ControlNum
		/// controls.
		/// </summary>
		public byte ControlNum { get { return header.ControlNum; } set { header.ControlNum = value; } }

		public Panel_Control_t[] Ctrl { get; set; }

		public byte[] ToBytes()
		{
			Byte[] re = DataPack.ToBytes(header);
			foreach (Panel_Control_t ctrl in Ctrl)
			{
				byte[] tmp = ctrl.ToBytes();
				re = DataPack.CombineByte(re, tmp);
			}
			return re;
		}

		public void FromBytes(byte[] data, ref int position)
		{
			header = DataPack.ToStruct<Header>(data, ref position);
			Ctrl = new Panel_Control_t[ControlNum];
			for (int i = 0; i < ControlNum; i++)
			{
				Ctrl[i].FromBytes(data, ref position);
			}
		}
	}

	/// <summary>
	/// 跨面板的配置文件，配置文件计算面板描述文件几个重要的参数
	/// 如面板数量，面板使用的组件模型，CRC校验值
	/// </summary>
	public struct Panel_Cfg_t : IStruct
	{
		/// <summary>
		/// 自定义结构体，描述包头
		/// </summary>
		private struct Header : IHeader
		{
			/// <summary>
			/// 该结构体执行CRC校验后的数值，当开发板将该结构体写入 Flash 后会执行该校验，通过才生效
			/// </summary>
			public UInt32 CRC;
			/// <summary>
			///  该结构体大小，以半字为单位，执行 Flash 读取操作是描述需要读取数据长度
			/// </summary>
			public UInt16 Size;
			/// <summary>
			/// 记录 Panel 的数量，开发板需要申请相应大小的内存
			/// </summary>
			public UInt16 ScenceNum;
			/// <summary>
			/// 未启用
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public UInt32[] Model;
		};
		private Header header;

		public UInt32 CRC { get { return header.CRC; } set { header.CRC = value; } }
		public UInt16 Size { get { return header.Size; } set { header.Size = value; } }
		public UInt16 ScenceNum { get { return header.ScenceNum; } set { header.ScenceNum = value; } }
		public UInt32[] Model { get { return header.Model; } set { header.Model = value; } }

		/// <summary>
		/// SceneInfo 记录了每个 Scene 的偏移量和大小，注意偏移量
		/// </summary>
		public Scene_Info[] SceneInfos { get; set; }
		/// <summary>
		/// 场景指针
		/// </summary>
		public Panel_Scene_t[] Scenes { get; set; }

		public Panel_Cfg_t(Panel_Scene_t[] scenes)
			: this()
		{
			int totalbytes = 0;
			List<Scene_Info> scenesList = new List<Scene_Info>();

			foreach (var scene in scenes)
			{
				// Each scene is serialized just to measure it, and the UInt16 cast wraps lengths
				// above 65535.
				UInt16 scenebytes = (UInt16)scene.ToBytes().Length;

				scenesList.Add(new Scene_Info
				{
					Scene_Offset = (UInt16)(totalbytes / 4),
					Scene_Size = scenebytes
				});

				totalbytes += scenebytes;
			}
			SceneInfos = scenesList.ToArray();
			Scenes = scenes;
			// Total length is header plus the Scene_Info table plus all scene bytes, and Size
			// stores it divided by 4 with any remainder dropped.
			int bytes = Marshal.SizeOf(header) + Marshal.SizeOf(typeof(Scene_Info)) * scenesList.Count + totalbytes;
			Size = (UInt16)(bytes / 4);
			// Set before ToBytes so the serialized header carries the count that FromBytes will
			// use.
			ScenceNum = (UInt16)Scenes.Length;
			// The CRC field is the first four bytes of the header, so those bytes are skipped and
			// the checksum covers everything after them; this must be the last step, as changing
			// any field afterwards leaves CRC stale.
			byte[] check = ToBytes();
			byte[] bytetocheck = new byte[check.Length - 4];
			Array.ConstrainedCopy(check, 4, bytetocheck, 0, bytetocheck.Length);
			CRC = DataPack.CalCrc32(bytetocheck, (uint)bytetocheck.Length);
		}

		public byte[] ToBytes()
		{
			byte[] re = DataPack.ToBytes(header);
			// The Scene_Info table sits directly after the header and before the first scene.
			byte[] infos = DataPack.ToBytes<Scene_Info>(SceneInfos);
			re = DataPack.CombineByte(re, infos);
			foreach (Panel_Scene_t scene in Scenes)
			{
				byte[] tmp = scene.ToBytes();
				re = DataPack.CombineByte(re, tmp);
			}
			return re;
		}

		public void FromBytes(byte[] data, ref int position)
		{
			header = DataPack.ToStruct<Header>(data, ref position);
			// Exactly ScenceNum table entries are read, then the scenes are parsed one after
			// another; the stored offsets are not used to locate them.
			SceneInfos = DataPack.ToArray<Scene_Info>(data, ref position, ScenceNum);
			Scenes = new Panel_Scene_t[ScenceNum];
			for (int i = 0; i < ScenceNum; i++)
			{
				Scenes[i].FromBytes(data, ref position);
			}
		}
	}
}
