// The window-message channel the main window listens on: a second instance hands its arguments to the first by WM_COPYDATA, each
// message a Unicode text "channel name", NUL, "data"; messages on channels not listed are ignored.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Documents
{
	public delegate void ChannelMessageEventHandler(object sender, ChannelEventArgs e);

	public sealed class ChannelEventArgs : EventArgs
	{
		public ChannelEventArgs(string channelName, object data)
		{
			ChannelName = channelName;
			Data = data;
		}

		public string ChannelName { get; }
		public object Data { get; }
	}

	public sealed class IpcClient : NativeWindow
	{
		private const int WM_COPYDATA = 0x004A;

		[StructLayout(LayoutKind.Sequential)]
		private struct COPYDATASTRUCT
		{
			public IntPtr dwData;
			public int cbData;
			public IntPtr lpData;
		}

		public List<string> Channels { get; } = new List<string>();

		/// <summary>
		/// True while the channel listens on a window handle.
		/// </summary>
		public bool IsActive => Handle != IntPtr.Zero;

		public event ChannelMessageEventHandler MessageReceived;

		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_COPYDATA)
			{
				COPYDATASTRUCT copyData = (COPYDATASTRUCT)Marshal.PtrToStructure(m.LParam, typeof(COPYDATASTRUCT));
				OnCopyData(Marshal.PtrToStringUni(copyData.lpData, copyData.cbData / 2));
				m.Result = (IntPtr)1;
				return;
			}
			base.WndProc(ref m);
		}

		internal void OnCopyData(string text)
		{
			int separator = text.IndexOf('\0');
			string channelName = separator < 0 ? text : text.Substring(0, separator);
			if (Channels.Contains(channelName))
			{
				MessageReceived?.Invoke(this, new ChannelEventArgs(channelName, separator < 0 ? null : text.Substring(separator + 1)));
			}
		}
	}
}
