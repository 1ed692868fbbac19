using System;
using HidGlobal.OK.Readers;
using HidGlobal.OK.Readers.AViatoR.Components;

namespace HidGlobal.OK.SampleCodes.Utilities
{
    /// <summary>
    /// Reader helpers from the HID OMNIKEY sample code: connect to the card on a reader and send
    /// GET DATA. UID_Output holds the UID (hex, without the status word) of the last GET DATA.
    /// </summary>
    public static class ReaderHelper
    {
        public static string UID_Output { get; private set; } = "";

        public static void ConnectToReaderWithCard(SmartCardReader reader)
        {
            UID_Output = "";
            if (!reader.IsConnected) reader.Connect();
        }

        public static void GetDataCommand(SmartCardReader reader, string description, GetDataCommand.Type type)
        {
            string response = reader.Transmit(new GetDataCommand().GetApdu(type));
            if (response == null || response.Length < 4 || !response.EndsWith("9000"))
                throw new InvalidOperationException(description + " failed: " + response);
            UID_Output = response.Substring(0, response.Length - 4);
        }
    }
}
