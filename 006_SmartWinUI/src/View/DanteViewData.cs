/*
 * Holds the values shown for Dante processing: counts and names as single values, plus six 32-slot
 * arrays for per-channel names and routing, each slot filled by the constructor.
 */
using Smart.Basic;

namespace Smart.WinUI.View {
	/// <summary>
	/// VRSで表示するDante処理のビューモデル
	/// </summary>
	public class DanteViewData {
		public NotifyValue<string> Name = new NotifyValue<string>(); // ネットワーク名
		public NotifyValue<int> TXNum = new NotifyValue<int>();		// 送信数
		/// <summary>
		/// Each array keeps all 32 slots whatever the matching count (TXNum, RXNum, etc.) holds.
		/// </summary>
		public NotifyValue<string>[] TxName = new NotifyValue<string>[32];		// ネットワーク上の送信名
		public NotifyValue<string>[] TxRouter = new NotifyValue<string>[32];	// ネットワーク上の送信名
		public NotifyValue<int> DeviceNum = new NotifyValue<int>();		// 受信数
		public NotifyValue<int> DeviceIndex = new NotifyValue<int>();
		public NotifyValue<string>[] DeviceName = new NotifyValue<string>[32];		// 受信側機器名
		public NotifyValue<int> RXNum = new NotifyValue<int>();		// 受信チャンネル
		public NotifyValue<string>[] RxName = new NotifyValue<string>[32];		// 受信チャンネル名
		public NotifyValue<int> SendTxNum = new NotifyValue<int>();		// 本体送信数
		public NotifyValue<string>[] SendTxName = new NotifyValue<string>[32];	// 本体送信名
		public NotifyValue<int>[] RxRouter = new NotifyValue<int>[32];

	public DanteViewData() {
		// Creating an array of reference types leaves every element null, so this loop gives each
		// of the six arrays a value at every index from 0 to 31.
		for (int ch = 0; ch < 32; ch++){
			TxName[ch] = new NotifyValue<string>();
			TxRouter[ch] = new NotifyValue<string>();
			DeviceName[ch] = new NotifyValue<string>();
			RxName[ch] = new NotifyValue<string>();
			SendTxName[ch] = new NotifyValue<string>();
			RxRouter[ch] = new NotifyValue<int>();
		}
	}
}
}
