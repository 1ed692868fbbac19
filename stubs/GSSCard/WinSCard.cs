// Stand-in for GS.SCard, a PC/SC (winscard) wrapper: WinSCard and WinSCardException.
// One contactless reader is always attached. A card is present while the environment variable
// QUATERIO_CARD_UID holds its UID in hex (e.g. "04A1B2C3"); with no variable there is no card.
// The only APDU answered is GET DATA (FF CA 00 00 00): the UID bytes followed by 90 00.
using System;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace GS.SCard
{
    public class WinSCardException : Exception
    {
        public string WinSCardFunctionName { get; }
        public uint Status { get; }
        public WinSCardException(string function, uint status, string message) : base(message)
        {
            WinSCardFunctionName = function;
            Status = status;
        }
        public override string ToString() => WinSCardFunctionName + " 0x" + Status.ToString("X08") + " " + base.ToString();
    }

    public class WinSCard
    {
        const string ReaderName = "QuateRio Stand-in Contactless Reader 0";
        bool context;
        string connected;

        public string[] ReaderNames { get; private set; } = new string[0];

        internal static byte[] PresentUid()
        {
            var hex = new string((Environment.GetEnvironmentVariable("QUATERIO_CARD_UID") ?? "").Where(Uri.IsHexDigit).ToArray());
            if (hex.Length < 2 || hex.Length % 2 != 0) return null;
            return Enumerable.Range(0, hex.Length / 2).Select(i => byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber)).ToArray();
        }

        public void EstablishContext() => context = true;

        public void ReleaseContext()
        {
            connected = null;
            context = false;
        }

        void NeedContext(string function)
        {
            if (!context) throw new WinSCardException(function, 0x80100003, "The supplied handle was invalid.");
        }

        void KnownReader(string function, string reader)
        {
            NeedContext(function);
            if (reader != ReaderName) throw new WinSCardException(function, 0x80100009, "The specified reader name is not recognized.");
        }

        public void ListReaders()
        {
            NeedContext("SCardListReaders");
            ReaderNames = new[] { ReaderName };
        }

        // Blocks until a card is on the reader, as SCardGetStatusChange with an infinite timeout does.
        public void WaitForCardPresent(string reader)
        {
            KnownReader("SCardGetStatusChange", reader);
            while (PresentUid() == null)
            {
                Thread.Sleep(200);
                NeedContext("SCardGetStatusChange");
            }
        }

        public void Connect(string reader)
        {
            KnownReader("SCardConnect", reader);
            if (PresentUid() == null)
                throw new WinSCardException("SCardConnect", 0x8010000C, "The operation requires a Smart Card, but no Smart Card is currently in the device.");
            connected = reader;
        }

        public void Disconnect() => connected = null;

        public void Transmit(byte[] sendBuffer, int sendLength, byte[] receiveBuffer, ref int receiveLength)
        {
            if (connected == null) throw new WinSCardException("SCardTransmit", 0x80100003, "The supplied handle was invalid.");
            var uid = PresentUid();
            if (uid == null) throw new WinSCardException("SCardTransmit", 0x80100069, "The smart card has been removed, so that further communication is not possible.");
            var cmd = sendBuffer.Take(sendLength).ToArray();
            byte[] resp = cmd.Length >= 4 && cmd[0] == 0xFF && cmd[1] == 0xCA && cmd[2] == 0x00 && cmd[3] == 0x00
                ? uid.Concat(new byte[] { 0x90, 0x00 }).ToArray()
                : new byte[] { 0x6A, 0x81 };
            if (resp.Length > receiveLength || resp.Length > receiveBuffer.Length)
                throw new WinSCardException("SCardTransmit", 0x80100008, "The data buffer to receive returned data is too small for the returned data.");
            resp.CopyTo(receiveBuffer, 0);
            receiveLength = resp.Length;
        }
    }
}
