/*
 * Feeds IpcClient WM_COPYDATA messages whose text is "channel\0data" by calling its non-public
 * WndProc through reflection. The test checks that only messages on a channel listed in Channels
 * reach MessageReceived, split into ChannelName and Data.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using App.Documents;
using Xunit;

namespace Tests
{
    public class AppDocumentsTests
    {
        /// <summary>Hands the client one WM_COPYDATA message as the window procedure gets it.</summary>
        private static void Deliver(IpcClient client, string text)
        {
            // The string is written as UTF-16, and the byte count passed is text.Length * 2, which
            // leaves out the terminator.
            IntPtr data = Marshal.StringToHGlobalUni(text);
            // COPYDATASTRUCT has dwData at offset 0, the 32-bit cbData at IntPtr.Size and lpData
            // at 2 * IntPtr.Size; three pointer-sized slots cover that layout on both 32-bit and
            // 64-bit. 0x004A is WM_COPYDATA.
            IntPtr copyData = Marshal.AllocHGlobal(IntPtr.Size * 3);
            try
            {
                Marshal.WriteIntPtr(copyData, IntPtr.Zero);
                Marshal.WriteInt32(copyData, IntPtr.Size, text.Length * 2);
                Marshal.WriteIntPtr(copyData, IntPtr.Size * 2, data);
                object[] args = { Message.Create(IntPtr.Zero, 0x004A, IntPtr.Zero, copyData) };
                typeof(IpcClient).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(client, args);
            }
            finally
            {
                // Both blocks are freed as soon as WndProc returns, so the client has to read the
                // text during the call.
                Marshal.FreeHGlobal(copyData);
                Marshal.FreeHGlobal(data);
            }
        }

        [Fact]
        public void IpcClientPassesOnMessagesOfItsChannelsOnly()
        {
            IpcClient client = new IpcClient();
            client.Channels.Add("Dati");
            List<ChannelEventArgs> received = new List<ChannelEventArgs>();
            client.MessageReceived += (s, e) => received.Add(e);

            Deliver(client, "Dati\0C:\\Impianti\\casa.imp");
            // "Altro" is not in Channels, so received still holds one message.
            Deliver(client, "Altro\0ignorato");

            ChannelEventArgs message = Assert.Single(received);
            Assert.Equal("Dati", message.ChannelName);
            Assert.Equal("C:\\Impianti\\casa.imp", message.Data);
        }
    }
}
