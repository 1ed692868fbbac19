// Stand-in for HID Global's OMNIKEY reader SDK (HidGlobal.OK.Readers): SmartCardReader, CardDisposition
// and the AViatoR GetDataCommand. The reader is a PC/SC contactless reader; a card is present while the
// environment variable QUATERIO_CARD_UID holds its UID in hex (no variable = no card).
// Transmit takes and returns APDUs as hex text; GET DATA (FF CA 00 00 00) answers the UID then 9000.
using System;
using System.Linq;

namespace HidGlobal.OK.Readers.Components
{
    public enum CardDisposition { Leave, Reset, Unpower, Eject }
}

namespace HidGlobal.OK.Readers.AViatoR.Components
{
    public class GetDataCommand
    {
        public enum Type { Default }

        // The APDU for the requested data: Default is the card's UID.
        public string GetApdu(Type type) => "FFCA000000";
    }
}

namespace HidGlobal.OK.Readers
{
    using HidGlobal.OK.Readers.Components;

    public class SmartCardReader
    {
        public string ReaderName { get; }
        public bool IsConnected { get; private set; }

        public SmartCardReader(string readerName) { ReaderName = readerName; }

        static string Uid() =>
            new string((Environment.GetEnvironmentVariable("QUATERIO_CARD_UID") ?? "").Where(Uri.IsHexDigit).ToArray()).ToUpperInvariant();

        public bool IsCardPresent => Uid().Length >= 2 && Uid().Length % 2 == 0;

        // Connects to the card on the reader; throws when no card is present.
        public void Connect()
        {
            if (string.IsNullOrEmpty(ReaderName)) throw new InvalidOperationException("No reader name.");
            if (!IsCardPresent) throw new InvalidOperationException("No card present on reader " + ReaderName + ".");
            IsConnected = true;
        }

        public string Transmit(string apduHex)
        {
            if (!IsConnected) throw new InvalidOperationException("Not connected to a card.");
            if (!IsCardPresent) { IsConnected = false; throw new InvalidOperationException("The card has been removed."); }
            var apdu = new string((apduHex ?? "").Where(Uri.IsHexDigit).ToArray()).ToUpperInvariant();
            return apdu.StartsWith("FFCA0000") ? Uid() + "9000" : "6A81";
        }

        public void Disconnect(CardDisposition disposition) => IsConnected = false;
    }
}
