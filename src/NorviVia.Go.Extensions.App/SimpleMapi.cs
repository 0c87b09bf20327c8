/*
 * Builds the Simple MAPI structures in memory the native code can read: SendMail fills one
 * recipient and one file descriptor per attachment. ToNative copies each array into one unmanaged
 * block, and Free releases that block again. The MAPI32.DLL call gets the message with pointers to
 * these blocks. The finally block frees both blocks whether the call succeeds, fails or throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace NorviVia.Go.Extensions.App
{
    /// <summary>
    /// Simple MAPI (MAPI32.DLL): hands a mail with attachments to the system's mail client.
    /// Where MAPI is missing, stubs/MAPI/mapi32.c stands in (libMAPI32.DLL.so beside the program).
    /// </summary>
    internal static class SimpleMapi
    {
        /// <summary>
        /// Recipient class MAPI_TO, the primary recipient.
        /// </summary>
        private const uint MapiTo = 1;

        // Windows' layouts: ULONG/FLAGS are 32 bits (uint), pointers IntPtr or string.
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private sealed class MapiMessage
        {
            public uint ulReserved;
            public string lpszSubject;
            public string lpszNoteText;
            public string lpszMessageType;
            public string lpszDateReceived;
            public string lpszConversationID;
            public uint flFlags;
            public IntPtr lpOriginator;
            public uint nRecipCount;
            public IntPtr lpRecips;
            public uint nFileCount;
            public IntPtr lpFiles;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiRecipDesc
        {
            public uint ulReserved;
            public uint ulRecipClass;
            public string lpszName;
            public string lpszAddress;
            public uint ulEIDSize;
            public IntPtr lpEntryID;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiFileDesc
        {
            public uint ulReserved;
            public uint flFlags;
            public uint nPosition;
            public string lpszPathName;
            public string lpszFileName;
            public IntPtr lpFileType;
        }

        /// <summary>
        /// MapiMessage is a class, so lpMessage is marshaled as a pointer to the structure, which
        /// is what MAPISendMail takes.
        /// </summary>
        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern uint MAPISendMail(IntPtr lhSession, IntPtr ulUIParam, MapiMessage lpMessage,
                                                uint flFlags, uint ulReserved);

        /// <summary>
        /// Sends the mail to one recipient with the files attached; a MAPI error code throws.
        /// </summary>
        public static void SendMail(string subject, string to, IEnumerable<string> files)
        {
            // The address carries the "SMTP:" prefix, the Simple MAPI form for a plain mail
            // address, while the display name shows the same address.
            var recips = new[] { new MapiRecipDesc { ulRecipClass = MapiTo, lpszName = to, lpszAddress = "SMTP:" + to } };
            // nPosition uint.MaxValue is (ULONG)-1, which tells MAPI not to place the attachment
            // inside the note text.
            var attachments = files.Select(f => new MapiFileDesc
            {
                lpszPathName = Path.GetFullPath(f),
                lpszFileName = Path.GetFileName(f),
                nPosition = uint.MaxValue,
            }).ToArray();
            var msg = new MapiMessage
            {
                lpszSubject = subject,
                lpszNoteText = "",
                nRecipCount = (uint)recips.Length,
                nFileCount = (uint)attachments.Length,
            };
            try
            {
                // Both allocations happen inside try, so if the second one throws, the first is
                // still freed; lpFiles then stays IntPtr.Zero and Free skips it.
                msg.lpRecips = ToNative(recips);
                msg.lpFiles = ToNative(attachments);
                // A zero session and zero flags ask for neither a dialog nor a logon UI. Any
                // result other than 0 (SUCCESS_SUCCESS) throws, after finally has freed the
                // memory.
                uint code = MAPISendMail(IntPtr.Zero, IntPtr.Zero, msg, 0, 0);
                if (code != 0)
                {
                    throw new InvalidOperationException($"MAPISendMail ist mit Fehlercode {code} fehlgeschlagen.");
                }
            }
            finally
            {
                Free<MapiRecipDesc>(msg.lpRecips, recips.Length);
                Free<MapiFileDesc>(msg.lpFiles, attachments.Length);
            }
        }

        private static IntPtr ToNative<T>(T[] items)
        {
            // An empty array gives a null pointer to match a count of 0; Free returns early for
            // it.
            if (items.Length == 0)
            {
                return IntPtr.Zero;
            }

            // Sequential layout includes padding. For example, MapiRecipDesc in a 64-bit process
            // is 4+4+8+8+4, padded to 32, plus 8 = 40 bytes, so two recipients take 80 bytes.
            int size = Marshal.SizeOf<T>();
            IntPtr block = Marshal.AllocHGlobal(size * items.Length);
            for (int i = 0; i < items.Length; i++)
            {
                // fDeleteOld is false because the block is fresh memory; true would try to free
                // whatever garbage pointers it holds.
                Marshal.StructureToPtr(items[i], block + i * size, false);
            }

            return block;
        }

        private static void Free<T>(IntPtr block, int count)
        {
            if (block == IntPtr.Zero)
            {
                return;
            }

            int size = Marshal.SizeOf<T>();
            for (int i = 0; i < count; i++)
            {
                // DestroyStructure frees the ANSI string copies that StructureToPtr allocated,
                // before the block itself is freed.
                Marshal.DestroyStructure<T>(block + i * size);
            }

            Marshal.FreeHGlobal(block);
        }
    }
}
