/*
 * Maps the ASCII codes of the digits 0–9, '*' and '#' to the text each shows.
 */
using System.Collections.Generic;

namespace LorviNo.LorviNoHelp
{
	//定制特殊数据类型,根据专门的协议显示数据含义，如##12,09A
	class SpecialMsgData
	{
		public static Dictionary<byte, string> SpecialChar = new Dictionary<byte, string>(){{48, "0"},{49, "1"},{50, "2"},{51, "3"},{52, "4"},{53, "5"},{54, "6"},{55, "7"},{56, "8"},{57, "9"},{42, "*"},{35, "#"}};
	}
}
