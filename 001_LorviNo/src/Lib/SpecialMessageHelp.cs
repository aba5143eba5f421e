/*
 * Buffers COPYDATASTRUCT messages whose text has the form 'index;item;values...'. It classifies
 * the first message of each burst against a fixed table and turns the burst into form updates and
 * hex command strings. AddIPCMessageQueue enqueues each valid message under lockObj; a special
 * first message starts a timer, and any other message is handled at once through
 * RemoveIPCMessageQueue. RemoveIPCMessageQueue shows the head on the form via ProcessIPCMessage,
 * encodes part of the rest with GenerateSpecialIpcMsg, passes the text to the form's RcvCmdData
 * and empties the queue. SendGenerateSpecialIpcMsg reuses the same queue as scratch to build
 * commands from preset templates. Every parsing step resolves the message index through the two
 * dictionaries filled at construction.
 */
using ZenriLor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Smart.CenterControlCommand;
using Smart.Basic.Configuration;
using LorviNo.Common;
using System.Timers;
using LorviNo.UserControls;
using LorviNo.LorviNoHelp;

namespace LorviNo.Lib
{
    /// <summary>
    /// Bound to one LorviNoForm for its whole life and writes that form's controls directly; the
    /// timer path reaches those controls on the form's thread because the form is the timer's
    /// SynchronizingObject.
    /// </summary>
    public class SpecialMessageHelp
    {
        /// <summary>
        /// Form whose combo boxes, numeric inputs and ValueControlList ProcessIPCMessage fills, and
        /// whose AutoCmdData and RcvCmdData receive the results of a burst.
        /// </summary>
        private LorviNoForm lorviNoForm { get; set; }

        /// <summary>
        /// ipc特殊处理数据队列；
        /// </summary>
        public Queue<COPYDATASTRUCT> rcvIPCMsgQueue = new Queue<COPYDATASTRUCT>();

        /// <summary>
        /// Match table for AddIPCMessageQueue: an entry applies when the head's processor type (as
        /// a byte) and item agree and the field at fieldNo equals type; it then supplies
        /// invalidMsgNum and IsIngoreLeft for the burst.
        /// </summary>
        public List<SpecialIPCMsgStruct> specialIpcMsgList { get; private set; }

        /// <summary>
        /// Keys of specialGenerateCopyDataDic, added in a fixed order so InitSpecialGenerateMsg can
        /// refer to them by position 0..9.
        /// </summary>
        public List<SpecialIPCMsgStruct> specialGenerateMsgList { get; private set; }

        /// <summary>
        /// Types whose bursts RemoveIPCMessageQueue trims with ReserveQueueMsg before the head is
        /// handled.
        /// </summary>
        public List<SpecialIPCMsgStruct> specialIpcMsgReverseList { get; private set; } 
        
        /// <summary>
        /// Maps a generate request to the template that SendGenerateSpecialIpcMsg turns into
        /// synthetic queue messages or direct command lines.
        /// </summary>
        public Dictionary<SpecialIPCMsgStruct,SpecialGenerateCopyDataStruct> specialGenerateCopyDataDic { get; private set; }
        /// <summary>
        /// 接收消息队列对象锁；
        /// </summary>
        private object lockObj = new Object();

        /// <summary>
        /// Second step of every lookup: type name to the processor type ID, processor index and
        /// channel_start of that index range.
        /// </summary>
        public Dictionary<string, ProcTypeIndexStruct> procTypeIndexDic { get; private set; }

        /// <summary>
        /// First step of every lookup: the number at the start of a message to a type name; an
        /// index missing here makes TryParseIpcHeader reject the message and ProcessIPCMessage
        /// ignore it.
        /// </summary>
        public Dictionary<int, string> procIndexTypeDic { get; private set; } 
        /// <summary>
        /// 是否启用特殊处理消息；
        /// </summary>
        public bool IsSpecial { get; private set; }
        /// <summary>
        /// 无效数据消息数；
        /// </summary>
        public int invalidMsgNum { get; set; }
        /// <summary>
        /// 特殊数据队列消息；
        /// </summary>
        public int queueMsgNum { get; set; }

        /// <summary>
        /// Copied from the matched table entry; while true, GenerateSpecialIpcMsg returns an empty
        /// string, so only the head of the burst has any effect.
        /// </summary>
        public bool IsIngoreLeft { get; private set; }

        /// <summary>
        /// Set on each enqueue and reset only by ClearIPCMsgQueue.
        /// </summary>
        public bool IsIPCMsg { get; private set; }

        /// <summary>
        /// TopoType read at construction and handed to Helper.ParseDspConfig with the two lookup
        /// dictionaries.
        /// </summary>
        public int SmartVersion { get; private set; }

        /// <summary>
        /// All tables and dictionaries are built here, so they exist before any message can be
        /// added.
        /// </summary>
        public SpecialMessageHelp(LorviNoForm form)
        {
            lorviNoForm = form;
            InitData();
        }

        /// <summary>
        /// The collections are created before the Init methods add to them, and SmartVersion is
        /// read before Helper.ParseDspConfig, which receives it together with the still empty
        /// dictionaries.
        /// </summary>
        private void InitData()
        {
            specialIpcMsgList = new List<SpecialIPCMsgStruct>();
            specialIpcMsgReverseList = new List<SpecialIPCMsgStruct>();
            specialGenerateMsgList=new List<SpecialIPCMsgStruct>();
            specialGenerateCopyDataDic=new Dictionary<SpecialIPCMsgStruct, SpecialGenerateCopyDataStruct>();
            procTypeIndexDic=new Dictionary<string, ProcTypeIndexStruct>();
            procIndexTypeDic=new Dictionary<int, string>();
            InitSpecialIpcMsg();
            InitSpecialIpcMsgReverse();
            InitSpecialGenerateMsg();
            SmartVersion = Smart.Basic.Configuration.BasicConfig.ModuleInfo.TopoType;
            Helper.ParseDspConfig(procTypeIndexDic, procIndexTypeDic, SmartVersion);
        }

        /// <summary>
        /// Eight entries. The values 255 and 254 are what processor type IDs -1 and -2 become when
        /// cast to byte in AddIPCMessageQueue; negative types match on that byte alone, with item
        /// and the field test ignored.
        /// </summary>
        public void InitSpecialIpcMsg()
        {
            // Two entries for type 5, item 1: the field at position 2 must be 0 or 1, and
            // invalidMsg 2 means two messages after the head are encoded.
            specialIpcMsgList.Add(new SpecialIPCMsgStruct()
                                  //发射机
            {
                procTypeID = 5, type = 0, fieldNo = 2, invalidMsg = 2, item = 1
            });
            specialIpcMsgList.Add(new SpecialIPCMsgStruct()
            {
                procTypeID = 5, type = 1, fieldNo = 2, invalidMsg = 2, item = 1
            });
            specialIpcMsgList.Add(new SpecialIPCMsgStruct()
            {
                //反向功放
                procTypeID = 255, type = 3, fieldNo = 1, invalidMsg = 0, item = 3,IsIngoreLeft = true
            });
            specialIpcMsgList.Add(new SpecialIPCMsgStruct()
            {
                //前向功放
                procTypeID = 254, type = 3, fieldNo = 1, invalidMsg = 0, item = 3,IsIngoreLeft = true
            });
            // invalidMsg -1 makes GenerateSpecialIpcMsg encode every message left after the head.
            specialIpcMsgList.Add(new SpecialIPCMsgStruct()
            {
                //中心站接收机
                procTypeID = 18, type = 3, fieldNo = 1, invalidMsg = -1, item = 3
            });
            specialIpcMsgList.Add(new SpecialIPCMsgStruct()
            {
                //前向转换器
                procTypeID = 6, type = 3, fieldNo = 1, invalidMsg = -1, item = 3
            });
            // fieldNo 1 is the item field itself, so type repeats the item; type 0 entries set
            // IsIngoreLeft, and AddIPCMessageQueue gives type 0 a 1000 ms timer instead of 50 ms.
            specialIpcMsgList.Add(new SpecialIPCMsgStruct()
            {
                //上电
                procTypeID = 0, type = 3, fieldNo = 1, invalidMsg = 0, item = 3,IsIngoreLeft = true
            });
            specialIpcMsgList.Add(new SpecialIPCMsgStruct()
            {
                //断电
                procTypeID = 0, type = 4, fieldNo = 1, invalidMsg = 0, item = 4,IsIngoreLeft = true
            });
        }

        /// <summary>
        /// Only type 6 with item 3 is listed, so only those bursts pass through ReserveQueueMsg.
        /// </summary>
        public void InitSpecialIpcMsgReverse()
        {
            specialIpcMsgReverseList.Add(new SpecialIPCMsgStruct()
            {
                //前向转换器
                procTypeID = 6, type = 3, fieldNo = 1, invalidMsg = -1, item = 3
            });
        }

        /// <summary>
        /// Builds ten generate entries in pairs that differ only in V1, each tied to a template:
        /// compileIndex 0x28 templates hold offsets added to the form's begin channel, 116 (0x74)
        /// templates go through the two-line branch of SendGenerateSpecialIpcMsg, and 0xC7
        /// templates carry a subCompileIndex and absolute values per message.
        /// </summary>
        public void InitSpecialGenerateMsg()
        {
            ChannelOffsetStruct[] freqConvertOffsets = new ChannelOffsetStruct[2];
            specialGenerateMsgList.Add(new SpecialIPCMsgStruct()
            {
                //变频配置
                procTypeID = 5, procIndex = 0, item = 1, V1 = 0
            });
            // One queued message per offset pair; with begin channel 3 the first becomes
            // '40;3;2;18' and the second '40;3;18;18'.
            freqConvertOffsets[0].offset1 = 0;
            freqConvertOffsets[0].offset2 = 0x10;
            freqConvertOffsets[1].offset1 = 0x10;
            freqConvertOffsets[1].offset2 = 0x10;

            // Position 0 relies on the Add just above; each later entry uses the next position, so
            // the Add order must stay as it is.
            specialGenerateCopyDataDic.Add(specialGenerateMsgList[0], new SpecialGenerateCopyDataStruct()
            {
                compileIndex = 0x28,//40.104,变频配置查询
                item=3,
                OffsetArray = freqConvertOffsets
            });
            ChannelOffsetStruct[] receiverConfigOffsets = new ChannelOffsetStruct[2];
            specialGenerateMsgList.Add(new SpecialIPCMsgStruct()
            {
                //收信机配置
                procTypeID = 5, procIndex = 0, item = 1, V1 = 1
            });
            receiverConfigOffsets[0].offset1 = 0;
            receiverConfigOffsets[0].offset2 = 0;
            receiverConfigOffsets[1].offset1 = 0x10;
            receiverConfigOffsets[1].offset2 = 0;

            specialGenerateCopyDataDic.Add(specialGenerateMsgList[1], new SpecialGenerateCopyDataStruct()
            {
                compileIndex = 0x28,//40.104,收信机配置查询
                item = 3,
                OffsetArray = receiverConfigOffsets
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct()
            {
                //ASK(ASK输出使能)
                procTypeID = 15, procIndex = 0, item = 1, V1= 0
            });
            var askOffsets = new ChannelOffsetStruct[1];
            askOffsets[0].offset1 = 0x10;
            askOffsets[0].offset2 = 0;

            specialGenerateCopyDataDic.Add(specialGenerateMsgList[2], new SpecialGenerateCopyDataStruct()
            {
                compileIndex = 116,//40.104,收信机配置查询
                 item=3,
                OffsetArray = askOffsets
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct()
            {
                //ASK(ASK输出使能)
                procTypeID = 15, procIndex = 0, item = 1, V1 = 1
            });

            // Same template values as entry 2, built on the same askOffsets array.
            specialGenerateCopyDataDic.Add(specialGenerateMsgList[3], new SpecialGenerateCopyDataStruct()
            {
                compileIndex = 116,//40.104,收信机配置查询
                item = 3,
                OffsetArray = askOffsets
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct()
            {
                //收信增益
                procTypeID = 27, procIndex = 0, item = 1, V1 = 0
            });

            var receiveGainOffsets = new ChannelOffsetStruct[1];
            askOffsets[0].offset1 = 17;
            askOffsets[0].offset2 = 0;

            specialGenerateCopyDataDic.Add(specialGenerateMsgList[4], new SpecialGenerateCopyDataStruct()
            {
                compileIndex = 116,//40.104,收信增益查询
                item = 3,
                OffsetArray = receiveGainOffsets
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct()
            {
                //收信增益
                procTypeID = 27, procIndex = 0, item = 1, V1 = 1
            });

            specialGenerateCopyDataDic.Add(specialGenerateMsgList[5], new SpecialGenerateCopyDataStruct()
            {
                compileIndex = 116,//40.104,收信增益查询
                item = 3,
                OffsetArray = receiveGainOffsets
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct()
            {
                //发信增益
                procTypeID = 26, procIndex = 0, item = 1, V1 = 0
            });

            var sendGainOffsets = new ChannelOffsetStruct[1];
            sendGainOffsets[0].offset1 = 18;
            sendGainOffsets[0].offset2 = 0;

            specialGenerateCopyDataDic.Add(specialGenerateMsgList[6], new SpecialGenerateCopyDataStruct()
            {
                compileIndex = 116,//40.104,发信增益查询
                item = 3,
                OffsetArray = sendGainOffsets
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct()
            {
                //发信增益
                procTypeID = 26, procIndex = 0, item = 1, V1 = 1
            });

            specialGenerateCopyDataDic.Add(specialGenerateMsgList[7], new SpecialGenerateCopyDataStruct()
            {
                compileIndex = 116,//40.104,发信增益查询
                item = 3,
                OffsetArray = sendGainOffsets
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct()
            {
                //反向功放
                procTypeID = 18, procIndex = 4, item = 4, V1 = 0
            });

            // Each element becomes its own message 'subCompileIndex;3;offset1;offset2' with the
            // numbers used as written, e.g. the first one here is '199;3;0;16'.
            ChannelOffsetStruct[] reverseAmpValue0Offsets = new ChannelOffsetStruct[4];
            reverseAmpValue0Offsets[0].subCompileIndex = 199;
            reverseAmpValue0Offsets[0].offset1 = 0;
            reverseAmpValue0Offsets[0].offset2 = 16;
            reverseAmpValue0Offsets[1].subCompileIndex = 0xC7;
            reverseAmpValue0Offsets[1].offset1 = 0x10;
            reverseAmpValue0Offsets[1].offset2 = 0x10;
            reverseAmpValue0Offsets[2].subCompileIndex = 0x75;
            reverseAmpValue0Offsets[2].offset1 = 0;
            reverseAmpValue0Offsets[2].offset2 = 0xff;
            reverseAmpValue0Offsets[3].subCompileIndex = 0x75;
            reverseAmpValue0Offsets[3].offset1 = 0x10;
            reverseAmpValue0Offsets[3].offset2 = 0;

                specialGenerateCopyDataDic.Add(specialGenerateMsgList[8], new SpecialGenerateCopyDataStruct()
            {
                compileIndex = 0xC7,//199总直通查询
                item = 3,
                OffsetArray = reverseAmpValue0Offsets
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct()
            {
                //反向功放
                procTypeID = 18, procIndex = 4, item = 4, V1 = 1
            });

            // Compared with the V1 = 0 set, both 199 messages carry 0 instead of 16 in their last
            // field, the first 117 message carries 0 instead of 255, and the last carries 255
            // instead of 0.
            ChannelOffsetStruct[] reverseAmpValue1Offsets = new ChannelOffsetStruct[4];
            reverseAmpValue1Offsets[0].subCompileIndex = 0xC7;
            reverseAmpValue1Offsets[0].offset1 = 0;
            reverseAmpValue1Offsets[0].offset2 = 0;
            reverseAmpValue1Offsets[1].subCompileIndex = 0xC7;
            reverseAmpValue1Offsets[1].offset1 = 0x10;
            reverseAmpValue1Offsets[1].offset2 = 0;
            reverseAmpValue1Offsets[2].subCompileIndex = 0x75;
            reverseAmpValue1Offsets[2].offset1 = 0;
            reverseAmpValue1Offsets[2].offset2 = 0;
            reverseAmpValue1Offsets[3].subCompileIndex = 0x75;
            reverseAmpValue1Offsets[3].offset1 = 0x10;
            reverseAmpValue1Offsets[3].offset2 = 0xff;

            specialGenerateCopyDataDic.Add(specialGenerateMsgList[9], new SpecialGenerateCopyDataStruct()
            {
                compileIndex = 0xC7,//199总直通查询
                item = 3,
                OffsetArray = reverseAmpValue1Offsets
            });
        }

        /// <summary>
        /// 添加到队列；
        /// </summary>
        /// <param name="copyData"></param>
        public void AddIPCMessageQueue(COPYDATASTRUCT copyData)
        {
            int index, item;
            // Messages with no text or an unresolvable index are dropped before the queue or any
            // flag is touched.
            if (copyData.lpData == null || !TryParseIpcHeader(copyData.lpData.Split(';'), out index, out item))
            {
                return;
            }
            // The count is taken under the lock, so queueMsgNum == 1 below marks the first message
            // of a new burst.
            lock (lockObj)
            {
                IsIPCMsg = true;
                rcvIPCMsgQueue.Enqueue(copyData);
                queueMsgNum = rcvIPCMsgQueue.Count;
            }
            // Only the first message of a burst is classified; later ones keep the IsSpecial value
            // it left and wait in the queue for the timer.
            if (queueMsgNum == 1)
            {
                string[] _ipc = copyData.lpData.Split(';');
                var _procTypeIndexStruct = procTypeIndexDic[procIndexTypeDic[index]];
                int fieldValue;
                // Example: '45;1;0' where index 45 resolves to type 5 matches the first entry
                // (item 1, field 2 equal to 0), so two follow-on messages will be encoded and the
                // timer ticks at 50 ms.
                foreach (var msg in specialIpcMsgList)
                {
                    // The second test lets a negative type match by its byte value alone, e.g. -1
                    // against 255, whatever the item.
                    if (((byte)_procTypeIndexStruct.procTypeID == msg.procTypeID && item == msg.item)
                        ||(_procTypeIndexStruct.procTypeID <0 && (byte)_procTypeIndexStruct.procTypeID == msg.procTypeID))
                    {
                        IsSpecial = true;
                        // For negative types the field test is skipped, so a byte match is enough.
                        if ((msg.fieldNo < _ipc.Length && int.TryParse(_ipc[msg.fieldNo], out fieldValue) && fieldValue == msg.type)||_procTypeIndexStruct.procTypeID <0)//0,1
                        {
                            invalidMsgNum = msg.invalidMsg;
                            IsIngoreLeft = msg.IsIngoreLeft;
                            // The timer is armed before its interval is chosen; its tick later
                            // calls RemoveIPCMessageQueue on the form's thread.
                            StartTimer();
                            lorviNoForm.AutoCmdData();
                            if (_procTypeIndexStruct.procTypeID == 0)
                            {
                                specialMsgTimer.Interval = 1000;
                            }
                            else
                            {
                                specialMsgTimer.Interval = 50;
                            }
                            break;
                        }
                    }
                    // Reached whenever an entry does not end the loop, so IsSpecial stays true
                    // only after an entry that matched fully.
                    IsSpecial = false;
                }
            }

            // A non-special message is shown and encoded at once, which also empties the queue.
            if (!IsSpecial)
            {
                RemoveIPCMessageQueue();
                Console.WriteLine("非特殊处理RemoveIPCMessageQueue()");
            }
            // Caps a burst: once more than 18 messages pile up before the timer fires, all of them
            // are discarded and the state reset.
            if (rcvIPCMsgQueue.Count > 18)
            {
                ClearIPCMsgQueue();
            }
        }

        /// <summary>
        /// Requires at least 'index;item', both integers, with the index resolvable through both
        /// dictionaries; index and item stay 0 when parsing fails.
        /// </summary>
        private bool TryParseIpcHeader(string[] ipc, out int index, out int item)
        {
            index = 0;
            item = 0;
            return ipc.Length >= 2
                   && int.TryParse(ipc[0], out index)
                   && int.TryParse(ipc[1], out item)
                   && procIndexTypeDic.ContainsKey(index)
                   && procTypeIndexDic.ContainsKey(procIndexTypeDic[index]);
        }

        /// <summary>
        /// 取出队列数据，并根据待处理通道数；
        /// </summary>
        public void RemoveIPCMessageQueue()
        {
            // The lock is re-entrant, so a call from PeriodicTaskHandler, which already holds it,
            // does not block here.
            lock (lockObj)
            {
                // Stopping first makes the timer fire once per burst.
                StopTimer();
                string strCmd = null;
                bool ischeck = false;
                // The head is read but not removed, so the reverse check and the 199 case still
                // see the whole queue; both callers ensure the queue is not empty.
                string[] _ipc = rcvIPCMsgQueue.Peek().lpData.Split(';');
                int index = Convert.ToInt32(_ipc[0]);
                int item = Convert.ToInt32(_ipc[1]);
                var _procTypeIndexStruct = procTypeIndexDic[procIndexTypeDic[index]];
                foreach (SpecialIPCMsgStruct msgReverse in specialIpcMsgReverseList)
                {
                    if ((byte)_procTypeIndexStruct.procTypeID == msgReverse.procTypeID && item == msgReverse.item)
                    {
                        ischeck = true;
                        break;
                    }
                }
                // Types listed in specialIpcMsgReverseList first cut the queue down in
                // ReserveQueueMsg, before the head is shown.
                if (ischeck)
                {
                    ReserveQueueMsg();
                }
                else
                {
                    // The total-passthrough case applies only to bursts of exactly 3 or 4 messages
                    // headed by '199;3;x;y'.
                    if (rcvIPCMsgQueue.Count == 4||rcvIPCMsgQueue.Count == 3)
                    {
                        if (_ipc.Length > 3 && _ipc[0] == "199" && _ipc[1] == "3")
                        {
                            COPYDATASTRUCT msg = new COPYDATASTRUCT();
                            msg.dwData = (IntPtr)100;
                            StringBuilder sb = new StringBuilder();
                            sb.Append(_ipc[0]).Append(";");
                            sb.Append("4").Append(";");
                            // The last field still carries a trailing NUL character; '0;16'
                            // becomes '199;4;1', '0;0' becomes '199;4;0', and anything else
                            // becomes '199;4;' with no value.
                            if (_ipc[2] == "0" && _ipc[3] == "16\0")
                            {
                                sb.Append("1");
                            }
                            else if(_ipc[2] == "0" && _ipc[3] == "0\0")
                            {
                                sb.Append("0");
                            }
                            msg.lpData = sb.ToString();
                            msg.cbData = msg.lpData.Length ;
                            // The synthetic message is shown on the form in place of the head.
                            ProcessIPCMessage(msg);
                            strCmd = null;
                            if (rcvIPCMsgQueue.Count > 0)
                            {
                                // The head has not been dequeued on this path, so it is the first
                                // message encoded.
                                strCmd = GenerateSpecialIpcMsg(lorviNoForm.LorviNoGuidCode, rcvIPCMsgQueue, invalidMsgNum, false, IsIngoreLeft);
                                Console.WriteLine("总直通生成strCmd");
                            }
                            // RcvCmdData gets true on this path and false on the normal path
                            // below.
                            lorviNoForm.RcvCmdData(strCmd, true);
                            ClearIPCMsgQueue();
                            return;
                        }
                    }
                }
                // Normal path: the head is removed and shown, then invalidMsgNum of the remaining
                // messages (all for -1, none for 0) are encoded unless IsIngoreLeft is set.
                ProcessIPCMessage(rcvIPCMsgQueue.Dequeue());
                strCmd = null;
                if (rcvIPCMsgQueue.Count > 0)
                {
                    strCmd = GenerateSpecialIpcMsg(lorviNoForm.LorviNoGuidCode, rcvIPCMsgQueue, invalidMsgNum, false, IsIngoreLeft);
                    Console.WriteLine("非总直通生成strCmd，rcvIPCMsgQueue.Count={0},strCmd={1}", rcvIPCMsgQueue.Count,strCmd);
                }
                lorviNoForm.RcvCmdData(strCmd, false);
                // Whatever GenerateSpecialIpcMsg did not consume is discarded along with the burst
                // state.
                ClearIPCMsgQueue();
            }
        }

        /// <summary>
        /// With two or more messages it keeps only the first, plus the last when the last one's
        /// index is 113, 114 or 115; e.g. a burst of 5 ending in '114;...' is cut to messages 1 and
        /// 5. A queue of fewer than two messages is left as it is.
        /// </summary>
        public void ReserveQueueMsg()
        {
            lock (lockObj)
            {
                if (rcvIPCMsgQueue.Count >= 2)
                {
                    var listData = rcvIPCMsgQueue.ToList();
                    rcvIPCMsgQueue.Clear();
                    string[] _ipc = listData[listData.Count-1].lpData.Split(';');
                    if (_ipc[0] == "113"|| _ipc[0] == "114"|| _ipc[0] == "115")//变频
                    {
                        rcvIPCMsgQueue.Enqueue(listData[0]);
                        rcvIPCMsgQueue.Enqueue(listData[listData.Count - 1]);
                    }
                    else
                    {
                        rcvIPCMsgQueue.Enqueue(listData[0]);
                    }
                    
                }
            }
        }

        /// <summary>
        /// 清空队列并复位特殊处理状态；
        /// </summary>
        public void ClearIPCMsgQueue()
        {
            lock (lockObj)
            {
                // Resetting IsSpecial and the counts means the next enqueued message starts a new
                // burst and is classified again.
                IsIPCMsg = false;
                IsSpecial = false;
                queueMsgNum = 0;
                invalidMsgNum = 0;
                rcvIPCMsgQueue.Clear();
            }
        }

        /// <summary>
        /// Fills the form from one message: selects processor type and item, writes the payload
        /// into ValueControlList, then sets the channel range. An unknown index, a type missing
        /// from ProcessorInfo.typeProcID, a null procTypeBase or an item not in IndexItemDic ends
        /// it early, keeping whatever controls were already set.
        /// </summary>
        public void ProcessIPCMessage(COPYDATASTRUCT copyData)
        {
            string[] _ipcStr = copyData.lpData.Split(';');
            int index = Convert.ToInt32(_ipcStr[0]);
            int item = Convert.ToInt32(_ipcStr[1]);
            // Payload fields follow index and item, so '45;3;10;20' has length 2.
            int length = _ipcStr.Length - 2;
            if (!procIndexTypeDic.ContainsKey(index) || !procTypeIndexDic.ContainsKey(procIndexTypeDic[index]))
            {
                return;
            }
            var procTypeIndexStruct = procTypeIndexDic[procIndexTypeDic[index]];
            if ( !ProcessorInfo.typeProcID.ContainsKey((ProcessorInfo.ProcID)(byte)procTypeIndexStruct.procTypeID))
            {
                return;
            }
            // procTypeBase is read after this selection, by the checks below.
            lorviNoForm.cbProcType.SelectedIndex = (int)ProcessorInfo.typeProcID[(ProcessorInfo.ProcID)(byte)procTypeIndexStruct.procTypeID];
            if (lorviNoForm.procTypeBase != null)
            {
                if (lorviNoForm.procTypeBase.IndexItemDic.ContainsKey((byte)item))
                {
                    // For non-negative types the raw item is converted through RealItemDic, and
                    // that converted item is used from here on, including in the special cases
                    // below; negative types keep the raw item.
                    if (procTypeIndexStruct.procTypeID >= 0)
                    {
                        item = lorviNoForm.procTypeBase.RealItemDic[(byte)item];
                        lorviNoForm.cbItem.SelectedIndex = (int)lorviNoForm.procTypeBase.IndexItemDic[(byte)item];
                    }
                    
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }
            lorviNoForm.nudProcIndex.Value = procTypeIndexStruct.procIndex;
            //L类型反向发射机
            if ((byte)procTypeIndexStruct.procTypeID == 130 && (item == 4 || item == 5))//发射机特殊处理-value 为0
            {
                // Each payload number is taken as a byte, looked up in SpecialMsgData.SpecialChar,
                // and the characters are joined into the first value control's text.
                byte[] bytedata = new byte[length];
                StringBuilder _value = new StringBuilder();
                for (int i = 0; i < length; i++)//length--6
                {
                    bytedata[i] = Convert.ToByte(_ipcStr[i + 2]);
                    _value.Append(SpecialMsgData.SpecialChar[bytedata[i]]);
                    lorviNoForm.ValueControlList[0].Text = _value.ToString();
                }
            }
            else if (procTypeIndexStruct.procTypeID < 0)//PW201270-电源
            {
                // Negative types show the channel offset as processor index, and the raw item
                // picks the form item: 1 selects item 3 or 4 from field 3 (1 or 0), 2 selects item
                // 1, and 4 selects item 2.
                lorviNoForm.nudProcIndex.Enabled = true;
                lorviNoForm.nudProcIndex.Value = index - procTypeIndexStruct.channel_start + 1;
                switch (item)
                {
                    case 1://工作模式
                        //0-关机，1-开机
                        if (Convert.ToInt32(_ipcStr[3]) == 1)
                        {
                            lorviNoForm.cbItem.SelectedIndex = (int)lorviNoForm.procTypeBase.IndexItemDic[(byte)3];
                        }
                        else if (Convert.ToInt32(_ipcStr[3]) == 0)
                        {
                            lorviNoForm.cbItem.SelectedIndex = (int)lorviNoForm.procTypeBase.IndexItemDic[(byte)4];
                        }
                        break;
                    case 2://输出电压
                        lorviNoForm.cbItem.SelectedIndex = (int)lorviNoForm.procTypeBase.IndexItemDic[(byte)1];
                        break;
                    case 4://电流
                        lorviNoForm.cbItem.SelectedIndex = (int)lorviNoForm.procTypeBase.IndexItemDic[(byte)2];
                        break;
                }
                if (item == 1)//0x07-0x1B工作模式
                {
                    // Offsets 0..3 from channel_start show '1' and higher offsets show '2'; e.g.
                    // channel_start + 5 shows '2'.
                    if ((index - procTypeIndexStruct.channel_start) <= 3)
                    {
                       lorviNoForm.ValueControlList[0].Text = "1";
                    }
                    else
                    {
                    lorviNoForm.ValueControlList[0].Text = "2";
                    }
                }
                else if (item == 2)//输出电压
                {
                    var temp=lorviNoForm.ValueControlList[0]as LorviNoNumericUpDown;
                    // An up-down with range 0..100 takes the raw number; any other control gets it
                    // divided by 100, so '1250' shows 12.5.
                    if (temp != null && temp.Maximum==100 && temp.Minimum==0)
                    {
                        lorviNoForm.ValueControlList[0].Text = _ipcStr[2];
                    }else
                    {
                        lorviNoForm.ValueControlList[0].Text = (Convert.ToInt32(_ipcStr[2]) / 100.0).ToString();
                    }
                }
                else if (item == 4)//PW201270电流
                {
                    lorviNoForm.ValueControlList[0].Text = _ipcStr[2];
                }
            }
            else
            {
                // Generic case: payload field j goes to value control j, but only while j is below
                // ControlByteScaleBaseDic.Count.
                for (int j = 0; j < length; j++)
                {
                    if (j < lorviNoForm.ControlByteScaleBaseDic.Count)//modify 096 rf模块当index等于0，ControlByteScaleBaseDic.count为0
                    {
                        if (lorviNoForm.ControlByteScaleBaseDic[lorviNoForm.ValueControlList[j]].DecimalPlaces > 0)//0x1A,0-1000dBm
                        {
                            // Type 5, item 4 is sent shifted by -2000 hundredths: raw -500 gives
                            // (-500 + 2000) / 100 = 15.
                            if ((byte)procTypeIndexStruct.procTypeID == 5 && item == 4)
                            {
                                lorviNoForm.ValueControlList[j].Text = ((Convert.ToInt32(_ipcStr[2 + j]) + 2000) / 100.0).ToString();
                            }
                            else if ((byte) procTypeIndexStruct.procTypeID == 20)
                            {
                                // With three payload fields, type 20 skips the first one and reads
                                // from field 3 on.
                                if (length == 3)
                                {
                                    lorviNoForm.ValueControlList[j].Text =
                                        (Convert.ToInt32(_ipcStr[3 + j])/100.0).ToString();
                                }
                                else
                                {
                                    lorviNoForm.ValueControlList[j].Text =
                                        (Convert.ToInt32(_ipcStr[2 + j])/100.0).ToString();
                                }
                                
                            }
                            else
                            {
                                lorviNoForm.ValueControlList[j].Text = (Convert.ToInt32(_ipcStr[2 + j]) / 100.0).ToString();
                            }
                        
                        }
                        else
                        {

                            var _ipcValueControl = lorviNoForm.ValueControlList[j];//控件类型为文本框；
                            // Adjustable controls show the raw value plus one, so raw 0 displays
                            // 1.
                            if (lorviNoForm.ControlByteScaleBaseDic[_ipcValueControl].IsAdjust)//0-4，0.step 1-50
                            {
                                lorviNoForm.ValueControlList[j].Text = (Convert.ToInt32(_ipcStr[2 + j]) + 1).ToString();
                            }
                            else
                            {
                                lorviNoForm.ValueControlList[j].Text = _ipcStr[2 + j];
                            }
                            // These two type and item pairs overwrite the text set above with a
                            // leading minus sign.
                            if ((procTypeIndexStruct.procTypeID == 12 && item == 7)||(procTypeIndexStruct.procTypeID == 13 && item == 6))
                            {
                                lorviNoForm.ValueControlList[j].Text = "-" + _ipcStr[2 + j];
                            }
                        }
                    }
                }
            }
            // Index 107 and 293 are fixed to channel 1 with processor index 0 and 1; any other
            // index gives channel offset plus one, e.g. index 45 with channel_start 40 gives
            // channel 6.
            if (procTypeIndexStruct.procTypeID >= 0)
            {
                if (index == 107)
                {
                    lorviNoForm.nudBeginChannel.Value = 1;
                    lorviNoForm.nudProcIndex.Value = 0;
                    lorviNoForm.nudEndChannel.Value = 1;
                }
                else if (index == 293)
                {
                    lorviNoForm.nudBeginChannel.Value = 1;
                    lorviNoForm.nudProcIndex.Value = 1;
                    lorviNoForm.nudEndChannel.Value = 1;
                }
                else
                {
                    lorviNoForm.nudBeginChannel.Value = index - procTypeIndexStruct.channel_start + 1;
                    lorviNoForm.nudEndChannel.Value = index - procTypeIndexStruct.channel_start + 1;
                }
                
            }
            else
            {
                // Negative types with more than one payload field take the channel from the first
                // payload field plus one.
                if (_ipcStr.Length > 3)
                {
                    lorviNoForm.nudBeginChannel.Value = Convert.ToInt32(_ipcStr[2])+1;
                    lorviNoForm.nudEndChannel.Value = Convert.ToInt32(_ipcStr[2])+1;
                }
                else
                {
                    lorviNoForm.nudBeginChannel.Value = index - procTypeIndexStruct.channel_start + 1;
                    lorviNoForm.nudEndChannel.Value = index - procTypeIndexStruct.channel_start + 1;
                }
                
            }
        }
        /// <summary>
        /// 生成配置中控文件；
        /// </summary>
        /// <param name="guidCode"></param>
        /// <param name="queueMsg"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public string GenerateSpecialIpcMsg(string guidCode, Queue<COPYDATASTRUCT> queueMsg, int num,
            bool IsSend, bool _IsIngore)
        {
            // Each consumed message becomes guidCode followed by the hex text of type ID,
            // processor index, item, four value bytes, begin channel, end channel and an 8-bit sum
            // of those nine; the results are joined with no separator.
            StringBuilder strBuilder = new StringBuilder();
            if (_IsIngore)//在消息表中特殊处理都的IPC消息，在队列处理中直接略过不生成配置中控消息，直接返回空字符串；
            {
                return strBuilder.ToString();
            }
            if (num == -1)//队列全部取出来处理；
            {
                num = queueMsg.Count;
            }
            // Messages are dequeued even when their index or item is unknown, so they still count
            // towards num; an empty queue ends the loop early.
            for (int index = 0; index < num; index++)
            {
                if (queueMsg.Count == 0)
                {
                    return strBuilder.ToString();
                }
                COPYDATASTRUCT data = queueMsg.Dequeue();
                string[] _ipcStr = data.lpData.Split(';');
                int _index = Convert.ToInt32(_ipcStr[0]);
                int _length = _ipcStr.Length - 2;
                if (procIndexTypeDic.ContainsKey(_index) && procTypeIndexDic.ContainsKey(procIndexTypeDic[_index]))
                {
                    var procTypeIndexStruct = procTypeIndexDic[procIndexTypeDic[_index]];
                    StringBuilder cmdMsg = new StringBuilder();
                    cmdMsg.Append(guidCode);
                    var _procTypeID = (byte)procTypeIndexStruct.procTypeID;
                    // The type ID must be present in ProcessorInfo.typeProcID and its entry in
                    // ComboxTypeID for this lookup to succeed.
                    var _procType =
                        ProcessorInfo.ComboxTypeID[ProcessorInfo.typeProcID[(ProcessorInfo.ProcID) (_procTypeID)]];
                    var _procIndex = (sbyte)procTypeIndexStruct.procIndex;
                    byte item = Convert.ToByte(_ipcStr[1]);
                    if (_procType.ByteDic.ContainsKey(item))
                    {
                        var value = new byte[4];
                        // Up to four payload fields fill value[0..3], and unused slots stay 0.
                        for (int i = 0; i < _length && i < value.Length; i++)//_length:control个数/3
                        {
                            // A field spanning two columns is read as a 16-bit number and its hex
                            // text split: the first two characters go into this slot, the next two
                            // into the following one, and the shared counter then moves past both
                            // slots.
                            if (_procType.ByteDic[item][i].ColumnSpan == 2 && i + 1 < value.Length)//192延迟
                            {
                                var _value = Convert.ToInt16(_ipcStr[2 + i]);
                                var _hexValue = _value.ShortToHex();
                                value[i] = _hexValue.Substring(0, 2).HexToByte();
                                value[++i] = _hexValue.Substring(2, 2).HexToByte();
                            }
                            else
                            {
                                value[i] = Convert.ToByte(_ipcStr[2 + i]);
                            }
                           
                        }
                        byte _beginCh, _endCh;
                        // Send requests take the channel range from the form (1-based there,
                        // 0-based here); received messages use the index offset, e.g. index 45
                        // with channel_start 40 gives 5 for both.
                        if (IsSend)
                        {
                            _endCh = (byte) (lorviNoForm.nudEndChannel.Value - 1);
                            _beginCh = (byte) (lorviNoForm.nudBeginChannel.Value - 1);
                        }
                        else
                        {
                            _beginCh = (byte) (_index - procTypeIndexStruct.channel_start);
                            _endCh = _beginCh;
                        }
                        // Worked sum: type 5, index 0, item 3, values 0,16,0,0 and channels 2 and
                        // 2 give 28, written as 0x1C; larger totals wrap modulo 256.
                        var checkSum = (byte) (_procTypeID + _procIndex + item + _beginCh + _endCh);
                        cmdMsg.Append(_procTypeID.ByteToHex());
                        cmdMsg.Append(_procIndex.SByteToHex());
                        cmdMsg.Append(item.ByteToHex());
                        for (int i = 0; i < 4; i++)
                        {
                            checkSum += value[i];
                            cmdMsg.Append(value[i].ByteToHex());
                        }
                        cmdMsg.Append(_beginCh.ByteToHex());
                        cmdMsg.Append(_endCh.ByteToHex());
                        cmdMsg.Append(checkSum.ByteToHex());
                        strBuilder.Append(cmdMsg);
                    }

                }
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// add-生成配置中控文件-信号发生器参数；
        /// </summary>
        /// <param name="guidCode"></param>
        /// <param name="specMsgStruct"></param>
        public void SendGenerateSpecialIpcMsg(string guidCode,SpecialIPCMsgStruct specMsgStruct)
        {
            // The queue serves as scratch for the synthetic messages, so any pending burst is
            // discarded first.
            rcvIPCMsgQueue.Clear();
            string strCmd=null;
            // A request with no template reaches only the final Clear, and no command is sent.
            if (specialGenerateCopyDataDic.ContainsKey(specMsgStruct))
            {
                var _specSendIPCStruct = specialGenerateCopyDataDic[specMsgStruct];
                // Each offset pair becomes a '40;3;a;b' message, where a and b are begin channel -
                // 1 plus the offsets, cast to byte.
                if (_specSendIPCStruct.compileIndex == 0x28)//40.104,信号发生器参数，所占中控站通道数不同
                {
                    for (int i = 0; i < _specSendIPCStruct.OffsetArray.Length; i++)
                    {
                        COPYDATASTRUCT generData;
                        generData=new COPYDATASTRUCT();
                        generData.dwData = (IntPtr) 100;
                        StringBuilder _ipcStr = new StringBuilder();
                        _ipcStr.Append(_specSendIPCStruct.compileIndex).Append(";");
                        _ipcStr.Append(_specSendIPCStruct.item).Append(";");
                        _ipcStr.Append((byte) (lorviNoForm.nudBeginChannel.Value - 1
                                               + _specSendIPCStruct.OffsetArray[i].offset1)).Append(";");
                        _ipcStr.Append((byte)(lorviNoForm.nudBeginChannel.Value - 1
                                              + _specSendIPCStruct.OffsetArray[i].offset2));
                        generData.lpData = _ipcStr.ToString();
                        generData.cbData = generData.lpData.Length ;
                        rcvIPCMsgQueue.Enqueue(generData);
                    }
                    // The count of 2 matches the two offset entries queued for compileIndex 0x28.
                    strCmd = GenerateSpecialIpcMsg(guidCode, rcvIPCMsgQueue, 2, true, false);
                    // This branch passes false to RcvCmdData, while the other two pass true.
                    lorviNoForm.RcvCmdData(strCmd, false);
                    Console.WriteLine("信号发生器产生中控命令参数");
                }
                else if (_specSendIPCStruct.compileIndex == 0x70 || _specSendIPCStruct.compileIndex == 0x74 || _specSendIPCStruct.compileIndex == 0x72)//114-27,115-26,ASK输入使能
                {
                    StringBuilder cmdMsg = new StringBuilder();
                    byte _procTypeID = (byte)specMsgStruct.procTypeID;//中控指令
                    sbyte _procIndex = (sbyte)specMsgStruct.procIndex;
                    byte item = 1;
                    byte value = lorviNoForm.V0V1V2V3List[0].V_255;//signal，发信机
                    byte _beginCh = 0;
                    byte _endCh = 0;
                    byte _beginCh1 = 0;
                    byte _endCh1 = 0;
                    byte _endCh2 = _endCh1;
                    // e.g. type 15, index 0, item 1, V_255 = 1 and zeros sum to 17, written as
                    // 0x11.
                    byte checkSum = (byte)(_procTypeID + _procIndex + item + value + _beginCh + _endCh + _beginCh1 + _endCh1 + _endCh2);
                    cmdMsg.Append(Environment.NewLine);
                    cmdMsg.Append(guidCode);
                    cmdMsg.Append(_procTypeID.ByteToHex());
                    cmdMsg.Append(_procIndex.SByteToHex());
                    cmdMsg.Append(item.ByteToHex());
                    cmdMsg.Append(value.ByteToHex());
                    cmdMsg.Append(_beginCh.ByteToHex());
                    cmdMsg.Append(_endCh.ByteToHex());
                    cmdMsg.Append(_beginCh1.ByteToHex());
                    cmdMsg.Append(_endCh1.ByteToHex());
                    cmdMsg.Append(_endCh2.ByteToHex());
                    cmdMsg.Append(checkSum.ByteToHex());
                    strCmd = cmdMsg.ToString();
                    cmdMsg.Length = 0;
                    var _targetProcTypeStruct1 =
                       procTypeIndexDic[procIndexTypeDic[_specSendIPCStruct.compileIndex]];
                    _procTypeID = (byte)_targetProcTypeStruct1.procTypeID;//中控指令
                    _procIndex = (sbyte)_targetProcTypeStruct1.procIndex;
                    item = 3;
                    // Value byte of the second line: 16 for type 15, 18 for type 26, 17 for type
                    // 27; any other type keeps V_255.
                    if (specMsgStruct.procTypeID == 15)
                    {
                        value = 16;
                    }
                    else if (specMsgStruct.procTypeID == 26)
                    {
                        value = 18;
                    }
                        else if (specMsgStruct.procTypeID == 27)
                    {
                        value = 17;
                    }
                    _beginCh =(byte)(Convert.ToInt32(lorviNoForm.nudBeginChannel.Value) - 1);
                    // The end-channel byte carries V_255, not a channel number.
                    _endCh = lorviNoForm.V0V1V2V3List[0].V_255;//signal，发信机
                    _beginCh1 = 0;
                    _endCh1 = 0;
                    _endCh2 = _endCh1;
                    checkSum = (byte)(_procTypeID + _procIndex + item + value + _beginCh + _endCh + _beginCh1 + _endCh1 + _endCh2);
                    cmdMsg.Append(Environment.NewLine);
                    cmdMsg.Append(guidCode);
                    cmdMsg.Append(_procTypeID.ByteToHex());
                    cmdMsg.Append(_procIndex.SByteToHex());
                    cmdMsg.Append(item.ByteToHex());
                    cmdMsg.Append(value.ByteToHex());
                    cmdMsg.Append(_beginCh.ByteToHex());
                    cmdMsg.Append(_endCh.ByteToHex());
                    cmdMsg.Append(_beginCh1.ByteToHex());
                    cmdMsg.Append(_endCh1.ByteToHex());
                    cmdMsg.Append(_endCh2.ByteToHex());
                    cmdMsg.Append(checkSum.ByteToHex());
                    strCmd += cmdMsg.ToString();
                    lorviNoForm.RcvCmdData(strCmd, true);
                }
                else if (_specSendIPCStruct.compileIndex == 0xc7)//199
                {
                    // Four messages built from subCompileIndex and the absolute values, encoded
                    // with IsSend true so all of them take the form's channel range.
                    for (int i = 0; i < _specSendIPCStruct.OffsetArray.Length; i++)
                    {
                        COPYDATASTRUCT generData;
                        generData = new COPYDATASTRUCT();
                        generData.dwData = (IntPtr)100;
                        StringBuilder _ipcStr = new StringBuilder();
                        _ipcStr.Append(_specSendIPCStruct.OffsetArray[i].subCompileIndex).Append(";");
                        _ipcStr.Append(_specSendIPCStruct.item).Append(";");
                        // For compileIndex 0xC7, the offsets are absolute values and are not added
                        // to the form's begin channel.
                        _ipcStr.Append((byte)_specSendIPCStruct.OffsetArray[i].offset1).Append(";");
                        _ipcStr.Append((byte)_specSendIPCStruct.OffsetArray[i].offset2);
                        generData.lpData = _ipcStr.ToString();
                        generData.cbData = generData.lpData.Length ;
                        rcvIPCMsgQueue.Enqueue(generData);
                    }
                    strCmd = GenerateSpecialIpcMsg(guidCode, rcvIPCMsgQueue, 4, true, false);
                    lorviNoForm.RcvCmdData(strCmd, true);
                    rcvIPCMsgQueue.Clear();
                        //开/关机时有992，1000，第二条指令会重复，在处理过程中清空rcvIPCMsgQueue队列；
                }
            }
                // Runs on every path, so the queue is always empty on return.
                rcvIPCMsgQueue.Clear();
        }
        #region 定时器

        /// <summary>
        /// Creates the timer once and later only re-enables it; with the form as
        /// SynchronizingObject, Elapsed runs PeriodicTaskHandler on the form's thread.
        /// </summary>
        public void StartTimer()
        {
            if (specialMsgTimer==null)
            {
                specialMsgTimer = new System.Timers.Timer();
                specialMsgTimer.Interval = 50;
                specialMsgTimer.Elapsed += PeriodicTaskHandler;
                specialMsgTimer.Enabled = true;
                specialMsgTimer.SynchronizingObject = lorviNoForm;
            }
            else
            {
                if (specialMsgTimer.Enabled == false)
                {
                    specialMsgTimer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Disabling keeps the timer object, so StartTimer can re-enable it with the last interval
        /// set.
        /// </summary>
        public void StopTimer()
        {
            if (specialMsgTimer != null && specialMsgTimer.Enabled ==true )
            {
                specialMsgTimer.Enabled = false;
            }
        }

        /// <summary>
        /// Counts timer-driven queue runs; it is used only in the console trace.
        /// </summary>
        private int count;
        private System.Timers.Timer specialMsgTimer;

        /// <summary>
        /// The Enabled check skips a tick that arrives after RemoveIPCMessageQueue stopped the
        /// timer, and the count check skips a burst that was already handled and cleared.
        /// </summary>
        public void PeriodicTaskHandler(object sender, ElapsedEventArgs e)
        {
            if (specialMsgTimer.Enabled)
            {
                lock (lockObj)
                {
                    if (rcvIPCMsgQueue.Count > 0)
                    {
                        count++;
                        RemoveIPCMessageQueue();
                        Console.WriteLine("定时器处理RemoveIPCMessageQueue(),count={0}\n", count);
                    }
                }
            }
        }

        #endregion
    }
}
